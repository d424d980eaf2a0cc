/*
 * A Windows Forms window that loads gamma-voltage, gamma-level, resistance and source-voltage
 * tables from a settings file or embedded defaults, shows them in grids and the output log, and
 * generates random swings around them. The constructor hooks dependency loading to DLLs stored as
 * resources, wires CLF to the output controls, and then InitMatrix runs loadSettings. loadSettings
 * parses the file section by section and commits each table through SetGammaTable, SetResTable and
 * SetSourceTable into the shared fields mGammaTable, mResTable and mDictSource. genGammaSW reads
 * those fields plus the GSTD/VSTD settings, so a table load must come first.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;

namespace PriveLio
{
    public partial class SourceDataGen : Form
    {
        /// <summary>
        /// Source of every manifest resource read here: the readme text and the DFS default tables.
        /// </summary>
        private System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetExecutingAssembly();

        public const string EXT_RAW =".asc";
        public const string EXT_STA = ".sta";
        public const string EXT_TMP = ".tmp";
        public const string EXT_TXT =".txt";
        public const string EXT_LOG = ".log";
        public const string EXT_BIN = ".bin";
        public const string EXT_SDT = ".sdt";
        public const string FOLDER_RAW ="RAW\\";
        public const string FOLDER_STA = "STA\\";
        /// <summary>
        /// Prefix for embedded default-table resource names, as in DFS + "Default_Settings.dfs".
        /// </summary>
        public const string DFS = "PriveLio.DFS.";
        public const string FORMAT_SW = "0.00000000";
        public const string FORMAT_DB = "0.000000";
        public const double DEFAULT_GSTD = 0.002;
        public const double DEFAULT_PSTD = 0.004;
        public const int DEFAULT_PINNUM = 966;
        public const int DEFAULT_GRAYNUM = 256;
        public const int DEFAULT_SETNUM = 20;
        public const int DEFAULT_GAMMANUM = 14;
        public const int DEFAULT_CHOPNUM = 2;
        public const int SET_GRAYNUM = 256;
        public const int SET_GAMMANUM = 14;
        public const int SET_RESNUM = 255;
        public const int SET_CHOP = 2;
        public const int SCALE_GRAY = 28;
        public const int SCALE_DELTA = 100;
        public const int MIDDLE_DELTA = 128;
       
        int mGammaNum = 0;
        /// <summary>
        /// One entry per gray step i~i+1 (255 steps for 256 grays); -1 marks an OPEN entry.
        /// </summary>
        double[] mResTable = new double[SET_RESNUM];
        /// <summary>
        /// Row 0 holds gray-level text and row 1 the matching voltage as text, one column per gamma
        /// point.
        /// </summary>
        string[,] mGammaTable = new string[2, SET_GAMMANUM];
        /// <summary>
        /// Index 0 is the low-rail offset and index 1 the high-rail offset; the B array is always
        /// the negation of the A array.
        /// </summary>
        double[] mVoltageSWA = new double[2];
        double[] mVoltageSWB = new double[2];
        /// <summary>
        /// Per-gamma-point swing; mGammaSWB mirrors it with the opposite sign.
        /// </summary>
        double[] mGammaSWA = new double[SET_GAMMANUM];
        double[] mGammaSWB = new double[SET_GAMMANUM];
        double[] mPinSW = null;
        double[,,] mGraySW = new double[SET_GRAYNUM,2,2];
        Bitmap mImage = null;
        string mImagePath = null;
        Form mSimForm = null;
        PictureBox mSimPic = null;

        /// <summary>
        /// Named source voltages; genGammaSW requires the keys VDDA and VSSA to be present.
        /// </summary>
        Dictionary<string, double> mDictSource = new Dictionary<string, double>();

        System.Diagnostics.Stopwatch stopWatch;

        public SourceDataGen()
        {
            // Registered first, so dependency loads that fail later go through the resource lookup
            // in CurrentDomain_AssemblyResolve.
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(CurrentDomain_AssemblyResolve);

            InitializeComponent();

            // Runs before InitMatrix, whose table loading reports through CLF.InfoOut.
            CLF.Initialize(Handle, richTextBox_Out, richTextBox_CMD, toolStripProgressBar1, toolStripStatusLabel1, TSSL_Version, TSSL_Cyber, tabControl_Output, LINK_TYPE.FOLDER);

            // A missing resource gives a null stream, and the StreamReader constructor then throws
            // ArgumentNullException.
            using (StreamReader sr = new StreamReader(_assembly.GetManifestResourceStream("PriveLio.CTF.Readme.ctf")))
                CLF.SetReadmeCyber(TSSL_Readme, sr.ReadToEnd());

            InitMatrix();
        }

        /// <summary>
        /// Turns a requested assembly name into a resource key and loads the assembly from those
        /// bytes. For example, "Foo.Bar, Version=1.0" becomes "Foo.Bar" and then "Foo_Bar".
        /// </summary>
        System.Reflection.Assembly CurrentDomain_AssemblyResolve(Object sender, ResolveEventArgs args)
        {
            // A full display name is cut at the first comma; a bare name only loses ".dll".
            String dllName = args.Name.Contains(",") ? args.Name.Substring(0, args.Name.IndexOf(',')) : args.Name.Replace(".dll", "");
            dllName = dllName.Replace(".", "_");
         
            // Satellite resource assemblies end in "_resources" after the dot replacement;
            // returning null leaves them to the runtime's normal handling.
            if (dllName.EndsWith("_resources")) return null;
            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(GetType().Namespace + ".Properties.Resources", System.Reflection.Assembly.GetExecutingAssembly());
           
            byte[] bytes = (byte[])rm.GetObject(dllName);
            // No embedded resource under that key, so the load fails as it would without the
            // handler.
            if (bytes == null) return null;
            return System.Reflection.Assembly.Load(bytes);
        }

        private void InitMatrix()
        {
            // A null path always selects the embedded Default_Settings.dfs.
            loadSettings(null);

            comboBox_RunMain.SelectedIndex = 0;
            comboBox_RunSub.SelectedIndex = 1;
            comboBox_Sim.SelectedIndex = 0;
            comboBox_SimSort.SelectedIndex = 0;
            comboBox_SimLineChop.SelectedIndex = 0;
        }

        /// <summary>
        /// Each key maps to one combo box, whose text goes to ParseCLF together with a fallback
        /// value and a message. An unlisted key is reported and yields 0.
        /// </summary>
        int   getSettings(SDG_INT key)
        {
            switch (key)
            {
                case SDG_INT.SETS: return StringParse_PowerExtend.ParseCLF(comboBox_SETS.Text, 1, "Wrong parameter, SETS set to default 1!");
                case SDG_INT.PINS: return StringParse_PowerExtend.ParseCLF(comboBox_PINS.Text, 960, "Wrong parameter, PINS set to default 960!");
                case SDG_INT.SIM_PINS: return StringParse_PowerExtend.ParseCLF(comboBox_SimPins.Text, 960, "Wrong parameter, Sim PINS set to default 960!");
                default: CLF.ShowMessage("Wrong Key name <" + key + ">, value return 0!"); return 0;
            }
        }
        /// <summary>
        /// Same pattern for the standard-deviation boxes, all with 0.0 as the passed fallback.
        /// </summary>
        double getSettings(SDG_DOUBLE key)
        {
            switch (key)
            {
                case SDG_DOUBLE.VSTD: return StringParse_PowerExtend.ParseCLF(comboBox_VSTD.Text, 0d, "Wrong parameter, VSTD set to default 0.0!");
                case SDG_DOUBLE.GSTD: return StringParse_PowerExtend.ParseCLF(comboBox_GSTD.Text, 0d, "Wrong parameter, GSTD set to default 0.0!");
                case SDG_DOUBLE.PSTD: return StringParse_PowerExtend.ParseCLF(comboBox_PSTD.Text, 0d, "Wrong parameter, PSTD set to default 0.0!");
                case SDG_DOUBLE.MSTD: return StringParse_PowerExtend.ParseCLF(comboBox_MSTD.Text, 0d, "Wrong parameter, MSTD set to default 0.0!");
                default: CLF.ShowMessage("Wrong Key name <" + key + ">, value return 0.0!"); return 0;
            }
        }
        /// <summary>
        /// Checkbox states are returned directly; there is no parsing.
        /// </summary>
        bool  getSettings(SDG_BOOL key)
        {
            switch (key)
            {
                case SDG_BOOL.GRAY_REGEN: return checkBox_Regen.Checked;
                case SDG_BOOL.STATISTICS: return checkBox_STA.Checked;
                case SDG_BOOL.OUTPUT_LOG: return checkBox_OutputLog.Checked;
                case SDG_BOOL.RAW_DATA: return checkBox_RawData.Checked;
                case SDG_BOOL.SAVE_PICTURE: return checkBox_SavePicture.Checked;
                default: CLF.ShowMessage("Wrong Key name <" + key + ">, value return false!"); return false;
            }
        }
        //Local
        void loadSettings(string pn=null)
        {
            // A path that is given but does not exist falls back to the embedded defaults without
            // any message.
            StreamReader file = (pn != null && File.Exists(pn)) ? new StreamReader(pn) : new StreamReader(_assembly.GetManifestResourceStream(DFS + "Default_Settings.dfs"));
            double[] gammaVoltage = new double[SET_GAMMANUM];
            string[] gammaLevel = new string[SET_GAMMANUM];
            double[] gammaRes = new double[SET_RESNUM];
            Dictionary<string, double> dictSource = new Dictionary<string, double>();

            // Data lines that come before any header are treated as gamma voltages.
            TABLES iTable = TABLES.GAMMA_VOLTAGE;
            // One running index is shared by every section and reset at each header, so each table
            // is filled from slot 0.
            int iGammaCnt = 0;
            using (file)
            while (!file.EndOfStream)
            {
                string lineData = file.ReadLine();
                // Only header lines leave this set, and that resets the running index. Blank lines
                // are skipped and keep it.
                Boolean isHeader = true;

                // Assign Gamma or R-Tables.
                if (lineData.Length == 0) { isHeader = false;  }    // Skip blank lines
                else if (lineData.ToUpper().StartsWith("GAMMA VOLTAGE")) { iTable = TABLES.GAMMA_VOLTAGE; }
                else if (lineData.ToUpper().StartsWith("GAMMA LEVEL")) { iTable = TABLES.GAMMA_LEVEL; }
                else if (lineData.ToUpper().StartsWith("R-TABLE")) { iTable = TABLES.RESISTANCE; }
                else if (lineData.ToUpper().StartsWith("SOURCE VOLTAGE")) { iTable = TABLES.SOURCE_VOLTAGE; }
                // Assign data into each table.
                else
                {
                    // A doubled space yields an empty field and changes the count. For example, "3
                    // 1.2" has 3 fields, so the gamma branches ignore the line.
                    string[] data = lineData.Split(' ');
                    isHeader = false;
                    switch (iTable)
                    {
                        case TABLES.GAMMA_VOLTAGE:
                            // A one-field line fills the running slot. A two-field line "n value"
                            // uses a 1-based n and moves the running index to n, so "5 3.1" fills
                            // slot 4 and a following "2.9" fills slot 5.
                            if (data.Length == 1)
                            {
                               // On failure TryParse leaves 0 in the slot but the index does not
                               // advance, so the next good value overwrites it.
                               if (double.TryParse(data[0], out gammaVoltage[iGammaCnt])) { iGammaCnt++; }
                              
                            }
                            else if (data.Length == 2 && (int.TryParse(data[0], out int iVoltage)))     { iGammaCnt = iVoltage; double.TryParse(data[1], out gammaVoltage[iGammaCnt - 1]); }
                            break;
                        case TABLES.GAMMA_LEVEL:
                               // Levels are kept as raw text with no validation.
                               if (data.Length == 1)                  { gammaLevel[iGammaCnt++] = data[0]; }
                            else if (data.Length == 2 && (int.TryParse(data[0], out int iLevel)))       { iGammaCnt = iLevel; gammaLevel[iGammaCnt - 1] = data[1]; }
                        break;
                        case TABLES.RESISTANCE:
                            // Only one-field lines count here; "OPEN" in any case is stored as -1,
                            // and unparsable text is skipped without advancing.
                            if (data.Length == 1)
                            {
                                if (data[0].ToUpper() == "OPEN") { gammaRes[iGammaCnt++] = -1; }
                                else if (double.TryParse(data[0], out gammaRes[iGammaCnt])) { iGammaCnt++; }
                            }
                            break;
                        case TABLES.SOURCE_VOLTAGE:
                            // Expects "name value"; extra fields are ignored and the value goes
                            // through ParseCLF with 0.0 passed as fallback.
                            if (data.Length > 1) { ArrayList_PowerExtend.AddItemCLF(dictSource, data[0], StringParse_PowerExtend.ParseCLF(data[1], 0d)); }
                            break;
                    }
                }

                // Runs only for header lines, because blank and data lines clear isHeader.
                if (isHeader) { iGammaCnt = 0; }
            }

            // The tables are committed only after the whole file is read; slots never filled stay
            // 0 or null.
            SetGammaTable(ref gammaVoltage, ref gammaLevel);
            SetResTable(ref gammaRes);
            // Entries are added into mDictSource without clearing it first, so earlier sources
            // stay alongside new ones.
            SetSourceTable(ref dictSource);

            CLF.InfoOut("CMD:STATUS:Ready", CLF.TYPE_NEWLINE.NONE);
        }
         
        /// <summary>
        /// Reads GammaTable.txt from the working directory, or the embedded default, as exactly 14
        /// lines of "level voltage".
        /// </summary>
        void loadGammaTable()
        {
            string gammaFile = "GammaTable.txt";
            StreamReader sr = File.Exists(gammaFile) ? new StreamReader(gammaFile) : new StreamReader(_assembly.GetManifestResourceStream(DFS + "Default_G-Table.dfs"));
            string gammaInfo;
            if (File.Exists(gammaFile)) { gammaInfo = "Gamma table of file <" + gammaFile + ">"; }
            else { gammaInfo = "Default Gamma table"; CLF.InfoOut("CMD:File <" + gammaFile + "> does not exist !!!", CLF.TYPE_NEWLINE.NONE); }
            CLF.InfoOut("CMD:Load " + gammaInfo + ".", CLF.TYPE_NEWLINE.NONE);
            CLF.InfoOut("Gamma Table:\r\n", CLF.TYPE_NEWLINE.NONE);

            double[] gammaVoltage = new double[SET_GAMMANUM];
            string[] gammaLevel = new string[SET_GAMMANUM];
            using (StreamReader file = sr)
            {
                for (int i = 0; i < SET_GAMMANUM; i++)
                {
                    string lineData = file.ReadLine();
                    // A file that ends early gives null lines, which count as malformed.
                    string[] data = (lineData ?? "").Split(' ');
                    if (data.Length == 2)
                    {
                        // The level is set only when the voltage parses; otherwise the level stays
                        // null and the voltage 0.
                        if (double.TryParse(data[1], out gammaVoltage[i])) { gammaLevel[i] = data[0]; }
                    }
                    else { CLF.InfoOut("CMD:Wrong Gamma Table.", CLF.TYPE_NEWLINE.NONE); }
                }

                SetGammaTable(ref gammaVoltage, ref gammaLevel);
            }
        }
        /// <summary>
        /// Reads exactly 255 lines from ResistanceTable.txt or the embedded default; a missing or
        /// unparsable line becomes -1.
        /// </summary>
        void loadResTable()
        {

            string resFile = "ResistanceTable.txt";
            string resInfo;
              StreamReader sr = File.Exists(resFile) ? new StreamReader(resFile) : new StreamReader(_assembly.GetManifestResourceStream(DFS + "Default_R-Table.dfs"));
            if (File.Exists(resFile)) { resInfo = "Resistance table of file <" + resFile + ">"; }
            else { resInfo = "Default Resistance table"; CLF.InfoOut("CMD:File <" + resFile + "> does not exist !!!", CLF.TYPE_NEWLINE.NONE); }
            CLF.InfoOut("CMD:Load " + resInfo + ".", CLF.TYPE_NEWLINE.NONE);
            CLF.InfoOut("Resistance Table:\r\n", CLF.TYPE_NEWLINE.NONE);

            double[] resTable = new double[SET_RESNUM];
            using (StreamReader file = sr)
            {
                for (int i = 0; i < SET_RESNUM; i++)
                {
                    string data = file.ReadLine();
                    // Matching here is case-sensitive, unlike loadSettings, which upper-cases
                    // before comparing.
                    if (data == "OPEN") { resTable[i] = -1; }
                    else if (double.TryParse(data, out resTable[i])) { }
                    else { resTable[i] = -1; }
                }

                SetResTable(ref resTable);
            }
        }

        /// <summary>
        /// Both arrays need at least 14 entries; voltages are stored as text, and genGammaSW parses
        /// them back.
        /// </summary>
        void SetGammaTable(ref double[] gammaVoltage, ref string[] gammaLevel)
        {
            for (int i = 0; i < mGammaTable.GetLength(1); i++)
            {
                mGammaTable[0, i] = gammaLevel[i];
                mGammaTable[1, i] = gammaVoltage[i].ToString();
            }
            ShowGammaTable(ref mGammaTable);
            CLF.InfoOut("\r\nGamma Table is set." + "\r\n\r\n", CLF.TYPE_NEWLINE.NONE);
        }
        /// <summary>
        /// The sum includes the -1 OPEN markers, so two OPEN entries lower it by 2.
        /// </summary>
        void SetResTable(ref double[] gammaRes)
        {
            for (int gray = 0; gray < SET_RESNUM; gray++)
            {
                mResTable[gray] = gammaRes[gray];
            }
            ShowResTable(ref mResTable);
            CLF.InfoOut("\r\nResistance Table is set. Sum = " + mResTable.Sum() + "\r\n\r\n", CLF.TYPE_NEWLINE.NONE);
        }
        /// <summary>
        /// Copies the entries into mDictSource and then empties the caller's dictionary.
        /// </summary>
        void SetSourceTable(ref Dictionary<string, double> Dict)
        {
            foreach (var element in Dict)
            {
                ArrayList_PowerExtend.AddItemCLF(mDictSource, element.Key, element.Value);
            }
            Dict.Clear();
            RefreshSourceTable();
        }

        // Set on UI
        void ShowGammaTable(ref string[,] gammaTable)
        {
            // Clearing first makes a reload replace the rows instead of appending to them.
            dataGridView_Gamma.Rows.Clear();
            for (int i = 0; i < gammaTable.GetLength(1); i++)
            {
                dataGridView_Gamma.Rows.Add(new object[] { "Gamma" + (i + 1), gammaTable[0, i], gammaTable[1, i] });
                CLF.InfoOut("Gray " + gammaTable[0, i] + ": " + gammaTable[1, i] + "\n", CLF.TYPE_NEWLINE.NONE);
            }
        }
        void ShowResTable(ref double[] resTable)
        {
            dataGridView_RES.Rows.Clear();
            for (int i = 0; i < resTable.Length; i++)
            {
                // Any value of zero or below shows as OPEN, which covers the -1 marker and
                // unfilled 0 entries alike.
                string resString = mResTable[i] > 0 ? mResTable[i].ToString() : "OPEN";
                // The label names the step, padded to width 3, as "  0~  1".
                dataGridView_RES.Rows.Add(new object[] { String_PowerExtend.FillSpaceCLF(i, 3, "RIGHT") + "~" + String_PowerExtend.FillSpaceCLF(i + 1, 3, "RIGHT"), resString });
                CLF.InfoOut(String_PowerExtend.FillSpaceCLF(i, 3, "RIGHT") + "~" + String_PowerExtend.FillSpaceCLF(i + 1, 3, "RIGHT") + " R = " + resString + "\r\n", CLF.TYPE_NEWLINE.NONE);
            }
        }
        void RefreshSourceTable()
        {
            dataGridView_Voltage.Rows.Clear();
            foreach (var element in mDictSource)
            {
                dataGridView_Voltage.Rows.Add(new object[] { element.Key, element.Value });
                CLF.InfoOut(element.Key + " = " + element.Value, CLF.TYPE_NEWLINE.NEW_LINE);
            }
        }
        
        // SWing and Mappping
        double CalcVoltageMapping( double voltage, double HighVX, double LowVX, double HighVO, double LowVO)
        {
            // Maps linearly from [LowVO, HighVO] onto [LowVX, HighVX]. With VSSA=0, VDDA=10,
            // LVA=-0.1 and HVA=10.1, an input of 5 gives 5*10.2/10-0.1 = 5.0 and an input of 10
            // gives 10.1. Equal HighVO and LowVO divide by zero.
            return (voltage - LowVO) * (HighVX - LowVX) / (HighVO - LowVO) + LowVX;
        }

        // Generate Swing and assign to VA, VG
        void genGammaSW(bool output = true)
        {

            // Generate voltages.
            double gstd = getSettings(SDG_DOUBLE.GSTD);
            // With VSTD_SELF off, the voltage swing reuses the gamma deviation, and the VSTD box
            // is overwritten to show that.
            double vstd = PriveLio.Properties.Settings.Default.VSTD_SELF ? getSettings(SDG_DOUBLE.VSTD) : gstd;


            if (!PriveLio.Properties.Settings.Default.VSTD_SELF)
                comboBox_VSTD.Text = comboBox_GSTD.Text;

            // The A arrays are filled by RND; the B arrays are their negation, so A and B swing
            // symmetrically about nominal.
            RND.GetMultiGaussianRand(ref mGammaSWA, gstd);
            for (int i = 0; i < mGammaSWA.Length; i++)
            {
                mGammaSWB[i] = -mGammaSWA[i];
            }
            RND.GetMultiGaussianRand(ref mVoltageSWA, vstd);
            for (int i = 0; i < mVoltageSWA.Length; i++)
            {
                mVoltageSWB[i] = -mVoltageSWA[i];
            }

            // With output off the swings are still regenerated, only not logged.
            if (output)
            {
                CLF.InfoOut("Voltage Swing:", CLF.TYPE_NEWLINE.NEW_LINE);
                CLF.InfoOut("Max Deviation: " + RND.GetMaxDeviation(ref mVoltageSWA), CLF.TYPE_NEWLINE.NEW_LINE);
                CLF.InfoOut("SWA: HV= " + mVoltageSWA[1] + ", LV= " + mVoltageSWA[0], CLF.TYPE_NEWLINE.NEW_LINE);
                CLF.InfoOut("SWB: HV= " + mVoltageSWB[1] + ", LV= " + mVoltageSWB[0], CLF.TYPE_NEWLINE.NEW2LINE);
                // Throws KeyNotFoundException if the source table lacks VDDA or VSSA.
                double VDDA = mDictSource["VDDA"];
                double VSSA = mDictSource["VSSA"];
                // The high rail takes offset index 1 and the low rail index 0, for both A and B.
                double HVA = VDDA + mVoltageSWA[1];
                double LVA = VSSA + mVoltageSWA[0];
                double HVB = VDDA + mVoltageSWB[1];
                double LVB = VSSA + mVoltageSWB[0];

                CLF.InfoOut("O: VDDA= " + VDDA + ", VSSA= " + VSSA, CLF.TYPE_NEWLINE.NEW_LINE);
                CLF.InfoOut("A: VDDA= " + HVA + ", VSSA= " + LVA, CLF.TYPE_NEWLINE.NEW_LINE);
                CLF.InfoOut("B: VDDA= " + HVB + ", VSSA= " + LVB, CLF.TYPE_NEWLINE.NEW2LINE);

                CLF.InfoOut("Gamma Swing:", CLF.TYPE_NEWLINE.NEW_LINE);
                CLF.InfoOut("Max Deviation: " + RND.GetMaxDeviation(ref mGammaSWA), CLF.TYPE_NEWLINE.NEW_LINE);
                for (int i = 0; i < mGammaSWA.Length; i++)
                {
                    string grayLevel = String_PowerExtend.FillSpaceCLF(mGammaTable[0, i], 4, "LEFT");
                    // Row 1 holds the voltage text; a parse failure is reported through ParseCLF
                    // with the resource message.
                    double gammaLevel = StringParse_PowerExtend.ParseCLF(mGammaTable[1, i], 0d, Properties.Resources.MSG_ERROR_GTABLE);
                    // Each nominal voltage is moved from the nominal rails onto the swung rails,
                    // and the log then adds the point's own swing.
                    double voltageA = CalcVoltageMapping(gammaLevel, HVA, LVA, VDDA, VSSA);
                    double voltageB = CalcVoltageMapping(gammaLevel, HVB, LVB, VDDA, VSSA);
                    CLF.InfoOut("Gamma" + String_PowerExtend.FillSpaceCLF((i + 1), 2, "LEFT") + " - Gray " + grayLevel + " :       " + String_PowerExtend.FillSpaceCLF(gammaLevel.ToString("0.######"), 12, "LEFT"), CLF.TYPE_NEWLINE.NEW_LINE);
                    CLF.InfoOut("A= " + voltageA.ToString(FORMAT_DB) + " + " + mGammaSWA[i].ToString(FORMAT_SW) + " = " + (voltageA + mGammaSWA[i]).ToString(FORMAT_DB), CLF.TYPE_NEWLINE.NEW_LINE);
                    CLF.InfoOut("B= " + voltageB.ToString(FORMAT_DB) + " + " + mGammaSWB[i].ToString(FORMAT_SW) + " = " + (voltageB + mGammaSWB[i]).ToString(FORMAT_DB), CLF.TYPE_NEWLINE.NEW2LINE);
                }

                CLF.InfoOut("\r\n", CLF.TYPE_NEWLINE.NONE);
            }

        }

    }
}
