using System;
using System.Drawing;

namespace PriveLio
{
    /// <summary>
    /// Represents color in RGB Color model.
    /// </summary>
    public class ColorRGB
    {
        private int _r, _g, _b;

        /// <summary>
        /// Creates an instance of ColorRGB class.
        /// </summary>
        public ColorRGB(int r, int g, int b)
        {
            // The constructor stores values as given. The 0..255 clamping applies only when a
            // value goes through the property setters.
            this._r = r;
            this._g = g;
            this._b = b;
        }

        /// <summary>
        /// R channel of RGB color model.
        /// </summary>
        public int R
        {
            get { return _r; }
            set
            {
                _r = value;
                // The upper bound is applied first, then the lower one. For example 300 becomes
                // 255 and -5 becomes 0.
                _r = _r > 255 ? 255 : _r;
                _r = _r < 0 ? 0 : _r;
            }
        }

        /// <summary>
        /// G channel of RGB color model.
        /// </summary>
        public int G
        {
            get { return _g; }
            set
            {
                _g = value;
                _g = _g > 255 ? 255 : _g;
                _g = _g < 0 ? 0 : _g;
            }
        }


        /// <summary>
        /// B channel of RGB color model.
        /// </summary>
        public int B
        {
            get { return _b; }
            set
            {
                _b = value;
                _b = _b > 255 ? 255 : _b;
                _b = _b < 0 ? 0 : _b;
            }
        }

        /// <summary>
        /// Converts color of ColorRGB type to System.Drawing.Color type.
        /// </summary>
        public Color GetColor()
        {
            // FromArgb throws ArgumentException for a channel outside 0..255, which can happen
            // when the constructor was given such a value.
            return Color.FromArgb(_r, _g, _b);
        }

        /// <summary>
        /// Gets An instance of ColorRGB class from an instance of ColorHSV Class.
        /// </summary>
        public static ColorRGB FromHSV(ColorHSV hsv)
        {
            //Chack If Hue=360 and fix in following case.
            if (hsv.H == 360)
                hsv.H = 359;

            float _R=0, _B=0, _G=0;

            //if sturation is 0 then the
            //color is grayscale. We return
            //a simple color (HVS.V, HVS.V, HVS.V).
            if (hsv.S == 0)
            {
                // A grey colour needs no hue. V is already on the 0..255 scale, so it is used
                // directly for all three channels.
                return new ColorRGB(hsv.V, hsv.V, hsv.V);
            }

            // S and V are scaled to 0..1 so that p, q and t below come out as fractions of V.
            float S = hsv.S * 1.0f / (255 * 1.0f);
            float V = hsv.V * 1.0f / (255 * 1.0f);


            //discriminate h into 6 partitions
            int h2;
            // h2 is the 60 degree sector, 0..5. A hue of 360 would give sector 6, which has no
            // case, and that is why it is lowered to 359 above. For example H = 150 gives h2 = 2
            // and f = 0.5.
            h2 = (int)(hsv.H * 1.0f / (60 * 1.0f));


            float h1=hsv.H* 1.0f / (60 * 1.0f);

            float f = h1 - h2;

            // With S = 1, V = 1 and f = 0.5, this gives p = 0, q = 0.5 and t = 0.5.
            float p = V * (1 - S);
            float q = V * (1 - f * S);
            float t = V * (1 - (1 - f) * S);


            // The sector decides which of V, p, q and t goes to each channel.
            switch (h2)
            {
                case 0:
                    _R = V;
                    _B = p;
                    _G = t;
                    break;
                case 1:
                    _R = q;
                    _B = p;
                    _G = V;
                    break;
                case 2:
                    _R = p;
                    _B = t;
                    _G = V;
                    break;
                case 3:
                    _R = p;
                    _B = V;
                    _G = q;
                    break;
                case 4:
                    _R = t;
                    _B = V;
                    _G = p;
                    break;
                case 5:
                    _R = V;
                    _B = q;
                    _G = p;
                    break;
            }


            _R *= 255.0f;
            _G *= 255.0f;
            _B *= 255.0f;

            // Values are brought into 0..255 by stepping 255 at a time rather than by clamping.
            // For example 300 becomes 45.
            while (_R > 255)
                _R -= 255;
            while (_R < 0)
                _R += 255;

            while (_G > 255)
                _G -= 255;
            while (_G < 0)
                _G += 255;

            while (_B > 255)
                _B -= 255;
            while (_B < 0)
                _B += 255;
            

            // The cast truncates toward zero, so 127.9 becomes 127.
            return new ColorRGB((int)_R, (int)_G, (int)_B);
        }

