/*
 * Collects program-wide constants: tag strings ending in a colon, with their values, for status
 * and command text, separator characters, SI multiplier factors, a table of low-bit masks, and a
 * link-kind enum. All are const or static readonly, so they keep no changing state.
 */
using System;
using System.Linq;

namespace PriveLio
{
    public static class CLF_DV
    {
        public const int SEED_MULTISERIES_COLOR = 99;

        public const String PROGRESS = "PROGRESS:";
        public const String STATUS = "STATUS:";
        public const String MODE = "MODE:";
        public const String TAB = "TAB:";
        public const String BUTTON = "BUTTON:";
        public const String MSG = "MSG:";
        public const String MODE_SILENCE = "SILENCE";
        public const String MODE_AUTO = "AUTO";
        public const String BUTTON_OFF = "OFF";
        public const String BUTTON_ON = "ON";
        public const String CLEAR = "CLEAR"; // msg.

        //--------------------------------------
        public const String CFK4 = "SDGK";
        public const String CFK8 = "SDGENKEY";

    }


    public static class CST // common string.
    {
        // return & tab tag.
        public const string RTN = "\r\n";
        /// <summary>
        /// Two CR-LF pairs, which leave one blank line between joined texts.
        /// </summary>
        public const string RTN2 = "\r\n\r\n";
        public const string TB = "\t";
        public const string TO = "~";
        // non-return & tab tags.
        public const char SP = ' ';
        public const char CM = ',';
        /// <summary>
        /// CL holds the same comma as CM.
        /// </summary>
        public const char CL = ',';
        public const char AT = '@';
        public const char DT = '.';
        public const char SL = '/';
        public const char OR = '|';
        // power of multiples.
        public const double POW_K = 1000.0d;
        /// <summary>
        /// Multiplying by these scales units, e.g. 3.3 * POW_m = 0.0033.
        /// </summary>
        public const double POW_M = 1000000.0d;
        public const double POW_G = 1000000000.0d;
        public const double POW_m = 0.001d;
        public const double POW_u = 0.000001d;
        public const double POW_n = 0.000000001d;
    }


    /// <summary>
    /// BitMask[3] = 7 (binary 111). Entry 32 is -1 because an int shift count is masked to 5 bits,
    /// so (1 &lt;&lt; 32) - 1 would give 0.
    /// </summary>
    public static class CTB // common table.
    {
        /// <summary>
        /// BitMask[n] has the n lowest bits set, for n = 0..32.
        /// </summary>
        public static readonly int[] BitMask = Enumerable.Range(0, 33).Select(n => n == 32 ? -1 : (1 << n) - 1).ToArray();
    }


    // type for link item
    public enum LINK_TYPE
    {
        NULL, FILE, FOLDER,
    }
}
