/*
 * Holds shared simulation values: a flag read from the SUB_IDEAL setting on every access, and a
 * bitmap file name.
 */
namespace PriveLio
{
    public static class CRS 	// common simulation routine.
    {
        // default: 0; delta: 1.
        public static bool isDelta { get { return PriveLio.Properties.Settings.Default.SUB_IDEAL; } }


        //====================================
        public static string PN_ChipBandSimBMP = "ChipBandSim.bmp";



    }
}
