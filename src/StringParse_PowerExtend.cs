/*
 * Extension methods turn strings into int, double and byte values without throwing. The
 * TryParseCLF overloads wrap the framework TryParse and hand an optional message to CLF.InfoOut on
 * failure. The ParseCLF overloads build on them, returning the caller's default and sending their
 * own message to CLF.InfoCMD. ParseHexCLF reads base-16 text, and the ranged ParseCLF clamps its
 * result.
 */
using System;

namespace PriveLio
{
    /// <summary>
    /// Number Formating
    /// </summary>
    public static class StringParse_PowerExtend
    {
        // ----- Parse 
        /// <summary>
        /// Oprator by order if parsefail return 0
        /// </summary>
        /// <param name="str">String to parse</param>
        /// <param name="vOut">Parsed value</param>
        /// <param name="errormsg">Message shown on failure</param>
        /// <returns>True if parsed</returns>
        public static bool TryParseCLF(this string str, out int vOut,string errormsg = null)
        {
            // On failure int.TryParse leaves vOut at 0, so a caller that ignores the false result
            // sees 0.
            if (int.TryParse(str, out vOut)) return true;
            if(errormsg != null)
                CLF.InfoOut(errormsg, CLF.TYPE_NEWLINE.NONE);

            return false;
        }

        public static bool TryParseCLF(this string str, out double vOut, string errormsg = null)
        {
            if (double.TryParse(str, out vOut)) return true;
            if (errormsg != null)
                CLF.InfoOut(errormsg, CLF.TYPE_NEWLINE.NONE);
            return false;
        }

        public static bool TryParseCLF(this string str, out byte vOut, string errormsg = null)
        {
            if (byte.TryParse(str, out vOut)) return true;
            if (errormsg != null)
                CLF.InfoOut(errormsg, CLF.TYPE_NEWLINE.NONE);

            return false;
        }

        /// <summary>
        /// Text that does not parse as an int gives 0.
        /// </summary>
        public static int ParseCLF(this string str)
        {
            // The literal 0 is an int, so this binds to the int overload below and fails with no
            // message.
            return str.ParseCLF(0);
        }

        public static int ParseCLF(this string str, int defaultV, string errormsg = null)
        {
            int vOut;
            // No message is passed here, so a failure is reported once, through InfoCMD, and not
            // through InfoOut as well.
            if (str.TryParseCLF(out vOut)) return vOut;
            
            if (errormsg != null)
                CLF.InfoCMD(errormsg);

            return defaultV;
        }

        public static double ParseCLF(this string str, double defaultV, string errormsg = null)
        {
            double vOut;
            if (str.TryParseCLF(out vOut)) return vOut;
            
            if (errormsg != null)
                CLF.InfoCMD(errormsg);

            return defaultV;
        }

        public static byte ParseCLF(this string str, byte defaultV, string errormsg = null)
        {
            byte vOut;
            if (str.TryParseCLF(out vOut))
                return vOut;

            if (errormsg != null)
                CLF.InfoCMD(errormsg);

            return defaultV;
        }

        public static byte ParseHexCLF(this string str, byte defaultV)
        {
            try
            {
                // Any conversion exception, such as for "G1" or the overflowing "1FF", is
                // swallowed, and the passed default comes back unchanged.
                defaultV = Convert.ToByte(str, 16);
            }
            catch
            {

            }

            return defaultV;
        }

        public static int ParseHexCLF(this string str, int defaultV)
        {
            try
            {
                // Base-16 text is read as a 32-bit two's-complement pattern, so "FFFFFFFF" gives
                // -1.
                defaultV = Convert.ToInt32(str, 16);
            }
            catch
            {

            }

            return defaultV;
        }

        public static int ParseCLF(this string str, int min, int max, bool defaultMin = true)
        {
            // defaultMin picks the bound that unparsable text falls back to, and then the clamp
            // applies. With min 1 and max 10, "abc" gives 1 (or 10 when defaultMin is false), and
            // "25" gives 10.
            int n = defaultMin ? str.ParseCLF(min) : str.ParseCLF(max);

            if (n < min) return min;
            if (n > max) return max;

            return n;
        }
    }
}
