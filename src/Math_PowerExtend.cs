using System;

namespace PriveLio
{
    public static class Math_PowerExtend
    {
        public static double ReturnLargerCLF(this double value, double value1)
        {
            return value > value1 ? value : value1;
        }

        public static double ReturnSmallerCLF(this double value, double value1)
        {
            return value < value1 ? value : value1;
        }

        /// <summary>
        /// The argument order is max then min, the reverse of usual clamp helpers.
        /// </summary>
        public static double ReturnInRangeCLF( this double value, double max, double min)
        {
            if (value > max) return max;
            if (value < min) return min;

            return value;
        }

        public static int ReturnInRangeCLF(this int value, int max, int min)
        {
            if (value > max) return max;
            if (value < min) return min;

            return value;
        }

        public static void CheckSetMaxMinCLF(this double value, ref double max, ref double min)
        {
            // Both sides are checked, so a first value against start values of max=MinValue and
            // min=MaxValue sets both.
            if (value > max) max = value;
            if (value < min) min = value;
        }

        public static void CheckSetMaxMinCLF(this int value, ref int max, ref int min)
        {
            if (value > max) max = value;
            if (value < min) min = value;
        }

        public static double CheckSetMaxMinPassCLF(this double value, ref double max, ref double min)
        {
            if (value > max) max = value; if (value < min) min = value;

            return value;
        }

        public static int CheckSetMaxMinPassCLF(this int value, ref int max, ref int min)
        {
            if (value > max) max = value; if (value < min) min = value;

            return value;
        }



        public static int GetBitIntCLF(this byte value, int pos)
        {
            return GetBitCLF(value, pos) ? 1 : 0;
        }

        public static bool GetBitCLF(this byte value, int pos)
        {
            // pos is not checked here; C# masks the shift count to 0..31, so pos 8..31 returns
            // false.
            return (value & (1 << pos)) != 0;
        }

        public static byte SetBitCLF(this byte b, int pos)
        {
            // Unlike GetBitCLF, pos is checked and must lie in 0..7.
            if (pos >= 8 || pos < 0)
                throw new InvalidOperationException("Wrong pos number " + pos + "! (pos = (min)0 - (max)7)");

            return (byte)(b | (byte)(1 << pos));
        }

        /// <summary>
        /// Get Mask bits from source int and 
        /// set the bits to the target int at the target bit offset
        /// </summary>
        /// <param name="B">Source Int</param>
        /// <param name="targetInt">Targeted Int</param>
        /// <param name="bitMask">Bit Mask(str): pos-r:pos-l</param>
        /// <param name="targetBase">Target bit offset</param>
        /// <returns>Number of bits</returns>
        public static int GetMaskBitsAndSetValueOnBaseCLF(this int B, ref int targetInt, string bitMask, int targetBase = 0)
        {
            // get pos
            var strs = bitMask.Split(':');
            // The mask reads "high:low", e.g. "7:4". A part that can't be parsed gives -1 and ends
            // the method with -1.
            int pos_r = strs[0].ParseCLF(-1);
            // A single number such as "5" selects one bit.
            int pos_l = strs.Length == 1 ? pos_r : strs[1].ParseCLF(-1);

            if (pos_r == -1 || pos_l == -1) return -1;
            // get width
            int width = pos_r - pos_l + 1;

            B.GetLengthBitsFromSourceBaseAndSetToTargetBase(ref targetInt, width, pos_l, targetBase);

            return width;
        }
        /// <summary>
        /// Get value at the source bit offset and set value to the target mask bits
        /// </summary>
        /// <param name="B">Source Int</param>
        /// <param name="targetInt">Targeted Int</param>
        /// <param name="bitMask">Bit Mask(str): pos-r:pos-l</param>
        /// <param name="sourceBase">Source bit offset</param>
        /// <returns>Number of bits</returns>
        public static int GetValueOnBaseAndSetMaskBitsCLF(this int B, ref int targetInt, string bitMask, int sourceBase = 0)
        {
            // get pos
            var strs = bitMask.Split(':');
            int pos_r = strs[0].ParseCLF(-1);
            int pos_l = strs.Length == 1 ? pos_r : strs[1].ParseCLF(-1);

            if (pos_r == -1 || pos_l == -1) return -1;
            // get width
            int width = pos_r - pos_l + 1;

            B.GetLengthBitsFromSourceBaseAndSetToTargetBase(ref targetInt, width, sourceBase, pos_l);

            return width;
        }

        //---------------------------------
        public static void GetLengthBitsFromSourceBaseAndSetToTargetBase(this int sourceInt, ref int targetInt, int length, int sourceBase = 0, int targetBase = 0)
        {
            // Copies length bits from sourceBase into targetInt at targetBase and keeps the other
            // bits. Example: source 0xAB, length 4, sourceBase 4, targetBase 0 gives low nibble
            // 0xA.
            targetInt = ((sourceInt >> sourceBase) & CTB.BitMask[length]) << targetBase | (targetInt & ~(CTB.BitMask[length] << targetBase));
        }

        //---------------------------------
        // Mod and div
        public static int DivCLF(this int A, int div)
        {
            // C# truncates toward zero; this rounds toward negative infinity, so -7 div 2 gives
            // -4, not -3, and 7 div -2 gives -4 too.
            int outDiv = A / div;
            if ((A < 0) != (div < 0) && A % div != 0) outDiv--;

            return outDiv;
        }

        public static int ModCLF(this int A, int mod)
        {
            // The result lies in [0,mod) for positive mod: -7 mod 3 gives 2, not -1.
            return ((A % mod) + mod) % mod;
        }

        public static string SlimNumCLF(this double x)
        {
            // Zero would never reach 1 by scaling, so it returns early.
            if (x == 0) return "0";

            bool negative = x < 0;
            x = negative ? -x : x;
            
            int grid = 0;

            if (x < 1)  // GAM K
            {
                // Scales into [1,1000) by factors of 1000, e.g. 0.0025 becomes 2.5 with grid -1,
                // printed "2.5m". NaN compares false on both sides and goes to the plain return.
                while (x < 1)
                {
                    x = x * 1000.0;
                    grid--;
                }
            }
            else if (x >= 1000 && !double.IsInfinity(x))  // GAM K
            {
                // 12345 becomes 12.345 with grid 1, printed "12.345K". Infinity never drops below
                // 1000, so it goes to the plain return instead.
                while (x >= 1000)
                {
                    x = x / 1000.0;
                    grid++;
                }
            }
            else return (negative ? "-" : "") + x;

            string out_s = "";

            switch (grid)
            {
                case 1: out_s = "K"; break;
                case 2: out_s = "M"; break;
                case 3: out_s = "G"; break;
                case 4: out_s = "T"; break;
                case 5: out_s = "K^5"; break;

                case -1: out_s = "m"; break;
                case -2: out_s = "u"; break;
                case -3: out_s = "n"; break;
                case -4: out_s = "p"; break;
                case -5: out_s = "f"; break;
                case -6: out_s = "m^6"; break;

                default:
                    if (grid > 0) out_s = "K^" + grid;
                    else if(grid < 0) out_s = "m^" + (-grid);
                    break;
            }

            // x prints with the default double format, so after scaling it can carry long
            // fractions such as "2.4999999999999996m".
            return (negative ? "-" : "") + x + out_s;
        }
    }
}
