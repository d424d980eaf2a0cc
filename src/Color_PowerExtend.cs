using System.Drawing;
using System.Windows.Forms;

namespace PriveLio
{
    public static class Color_PowerExtend
    {
        /// <summary>
        /// Replaces One of the following Chromas: R = 0, G = 1, B = 2
        /// </summary>
        public static Color ReplaceCLF(this Color color, int value, int croma)
        {
            // The index 0, 1 or 2 picks R, G or B. Any other index returns the colour unchanged
            // rather than throwing. FromArgb with three values gives alpha 255, so the result is
            // always opaque.
            switch (croma)
            {
                case 0: return Color.FromArgb(value, color.G, color.B);
                case 1: return Color.FromArgb(color.R, value, color.B);
                case 2: return Color.FromArgb(color.R, color.G, value);
                default: return color;
            }
        }

        /// <summary>
        /// Returns value of one of the Chromas.
        /// R = 0, G = 1, B = 2
        /// </summary>
        public static int GetPixelChromaCLF(this Bitmap bmp, int x, int y, int chroma)
        {
            // An index outside 0..2 shows a message box and returns 0, so a caller cannot tell it
            // apart from a real zero channel.
            switch (chroma)
            {
                case 0: return bmp.GetPixel(x, y).R;
                case 1: return bmp.GetPixel(x, y).G;
                case 2: return bmp.GetPixel(x, y).B;
                default: 
                    MessageBox.Show("Wrong Chroma!!!");
                    return 0;
            }
        }

        /// <summary>
        /// Sets Chroma of a given pixels in bitmap to given color.
        /// R = 0, G = 1, B = 2
        /// </summary>
        public static void SetPixelCLF(this Bitmap bmp, int x, int y, Color color, int chroma)
        {
            // Only the chosen channel of the given colour is copied into the pixel. The pixel's
            // other two channels are read back first and kept.
            switch (chroma)
            {
                case 0: bmp.SetPixel(x, y, bmp.GetPixel(x, y).ReplaceCLF(color.R, chroma));
                    break;
                case 1: bmp.SetPixel(x, y, bmp.GetPixel(x, y).ReplaceCLF(color.G, chroma));
                    break;
                case 2: bmp.SetPixel(x, y, bmp.GetPixel(x, y).ReplaceCLF(color.B, chroma));
                    break;
                default:
                    MessageBox.Show("Wrong Chroma!!!");
                    break;
            }
        }

        /// <summary>
        /// Sets Chroma of a given pixel in bitmap to given value.
        /// R = 0, G = 1, B = 2
        /// </summary>
        public static void SetPixelCLF(this Bitmap bmp, int x, int y, int value, int chroma)
        {
            // Unlike the Color overload, an index outside 0..2 leaves the pixel as it was and
            // shows no message.
            bmp.SetPixel(x, y, bmp.GetPixel(x, y).ReplaceCLF(value, chroma));
        }
    }
}