        /// <summary>
        /// Gets An instance of ColorRGB class from an instance of ColorHSL Class.
        /// </summary>
        public static ColorRGB FromHSL(ColorHSL hsl)
        {
            float _R = 0, _B = 0, _G = 0;

            // Saturation and lightness are scaled to 0..1.
            float S = hsl.S * 1.0f / (255 * 1.0f);
            float L = hsl.L * 1.0f / (255 * 1.0f);

            // Zero saturation is grey, with every channel equal to L.
            if (S == 0)
            {
                _R = L;
                _G = L;
                _B = L;
            }
            else
            {
                float temp2;
                if (L < 0.5f)
                {
                    temp2 = L * (1.0f + S);
                }
                else
                {
                    temp2 = L + S - L * S;
                }
                float temp1 = 2.0f * L - temp2;

                // The hue becomes a fraction of a full turn, so 120 becomes about 0.333.
                float hDegrees= hsl.H*1.0f/(360*1.0f);

                float temp3;
                // Each channel is offset by plus or minus one third and wrapped into 0..1. For
                // example H = 300 gives 0.833 + 0.333 = 1.167, which wraps to 0.167. The wrapped
                // fraction then places the channel between temp1 and temp2.
                temp3 = hDegrees + (1/3.0f);
                if (temp3 < 0) { temp3 += 1; }
                if (temp3 > 1) { temp3 -= 1; }
                _R = HueToChannel(temp1, temp2, temp3);

                temp3 = hDegrees;
                if (temp3 < 0) { temp3 += 1; }
                if (temp3 > 1) { temp3 -= 1; }
                _G = HueToChannel(temp1, temp2, temp3);

                temp3 = hDegrees - (1/3.0f);
                if (temp3 < 0) { temp3 += 1; }
                if (temp3 > 1) { temp3 -= 1; }
                _B = HueToChannel(temp1, temp2, temp3);

            }

            _R *= 255.0f;
            _G *= 255.0f;
            _B *= 255.0f;

            return new ColorRGB((int)_R, (int)_G, (int)_B);
        }

        /// <summary>
        /// Places one channel between temp1 and temp2 by its hue fraction temp3 (0..1): rising over
        /// the first sixth, temp2 up to one half, falling back to temp1 by two thirds.
        /// </summary>
        private static float HueToChannel(float temp1, float temp2, float temp3)
        {
            if (6 * temp3 < 1) return temp1 + (temp2 - temp1) * 6 * temp3;
            if (2 * temp3 < 1) return temp2;
            if (3 * temp3 < 2) return temp1 + (temp2 - temp1) * (2 / 3.0f - temp3) * 6;
            return temp1;
        }
    }

    /// <summary>
    /// Represents color in HSV Color model.
    /// </summary>
    public class ColorHSV
    {
        private int _h, _s, _v;
        
        /// <summary>
        /// Creates an instance of ColorHSV class.
        /// </summary>
        public ColorHSV(int h, int s, int v)
        {
            this._h = h;
            this._s = s;
            this._v = v;
        }

        /// <summary>
        /// H channel of HSV color model.
        /// </summary>
        public int H
        {
            get { return _h; }
            set
            {
                _h = value;
                _h = _h > 360 ? 360 : _h;
                _h = _h < 0 ? 0 : _h;
            }
        }

        /// <summary>
        /// S channel of HSV color model.
        /// </summary>
        public int S
        {
            get { return _s; }
            set
            {
                _s = value;
                _s = _s > 255 ? 255 : _s;
                _s = _s < 0 ? 0 : _s;
            }
        }

        /// <summary>
        /// V channel of HSV color model.
        /// </summary>
        public int V
        {
            get { return _v; }
            set
            {
                _v = value;
                _v = _v > 255 ? 255 : _v;
                _v = _v < 0 ? 0 : _v;
            }
        }

        /// <summary>
        /// Gets An instance of ColorHSV class from an instance of ColorRGB Class.
        /// </summary>
        public static ColorHSV FromRGB(ColorRGB rgb)
        {
            return ColorHSV.FromRGB(rgb.R, rgb.G, rgb.B);
        }

        /// <summary>
        /// Gets An instance of ColorHSV class from Colorin ColorRGB Color model.
        /// </summary>
        public static ColorHSV FromRGB(Color rgb)
        {
            return ColorHSV.FromRGB(rgb.R, rgb.G, rgb.B);
        }

        /// <summary>
        /// Gets An instance of ColorHSV class from Color represented by RGB channels.
        /// </summary>
        public static ColorHSV FromRGB(int r, int g, int b)
        {
            float delta, min;
            float s, v;

            float _r, _g, _b;
            // The channels are scaled to 0..1. The variable s below holds the hue in degrees, and
            // S holds the saturation.
            _r = (float)r / (255 * 1.0f);
            _g = (float)g / (255 * 1.0f);
            _b = (float)b / (255 * 1.0f);

            min = Math.Min(_r, _g);
            min = Math.Min(min, _b);

            v = Math.Max(_r, _g);
            v = Math.Max(v, _b);

            delta = v - min;

            s = 0;

            // Zero delta means grey, and the hue stays 0.
            if (delta == 0)
            {
                s = 0;
            }
            else if (v == _r && _g > _b)
            {
                // For example r = 255, g = 128, b = 0 gives delta = 1 and hue 60 × 0.502 = 30.1,
                // which is stored as 30.
                s = 60 * (_g - _b) * 1 / (v - min) + 0;
            }
            else if (v == _r && _g < _b)
            {
                // When red is largest and blue exceeds green, the raw hue is negative. Adding 360
                // gives a value such as 330. When red is largest and green equals blue, neither
                // branch matches and the hue stays 0.
                s = 60 * (_g - _b) * 1 / (v - min) + 360;
            }
            else if (v == _g)
            {
                s = 60 * (_b - _r) * 1 / (v - min) + 120;
            }
            else if (v == _b)
            {
                s = 60 * (_r - _g) * 1 / (v - min) + 240;
            }

            float S;

            // For black the saturation is set to 0, which avoids dividing by zero.
            if (v == 0)
            {
                S = 0;
            }
            else
            {
                S = (v - min) * 1 / v;
            }

            // The hue is truncated to whole degrees, and S and V are scaled to 0..255 and
            // truncated. This goes through the constructor, so no clamping is applied.
            return new ColorHSV((int)s, (int)(S * 255.0f), (int)(v * 255.0f));
        }
    }

