/*
 * Declares the form's private enums, with members numbered from zero in declaration order, and a
 * callback delegate that takes a command string and a video source player.
 */
using AForge.Controls;
using System.Windows.Forms;

namespace PriveLio
{
    public partial class SourceDataGen : Form
    {
        // define list.
        // normal choice options.
        private enum SDG_BOOL { GRAY_REGEN = 0, STATISTICS, OUTPUT_LOG, RAW_DATA, SAVE_PICTURE };
        private enum SDG_DOUBLE { VSTD = 0, GSTD, PSTD, MSTD, }
        private enum SDG_INT { SETS = 0, PINS, SIM_PINS, }

        private enum TABLES { GAMMA_VOLTAGE = 0, GAMMA_LEVEL, RESISTANCE, SOURCE_VOLTAGE, }


        private delegate void VSP_Callback(string cmd, VideoSourcePlayer vsp);

    }
}