    /// <summary>
    /// Represents color in HSL Color model.
    /// </summary>
    public class ColorHSL
    {
        private int _h, _s, _l;
        
        /// <summary>
        /// Creates an instance of ColorHSL class.
        /// </summary>
        public ColorHSL(int h, int s, int l)
        {
            this._h = h;
            this._s = s;
            this._l = l;
        }

        /// <summary>
        /// H channel of HSL color model.
        /// </summary>
        public int H
        {
            get { return _h; }
            set
            {
                _h = value;
                _h = _h > 360 ? 360 : _h;
                _h = _h < 0 ? 0 : _h;
            }
        }

        /// <summary>
        /// S channel of HSL color model.
        /// </summary>
        public int S
        {
            get { return _s; }
            set
            {
                _s = value;
                _s = _s > 255 ? 255 : _s;
                _s = _s < 0 ? 0 : _s;
            }
        }

        /// <summary>
        /// L channel of HSL color model.
        /// </summary>
        public int L
        {
            get { return _l; }
            set
            {
                _l = value;
                _l = _l > 255 ? 255 : _l;
                _l = _l < 0 ? 0 : _l;
            }
        }
        
        /// <summary>
        /// Gets An instance of ColorHSL class from Colorin ColorRGB Color model.
        /// </summary>
        public static ColorHSL FromRGB(Color rgb)
        {
            return ColorHSL.FromRGB(rgb.R, rgb.G, rgb.B);
        }

        /// <summary>
        /// Gets An instance of ColorHSL class from an instance of ColorRGB Class.
        /// </summary>
        public static ColorHSL FromRGB(ColorRGB rgb)
        {
            return ColorHSL.FromRGB(rgb.R, rgb.G, rgb.B);
        }

        /// <summary>
        /// Gets An instance of ColorHSL class from Color represented by RGB channels.
        /// </summary>
        public static ColorHSL FromRGB(int r, int g, int b)
        {
            float delta, fmax, fmin;
            float s, l;

            float _r, _g, _b;
            _r = (float)r / (255 * 1.0f);
            _g = (float)g / (255 * 1.0f);
            _b = (float)b / (255 * 1.0f);

            fmin = Math.Min(_r, _g);
            fmin = Math.Min(fmin, _b);

            fmax = Math.Max(_r, _g);
            fmax = Math.Max(fmax, _b);

            delta = fmax - fmin;

            s = 0;

            // The hue is worked out exactly as in ColorHSV.FromRGB, and s holds degrees.
            if (delta == 0)
            {
                s = 0;
            }
            else if (fmax == _r && _g > _b)
            {
                s = 60 * (_g - _b) * 1 / (fmax - fmin) + 0;
            }
            else if (fmax == _r && _g < _b)
            {
                s = 60 * (_g - _b) * 1 / (fmax - fmin) + 360;
            }
            else if (fmax == _g)
            {
                s = 60 * (_b - _r) * 1 / (fmax - fmin) + 120;
            }
            else if (fmax == _b)
            {
                s = 60 * (_r - _g) * 1 / (fmax - fmin) + 240;
            }

            // Lightness is the midpoint of the largest and smallest channel. For example 255, 128,
            // 0 gives 0.5.
            l = 0.5f * (fmax + fmin);

            float sl = 0;

            // Black or grey gets saturation 0, which also avoids dividing by zero.
            if (l == 0 || fmax == fmin)
            {
                sl = 0;
            }
            else if (0 < l && l < 0.5)
            {
                // For example fmax = 0.6 and fmin = 0.2 give l = 0.4 and saturation 0.4 / 0.8 =
                // 0.5.
                sl = (fmax - fmin) / (l * 2);
            }
            else if (l >= 0.5)
            {
                sl = (fmax - fmin) / (2 - 2 * l);
            }

            // The hue is truncated to whole degrees, and saturation and lightness are scaled to
            // 0..255 and truncated.
            return new ColorHSL((int)s, (int)(sl * 255.0f), (int)(l * 255.0f));
        }
    }
}
