/*
 * Runs the form's batch commands and handles its buttons, hot keys and image-analysis controls.
 * The two run buttons pick a routine by combo-box index; the routines open raw or binary files,
 * compute or plot on chart_Gamma, and report progress as command strings through CLF.InfoOut.
 * Binary band files are checked by CheckHeader and drawn as grayscale bitmaps. ImageAnalysis loads
 * such a bitmap into pictureBox_DVOC and plots one of its rows on chart_Analysis. mImagePath and
 * mImage keep the last image, so the grid, row and checkbox handlers can re-plot without a path.
 * Sim_ChipBand joins the chip files listed in dataGridView_Chips into one band image, optionally
 * as deviation from GenIdealGray.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Windows.Forms.DataVisualization.Charting;
using System.Reflection;

using PriveLio.Properties;

namespace PriveLio
{
    public partial class SourceDataGen : Form
    {
        /// <summary>
        /// Each of the first three arrays is drawn twice, with 0 and with SET_GRAYNUM as the start
        /// argument, giving the VH and VL series. valueAMM[i + 3] gives the RMS series, so valueAMM
        /// needs at least six arrays.
        /// </summary>
        private void plotAMM(ref Double[][] valueAMM, String title)
        {
            // Labels are read as s[i], s[i + 3] and s[i + 6]. VH and VL of one kind share c[i],
            // and the RMS series use c[i + 3], so six colors cover nine series.
            String[] s = new String[] { "VH AVG", "VH Max", "VH_Min", "VL AVG", "VL Max", "VL_Min", "RMS AVG", "RMS Max", "RMS Min" };
            Color[] c = new Color[] { Color.Blue, Color.Red, Color.Green, Color.Cyan, Color.Pink, Color.Lime };
            // The title keeps the leading directory separator of the file name.
            Chart_PowerExtend.ChartInitialCLF(chart_Gamma, title.Substring(title.LastIndexOf(Path.DirectorySeparatorChar)));
            for (int i = 0; i < 3; i++)
            {
                Chart_PowerExtend.AddSeriesCLF(chart_Gamma, ref valueAMM[i], c[i], s[i], 0, SET_GRAYNUM);
                Chart_PowerExtend.AddSeriesCLF(chart_Gamma, ref valueAMM[i], c[i], s[i + 3], SET_GRAYNUM, SET_GRAYNUM);
                Chart_PowerExtend.AddSeriesCLF(chart_Gamma, ref valueAMM[i + 3], c[i + 3], s[i + 6], 0, SET_GRAYNUM);
            }
            // The axis range comes only from the arrays behind the Max and Min series; the RMS
            // arrays 3 to 5 never widen it. Max and Min throw on an empty array.
            Double max = valueAMM[1].Max();
            Double min = valueAMM[2].Min();
            Chart_PowerExtend.SetAxisRangeCLF(chart_Gamma, max, min);
            Chart_PowerExtend.AddStripLineCLF(chart_Gamma, 9, Color.LightPink);
        }
        private void plotPinAnalysis(ref Double[,] yData, ref Double[] xAxis)
        {
            // Example: 64 rows give slots 0, 19, 39, 59 and 63. One row gives 0 twice, and zero
            // rows give 0 and -1.
            Int32 Row = yData.GetLength(0);
            List<Int32> xAxisSlot = new List<Int32>();
            xAxisSlot.Add(0);
            // Slots are placed at 0, then every 20 rows starting at 19, then the last row.
            for (Int32 i = 19; i < Row - 1; i += 20)
            {
                xAxisSlot.Add(i);
            }
            xAxisSlot.Add(Row - 1);
            Chart_PowerExtend.ChartInitialCLF(chart_Gamma, "Pin Analysis");
            Chart_PowerExtend.AddMultiSeriesCLF(chart_Gamma, ref yData, ref xAxis, xAxisSlot.ToArray());
            Chart_PowerExtend.AddStripLineCLF(chart_Gamma, 0, Color.LightPink);
        }
        /// <summary>
        /// Draws count Gaussian values with the MSTD spread, writes every value to a text file and
        /// echoes a sample to the log.
        /// </summary>
        private void RunTestND()
        {
            String wbuf;
            Int32 count = getSettings(SDG_INT.SETS);
            Double std = getSettings(SDG_DOUBLE.MSTD);
            Int32 stepnum;
            Double[] rands;

            CLF.InfoOut("CMD:TAB", CLF.TYPE_NEWLINE.NONE);
            CLF.InfoOut("CLEAR", CLF.TYPE_NEWLINE.NONE);

            String tfile = "cyberNormalDistTest.txt";
            // tfile is passed by ref, so the call may replace the name before the writer is
            // opened.
            using (StreamWriter fw = CLF.CheckAddStreamWriterCLF(ref tfile))
            {
                // Echoes about 20 values to the log, or every value when count is smaller. The
                // file always gets all values.
                stepnum = (count >= 20) ? (count / 20) : 1;
                wbuf = "Count: " + count + ", std: " + std + "\r\n";
                fw.WriteLine(wbuf); CLF.InfoOut(wbuf + "\r\n", CLF.TYPE_NEWLINE.NONE);
                rands = new Double[count];
                RND.GetMultiGaussianRand(ref rands, std);
                for (Int32 i = 0; i < count; i++)
                {
                    wbuf = rands[i].ToString();
                    fw.Write(wbuf + "\r\n");
                    // Example: count 45 gives stepnum 2, so indexes 0, 2 and so on up to 44 are
                    // logged, which is 23 lines. Count 0 skips the loop with stepnum 1.
                    if (i % stepnum == 0) CLF.InfoOut(wbuf + "\r\n", CLF.TYPE_NEWLINE.NONE);
                }
                CLF.InfoOut("\r\n---------- Data End ----------", CLF.TYPE_NEWLINE.NONE);
            }
        }
        /// <summary>
        /// Generates one set with its flag true, then plots it. RunOutputAll uses the same
        /// generator with false and draws no chart.
        /// </summary>
        private void RunOutputOne()
        {
            CLF.InfoOut("CLEAR", CLF.TYPE_NEWLINE.NONE);
            genOutputOne(true);
            plotGammaChart();
        }
        private void RunOutputAll()
        {
            CLF.InfoOut("CMD:PROGRESS:0S", CLF.TYPE_NEWLINE.NONE);
            Int32 SetNumber = getSettings(SDG_INT.SETS);

            CLF.InfoOut("CLEAR", CLF.TYPE_NEWLINE.NONE);
            for (Int32 i = 0; i < SetNumber; i++)
            {
                // Percent is taken before each set with integer division: 3 sets show 0, 33 and
                // 66, then 100 after the loop. With 0 sets the loop never runs, so nothing is
                // divided by zero.
                CLF.InfoOut("CMD:PROGRESS:" + (i * 100 / SetNumber), CLF.TYPE_NEWLINE.NONE);
                CLF.InfoOut("CMD:STATUS:Busy (" + (i + 1) + "/" + SetNumber + ")", CLF.TYPE_NEWLINE.NONE);
                genOutputOne(false);
            }

            CLF.InfoOut("CMD:PROGRESS:100", CLF.TYPE_NEWLINE.NONE);
        }
        /// <summary>
        /// Each selected raw file is reduced by calcAMM. The first file is written under its own
        /// name and plotted. Every later file is written to "MULTI" joined to the first file's full
        /// path string, and is not plotted.
        /// </summary>
        private void RunCalcDVOC() 
        {
            String[] pns = CLF.OpenFileWithEXT(new String[] { EXT_RAW }, true);
            if (pns == null) return;

            Int32 Total = pns.Length, Process = 0;
            CLF.InfoOut("CMD:PROGRESS:0", CLF.TYPE_NEWLINE.NONE);
            CLF.InfoOut("CLEAR", CLF.TYPE_NEWLINE.NONE);
            foreach (String file in pns)
            {
                // Process++ yields the old value for the percent and the new one for the status.
                // With 4 files the percent shows 0, 25, 50 and 75, and the status shows 1/4 to
                // 4/4.
                CLF.InfoOut("CMD:PROGRESS:" + (Process++ * 100 / Total), CLF.TYPE_NEWLINE.NONE);
                CLF.InfoOut("CMD:STATUS:Busy (" + Process + "/" + Total + ")", CLF.TYPE_NEWLINE.NONE);
                if (file != null)
                {
                    Double[][] AMM = calcAMM(file);
                    if (AMM != null)
                    {
                        // This is a string comparison, so a later entry with the same path as
                        // pns[0] takes the first-file branch and is plotted again.
                        if (file != pns[0]) outputAMM("MULTI"+pns[0], ref AMM);
                        else
                        {
                            outputAMM(file, ref AMM);
                            plotAMM(ref AMM, file);
                        }
                        // The summary reads AMM[6], so calcAMM's result needs a seventh array with
                        // at least two values beyond the six that are plotted.
                        CLF.InfoOut("Max dVHL: " + AMM[6][0].ToString("G6") +
                            " ,Max dRMS: " + AMM[6][1].ToString("G6") + "\r\n", CLF.TYPE_NEWLINE.NONE);
                    }
                    else CLF.InfoOut("CMD:Wrong file! <" + file + ">", CLF.TYPE_NEWLINE.NONE);
                }
            }
            CLF.InfoOut("CMD:PROGRESS:100", CLF.TYPE_NEWLINE.NONE);
        }
        /// <summary>
        /// SAVE_PICTURE is read once before the loop. A file's chart is saved only when
        /// outputPinAnalysis returns true.
        /// </summary>
        private void RunPinAnalysis()
        {
            String[] pns = CLF.OpenFileWithEXT(new String[] { EXT_RAW }, true);
            if (pns == null) return;

            bool isSavePic = getSettings(SDG_BOOL.SAVE_PICTURE);
            Int32 Total = pns.Length, Process = 0;
            CLF.InfoOut("CMD:PROGRESS:0", CLF.TYPE_NEWLINE.NONE);
            CLF.InfoOut("CLEAR", CLF.TYPE_NEWLINE.NONE);
            foreach (String file in pns)
            {
                CLF.InfoOut("CMD:PROGRESS:" + (Process++ * 100 / Total), CLF.TYPE_NEWLINE.NONE);
                CLF.InfoOut("CMD:STATUS:Busy (" + Process + "/" + Total + ")", CLF.TYPE_NEWLINE.NONE);
                if (file != null && outputPinAnalysis(file))
                {
                    if (isSavePic)
                    {
                        // The image is taken from chart_Gamma's current contents right after that
                        // file's analysis. ".PNG" is appended to the full name, so "run1.dat"
                        // becomes "run1.dat.PNG".
                        chart_Gamma.SaveImage(file + ".PNG", ChartImageFormat.Png);
                    }
                }
            }
            CLF.InfoOut("CMD:PROGRESS:100", CLF.TYPE_NEWLINE.NONE);
            CLF.InfoOut("CMD:TAB:1", CLF.TYPE_NEWLINE.NONE);
        }
        void RunOffsetGen()
        {
            String[] pns = CLF.OpenFileWithEXT(new String[] { EXT_RAW }, true);
            if (pns == null) return;
            foreach (String file in pns) genMultiOffset(file);
        }
        /// <summary>
        /// Every line is parsed with 0d as the fallback argument, and each file becomes its own
        /// series. No ChartInitialCLF is called, so the series are added to whatever chart_Gamma
        /// already shows.
        /// </summary>
        private void RunPlotASC()
        {
            String[] pns = CLF.OpenFileWithEXT(new String[] { EXT_RAW }, true);
            if (pns == null) return;
            List<Double> buffer = new List<Double>();
            foreach (var pn in pns)
            {
                using (StreamReader sr = new StreamReader(pn))
                {
                    while (!sr.EndOfStream)
                    {
                        buffer.Add(StringParse_PowerExtend.ParseCLF(sr.ReadLine(), 0d));
                    }
                }
                Double[] tmp = buffer.ToArray();
                Chart_PowerExtend.AddSeriesCLF(chart_Gamma, ref tmp);
                // ToArray copies the list, so clearing it for the next file leaves the series data
                // already passed unchanged.
                buffer.Clear();
            }
            CLF.InfoCMD("TAB:1");
        }
        /// <summary>
        /// After the header, the file must hold 4 × RowNum × PinNum doubles in band, row, pin
        /// order. The four bands are stacked vertically in one bitmap.
        /// </summary>
        private void RunPlotDVOC()
        {
            String pn = CLF.OpenFileWithEXT(EXT_BIN);
            if (pn == null) return;
            String tName = "TempBMP_DVOC.bmp";
            using (BinaryReader bin = new BinaryReader(new FileStream(pn, FileMode.Open)))
            {
                Int32[] header = CheckHeader(bin);
                // On a bad header the reader is still closed by the using block, but no image is
                // made and ImageAnalysis is not reached.
                if (header == null) return;
                Int32 RowNum = header[0], PinNum = header[1];

                // A header with zero rows or zero pins makes the Bitmap constructor throw.
                Bitmap bufBMP = new Bitmap(PinNum, RowNum * 4);
                for (Int32 band = 0; band < 4; band++)
                {
                    Int32 polarity = band % 2;
                    for (int row = 0; row < RowNum; row++)
                    {
                        for (int pin = 0; pin < PinNum; pin++)
                        {
                            // Even bands (band = 0, 2) scale value − 9 and odd bands scale 9 −
                            // value, both by SCALE_GRAY, then clamp between 0 and 255. For example
                            // 10.5 gives 42 in an even band, and 7.5 also gives 42 in an odd band.
                            Int32 level = Math_PowerExtend.ReturnInRangeCLF(polarity == 0 ? Convert.ToInt32((bin.ReadDouble() - 9) * SCALE_GRAY) :
                                Convert.ToInt32((9 - bin.ReadDouble()) * SCALE_GRAY), 255, 0);

                            // Pixel y is row + band × RowNum. Example: RowNum 256, band 2, row 5
                            // gives y 517.
                            bufBMP.SetPixel(pin, row + band * RowNum, Color.FromArgb(level, level, level));
                        }
                    }
                }
                // The returned name is stored back into tName, so the message and ImageAnalysis
                // use the name that was actually saved.
                bufBMP.Save(tName = String_PowerExtend.CheckAddFileNameCLF(tName, false, "-"));
                bufBMP.Dispose();
                CLF.InfoCMD("Image <" + tName + "> is Created!");
            }
            // This runs after the reader is closed and the bitmap disposed, so ImageAnalysis
            // reloads the image from disk by path.
            ImageAnalysis(tName);
            CLF.InfoCMD("TAB:2");
        }
        /// <summary>
        /// Reads one mean per line, with 0d as the parse fallback, and writes SETS files. Each file
        /// has "-i" added to its name through FileInsertExtCLF, so 3 sets give "-0", "-1" and "-2".
        /// Each line of a file is a Gaussian draw around the mean on the same line of the input,
        /// formatted F5.
        /// </summary>
        private void genMultiOffset(String pn)
        {
            Int32 Times = getSettings(SDG_INT.SETS);
            Double std = getSettings(SDG_DOUBLE.MSTD);
            List<Double> buffer = new List<Double>();
            using (StreamReader sr = new StreamReader(pn))
            {
                while (!sr.EndOfStream) buffer.Add(StringParse_PowerExtend.ParseCLF(sr.ReadLine(), 0d));
            }
            Double[] means = buffer.ToArray();
            Double[] buf = new Double[means.Length];
            for (Int32 i = 0; i < Times; i++)
            {
                // StreamWriter(path) overwrites an existing file of the same name.
                using (StreamWriter sw = new StreamWriter(String_PowerExtend.FileInsertExtCLF(pn, "-" + i)))
                {
                    for (Int32 j = 0; j < buf.Length; j++)
                    {
                        buf[j] = RND.GetGaussianRandWithMean(std, means[j]);
                        sw.WriteLine(buf[j].ToString("F5"));
                    }
                }
            }
        }

        /// <summary>
        /// The output tab is switched to the first page before loading, and the table tab is
        /// switched after it. button_SetResd_Click does the same for the resistance table on page
        /// 1.
        /// </summary>
        void button_LoadGamma_Click(object sender, EventArgs e)
        {
            CLF.InfoOut("CLEAR", CLF.TYPE_NEWLINE.NONE);
            tabControl_Output.SelectedIndex = 0;
            loadGammaTable();
            tabControl_Tables.SelectedIndex = 0;
        }
        void button_SetResd_Click(object sender, EventArgs e)
        {
            CLF.InfoOut("CLEAR", CLF.TYPE_NEWLINE.NONE);
            tabControl_Output.SelectedIndex = 0;
            loadResTable();
            tabControl_Tables.SelectedIndex = 1;
        }
        void button_GammaNew_Click(object sender, EventArgs e)
        {
            // TryParse sets mGammaNum to 0 on failure, so bad text leaves the grid as it was but
            // zeroes the count. A negative number clears the grid and adds no rows.
            if (Int32.TryParse(textBox_GammaAmount.Text, out mGammaNum))
            {
                dataGridView_Gamma.Rows.Clear();
                for (Int32 i = 0; i < mGammaNum; i++)
                    dataGridView_Gamma.Rows.Add("Gamma" + (i + 1), "", "");
                CLF.InfoOut("New Gamma table is created !!\r\n\r\n", CLF.TYPE_NEWLINE.NONE);
            }
            else CLF.InfoOut("Wrong Gamma Amount setting !!\r\n\r\n", CLF.TYPE_NEWLINE.NONE);
        }
        void button_GammaSW_Click(object sender, EventArgs e)
        {
            CLF.InfoOut("CLEAR", CLF.TYPE_NEWLINE.NONE);
            genGammaSW(true);
            plotGammaSWChart();
        }
        void button_GenGray_Click(object sender, EventArgs e)
        {
            CLF.InfoOut("CLEAR", CLF.TYPE_NEWLINE.NONE);
            // With GRAY_REGEN set, the switch data is generated again with its flag false before
            // the gray voltages are computed from it.
            if (getSettings(SDG_BOOL.GRAY_REGEN)) genGammaSW(false);
            genGrayVoltage(true);
            plotGammaChart();
        }
        void button_PinSW_Click(object sender, EventArgs e)
        {
            CLF.InfoOut("CLEAR", CLF.TYPE_NEWLINE.NONE);
            genPinSW(true);
            plotPinSWChart();
        }
        void button_SaveChart_Click(object sender, EventArgs e)
        {
            // The chart's first title is the default path, so chart_Gamma needs at least one
            // title. Both path and format are passed by ref, so the dialog can change them before
            // saving.
            String FilePath = chart_Gamma.Titles[0].Text;
            ChartImageFormat chartFormat = ChartImageFormat.Bmp;
            if (CLF.SavePicturesDialog(ref FilePath, ref chartFormat))
                chart_Gamma.SaveImage(FilePath, chartFormat);
        }
        void button_RunMain_Click(object sender, EventArgs e)
        {
            // The cases follow the combo box's item order. Index -1, when nothing is selected,
            // falls to default and does nothing.
            switch (comboBox_RunMain.SelectedIndex)
            {
                case 0: RunOutputOne(); break;
                case 1: RunOutputAll(); break;
                case 2: RunTestND(); break;
                default: break;
            }
        }
        void button_RunSub_Click(object sender, EventArgs e)
        {
            switch (comboBox_RunSub.SelectedIndex)
            {
                case 0: RunCalcDVOC(); break;
                case 1: RunPinAnalysis(); break;
                case 2: RunOffsetGen(); break;
                case 3: RunPlotASC(); break;
                case 4: RunPlotDVOC(); break;
                default: break;
            }
        }
        private void button_ImageAnalysis_Click(object sender, EventArgs e)
        {
            CLF.SelectFileLoadAndThen(ImageAnalysis);
        }
        private void comboBox_Grid_TextChanged(object sender, EventArgs e)
        {
            ImageAnalysis();
        }
        private void comboBox_Rows_TextChanged(object sender, EventArgs e)
        {
            // The trackbar is inverted: row r is shown as Maximum − r, so with Maximum 1023, row
            // 100 sets Value 923. The parsed row is kept in Tag.
            trackBar_Rect.Tag = StringParse_PowerExtend.ParseCLF(comboBox_Rows.Text, trackBar_Rect.Minimum, trackBar_Rect.Maximum, true);
            trackBar_Rect.Value = trackBar_Rect.Maximum - (Int32)trackBar_Rect.Tag;
            ImageAnalysis();
        }
        private void panel_AnalysisLS_Resize(object sender, EventArgs e)
        {
            // Example: a chart 800 wide gives 800 / 40 + 17 = 37 here, and 800 / 38 + 22 = 43 for
            // the right panel.
            panel_AnalysisLS.Width = chart_Analysis.Width / 40 + 17;
        }
        private void panel_AnalysisRS_Resize(object sender, EventArgs e)
        {
            panel_AnalysisRS.Width = chart_Analysis.Width / 38 + 22;
        }
        private void checkBox_RGBW_CheckedChanged(object sender, EventArgs e)
        {
            ImageAnalysis();
        }
        private void trackBar_Rect_Scroll(object sender, EventArgs e)
        {
            // This inverts the mapping in comboBox_Rows_TextChanged. Setting the combo text fires
            // that handler, which re-plots the chart. Setting Value from code does not raise
            // Scroll, so the two handlers do not loop.
            trackBar_Rect.Tag = (trackBar_Rect.Maximum - trackBar_Rect.Value);
            comboBox_Rows.Text = trackBar_Rect.Tag.ToString();
        }
        private void SourceDataGen_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        private void SourceDataGen_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyData includes modifiers, so these cases match only the bare keys; Ctrl+F1 matches
            // none of them.
            switch (e.KeyData)
            {
                case Keys.F1:
                    // The readme is an embedded resource looked up by manifest name. If the name
                    // does not match, the stream is null and the StreamReader constructor throws.
                    using (StreamReader sr = new StreamReader(
                            Assembly.GetExecutingAssembly().GetManifestResourceStream("PriveLio.CTF.Readme.ctf")))
                        CLF.ShowReadmeCyber(sr.ReadToEnd());
                    break;
                case Keys.Escape:
                    panel_Control.Visible = !panel_Control.Visible;
                    break;
                case Keys.F6:
                    panel_AnalysisChart.Visible = !panel_AnalysisChart.Visible;
                    break;
                case Keys.F5:
                    // Only the in-memory Settings value is flipped; nothing here calls Save. F8
                    // works the same way.
                    Settings.Default.SHOW_TBS = !Settings.Default.SHOW_TBS;
                    break;
                case Keys.F8:
                    Settings.Default.SHOW_CMD = !Settings.Default.SHOW_CMD;
                    break;
                case Keys.F12:
                    if (this.WindowState == FormWindowState.Normal)
                    {
                        this.WindowState = FormWindowState.Maximized;
                    }
                    else
                    {
                        this.WindowState = FormWindowState.Normal;
                    }
                    break;
                default:
                    break;

            }
            // Modifiers must be exactly Control, so Ctrl+Shift+F does not run SimShowFull.
            if (e.Modifiers == Keys.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.F:
                        SimShowFull();
                        break;
                    case Keys.L:
                        SimShowLine();
                        break;
                    default:
                        break;
                }

            }
        }
        /// <summary>
        /// With no path, the cached image is re-plotted; with a path, that image is loaded and
        /// cached first. The trackbar limit and the marker rectangle are updated even when the row
        /// is out of range.
        /// </summary>
        private void ImageAnalysis(String pn = null)
        {
            mImagePath = (pn != null) ? pn : mImagePath;
            if (mImagePath == null) return;
            String name = Path.GetFileName(mImagePath);
            if (pn != null)
            {
                // mImage and the picture box share one Bitmap, so this also disposes the previous
                // mImage. Bitmap(path) keeps its file open until the bitmap is disposed on the
                // next load.
                if (pictureBox_DVOC.Image != null) pictureBox_DVOC.Image.Dispose();
                mImage = new Bitmap(pn);
                pictureBox_DVOC.Image = mImage;
            }
            Size BMPSize = mImage.Size;
            // Text that is not a number parses to -1, which fails the range check below.
            Int32 Row = StringParse_PowerExtend.ParseCLF(comboBox_Rows.Text, -1);
            if (Row >= 0 && Row < BMPSize.Height)
            {
                Chart_PowerExtend.ChartInitialCLF(chart_Analysis, String.Format("DVOC Image Analysis of {0} at row {1} / {2}", name, Row, BMPSize.Height));
                Double[] R = new Double[BMPSize.Width];
                Double[] G = new Double[BMPSize.Width];
                Double[] B = new Double[BMPSize.Width];
                Double[] W = new Double[BMPSize.Width];
                Double[] H = new Double[BMPSize.Width];
                Double[] S = new Double[BMPSize.Width];
                Double[] V = new Double[BMPSize.Width];
                Double[] DR = new Double[BMPSize.Width];
                Double[] DG = new Double[BMPSize.Width];
                Double[] DB = new Double[BMPSize.Width];
                for (Int32 i = 0; i < BMPSize.Width; i++)
                {
                    Color color = mImage.GetPixel(i, Row);
                    R[i] = color.R;
                    G[i] = color.G;
                    B[i] = color.B;
                    // The sum is divided as integers before being stored: 10, 10 and 11 give 10,
                    // not 10.33.
                    W[i] = (color.R + color.G + color.B) / 3;
                    ColorHSV hsv = ColorHSV.FromRGB(color.R, color.G, color.B);
                    H[i] = hsv.H;
                    S[i] = hsv.S;
                    V[i] = hsv.V;
                }
                // Differences start at index 1, so DR[0], DG[0] and DB[0] stay 0. Offsets of 200,
                // 170 and 140 put a zero change at those heights; red going from 50 to 53 gives DR
                // 203.
                for (Int32 i = 1; i < BMPSize.Width; i++)
                {
                    DR[i] = R[i] - R[i - 1] + 200;
                    DG[i] = G[i] - G[i - 1] + 170;
                    DB[i] = B[i] - B[i - 1] + 140;
                }

                if (checkBox_R.Checked) Chart_PowerExtend.AddSeriesCLF(chart_Analysis, ref R, Color.Red, "R", SeriesChartType.Point);
                if (checkBox_G.Checked) Chart_PowerExtend.AddSeriesCLF(chart_Analysis, ref G, Color.Green, "G", SeriesChartType.Point);
                if (checkBox_B.Checked) Chart_PowerExtend.AddSeriesCLF(chart_Analysis, ref B, Color.Blue, "B", SeriesChartType.Point);
                if (checkBox_W.Checked) Chart_PowerExtend.AddSeriesCLF(chart_Analysis, ref W, Color.Black, "W", SeriesChartType.Point);
                if (checkBox_H.Checked) Chart_PowerExtend.AddSeriesCLF(chart_Analysis, ref H, Color.Magenta, "H", SeriesChartType.Point);
                if (checkBox_S.Checked) Chart_PowerExtend.AddSeriesCLF(chart_Analysis, ref S, Color.DarkOrange, "S", SeriesChartType.Point);
                if (checkBox_V.Checked) Chart_PowerExtend.AddSeriesCLF(chart_Analysis, ref V, Color.DarkCyan, "V", SeriesChartType.Point);
                if (checkBox_DR.Checked) Chart_PowerExtend.AddSeriesCLF(chart_Analysis, ref DR, Color.Red, "DR", SeriesChartType.Point);
                if (checkBox_DG.Checked) Chart_PowerExtend.AddSeriesCLF(chart_Analysis, ref DG, Color.Green, "DG", SeriesChartType.Point);
                if (checkBox_DB.Checked) Chart_PowerExtend.AddSeriesCLF(chart_Analysis, ref DB, Color.Blue, "DB", SeriesChartType.Point);

                Int32 grid = StringParse_PowerExtend.ParseCLF(comboBox_Grid.Text, 0);
                if (grid > 0)
                {
                    chart_Analysis.ChartAreas[0].AxisX.MajorGrid.Enabled = true;
                    // The interval uses integer division: width 1000 with grid 3 gives 333. A grid
                    // larger than the width gives an interval of 0.
                    chart_Analysis.ChartAreas[0].AxisX.MajorGrid.Interval = BMPSize.Width / grid;
                }
                else chart_Analysis.ChartAreas[0].AxisX.MajorGrid.Enabled = false;
            }
            else CLF.InfoCMD("Wrong image file!\r\n", Color.Red);
            trackBar_Rect.Maximum = mImage.Height - 1;
            // The row is scaled to picture-box pixels: row 512 of a 1024-high image in a 400-high
            // box gives 200. A negative row is passed unchanged, so the rectangle keeps its place.
            UpdateRect(pictureBox_Rect, Row < 0 ? Row : Row * pictureBox_DVOC.Height / mImage.Height, pictureBox_DVOC);
        }
        /// <summary>
        /// Draws a lime outline RectHeight pixels tall on a new bitmap the width of
        /// pictureBox_DVOC. When ScaleRow is 0 or more, the rectangle is centered on that row and
        /// the row is kept in Tag; ScaleRow 200 with height 21 puts its top at 190.
        /// </summary>
        private void UpdateRect(PictureBox PicRect, Int32 ScaleRow = -1, Control Parent = null, Int32 RectHeight = 21)
        {
            pictureBox_Rect.Parent = pictureBox_DVOC;
            pictureBox_Rect.Width = pictureBox_DVOC.Width;
            if (ScaleRow >= 0)
            {
                pictureBox_Rect.Tag = ScaleRow;
                pictureBox_Rect.Location = new Point(0, ScaleRow - RectHeight / 2);
            }
            // A new bitmap is made on every call, so the old image is disposed first.
            if (pictureBox_Rect.Image != null) pictureBox_Rect.Image.Dispose();
            Bitmap bufferRect = new Bitmap(pictureBox_Rect.Width, pictureBox_Rect.Height);
            bufferRect.MakeTransparent(Color.White);
            using (Graphics g1 = Graphics.FromImage(bufferRect))
            using (Pen pen = new Pen(Color.Lime))
                g1.DrawRectangle(pen, new Rectangle(0, 0, bufferRect.Width - 1, RectHeight - 1));
            pictureBox_Rect.Image = bufferRect;
        }
        /// <summary>
        /// Each chip's pins are laid side by side across the bitmap, with the four bands stacked as
        /// in RunPlotDVOC. The overall index pin + i × Pins picks the pixel by / 3 and the slot by
        /// % 3: with Pins 100, chip 2 and pin 5, index 205 gives x 68 and slot 1.
        /// </summary>
        void Sim_ChipBand()
        {
            Int32 Chips = dataGridView_Chips.Rows.Count;
            if (Chips == 0) return;
            Boolean isDelta = Settings.Default.SUB_IDEAL;
            Int32 Pins = getSettings(SDG_INT.SIM_PINS);

            // Width is Pins × Chips / 3 rounded up, three pins per pixel. Height is fixed at 1024,
            // so 4 × RowNum must fit within it.
            Bitmap bufferBMP = new Bitmap((Pins * Chips + 2) / 3, 1024);

            Double[,] ideal = GenIdealGray();
            CLF.InfoProgress("0");

            for (Int32 i = 0; i < Chips; i++)
            {
                CLF.InfoProgress(i + 1, Chips);
                // Column 2 holds the full path written by SimSelectChips.
                String pn = dataGridView_Chips.Rows[i].Cells[2].Value.ToString();
                using (BinaryReader bin = new BinaryReader(new FileStream(pn, FileMode.Open)))
                {
                    Int32[] header = CheckHeader(bin);
                    // A chip with a bad header is skipped, and its columns keep the bitmap's
                    // initial pixels.
                    if (header == null) continue;
                    Int32 RowNum = header[0], PinNum = header[1];
                    // A mismatch only warns. Extra pins are read but not drawn, because of the pin
                    // < Pins check, and missing pins leave the rest of that chip's columns unset.
                    if (PinNum != Pins) CLF.InfoCMD("Warning, Pin num is not matched!");
                    for (Int32 band = 0; band < 4; band++)
                    {
                        Int32 polarity = band % 2;
                        for (int row = 0; row < RowNum; row++)
                        {
                            for (int pin = 0; pin < PinNum; pin++)
                            {
                                Double db = bin.ReadDouble();
                                Int32 level;
                                if (polarity == 0) level = Math_PowerExtend.ReturnInRangeCLF(Convert.ToInt32((db - 9) * SCALE_GRAY), 255, 0);
                                else level = Math_PowerExtend.ReturnInRangeCLF(Convert.ToInt32((9 - db) * SCALE_GRAY), 255, 0);

                                // In deviation mode the brightness becomes (value − ideal gray of
                                // this row and polarity) × SCALE_DELTA + MIDDLE_DELTA, clamped. For example 0.05
                                // above ideal gives 133. The double is still read first, so the
                                // stream stays aligned. Row indexes ideal, so RowNum must not
                                // exceed 256.
                                if (isDelta) level = Math_PowerExtend.ReturnInRangeCLF(Convert.ToInt32((db - ideal[row, polarity]) * SCALE_DELTA + MIDDLE_DELTA), 255, 0);
 
                                if (pin < Pins)
                                    Color_PowerExtend.SetPixelCLF(bufferBMP, (pin + i * Pins) / 3, row + band * RowNum, level, (pin + i * Pins) % 3);
                            }
                        }
                    }
                }
            }
            // Example: 100 pins, 4 chips and deviation mode give "_100x4D", and then the sort
            // text, such as "-ABBA", is inserted.
            String bandFile = String_PowerExtend.FileInsertExtCLF(CRS.PN_ChipBandSimBMP, "_" + Pins + "x" + Chips + (isDelta ? "D" : ""));
            bufferBMP.Save(bandFile = String_PowerExtend.CheckAddFileNameCLF(String_PowerExtend.FileInsertExtCLF(bandFile, "-" + comboBox_SimSort.Text), true, "-"));
            bufferBMP.Dispose();
            CLF.InfoCMD("Image <" + bandFile + "> is Created!");
            ImageAnalysis(bandFile);
            CLF.InfoCMD("TAB:2");
            // ImageAnalysis has already run. Changing the grid text fires
            // comboBox_Grid_TextChanged, which re-plots with one grid interval per chip, since the
            // width is about Pins × Chips / 3.
            comboBox_Grid.Text = Chips.ToString();
            CLF.InfoProgress("100");
        }

        /// <summary>
        /// The header is 4 characters, two Int32 values and 4 characters. With the reader's default
        /// UTF-8 encoding, four ASCII characters take four bytes, so the header is 16 bytes. The
        /// stream is past the header whether the tags match or not.
        /// </summary>
        private Int32[] CheckHeader(BinaryReader bin)
        {
            String name = new String(bin.ReadChars(4));
            Int32 Row = bin.ReadInt32();
            Int32 Pin = bin.ReadInt32();
            String tag = new String(bin.ReadChars(4));
            CLF.InfoCMD(name + " " + Row + " " + Pin + " " + tag);
            if (name == "SDGB" && tag == "CYBR")
            {
                return new Int32[] { Row, Pin };
            }
            else return null;
        }

        /// <summary>
        /// Returns a 2×4 table of indexes from 0 to 3 for the sort name. Any other name gives 0, 1,
        /// 2, 3 in both rows.
        /// </summary>
        private Int32[,] GetFrameChop(String sort)
        {
            switch (sort)
            {
                case "AABB":
                    return new Int32[,] { { 0, 1, 2, 3 }, { 1, 0, 3, 2 } };
                case "ABBA":
                    return new Int32[,] { { 0, 3, 2, 1 }, { 1, 2, 3, 0 } };
                case "ABAB":
                    return new Int32[,] { { 0, 3, 0, 3 }, { 1, 2, 1, 2 } };
                default:
                    return new Int32[,] { { 0, 1, 2, 3 }, { 0, 1, 2, 3 } };
            }
        }

        private String GetFrameChopLabel(Int32 fcount)
        {
            String polar = (fcount % 2 == 0) ? "+" : "-";
            // The letter is the sort text's character at fcount modulo its length, and even counts
            // get "+": with "ABBA", fcount 5 gives "B-". Empty text makes the modulo divide by
            // zero.
            Char frame = comboBox_SimSort.Text.ToCharArray()[fcount % comboBox_SimSort.Text.Length];
            return frame + polar;
        }

        /// <summary>
        /// Each flag is true where the pattern has a B: "ABBA" gives false, true, true, false.
        /// Unknown patterns give all false.
        /// </summary>
        private Boolean[] GetLineChop(String lineChop)
        {
            switch (lineChop)
            {
                case "AABB":
                    return new Boolean[] { false, false, true, true };
                case "ABBA":
                    return new Boolean[] { false, true, true, false };
                case "ABAB":
                    return new Boolean[] { false, true, false, true };
                default:
                    return new Boolean[] { false, false, false, false };
            }
        }

        /// <summary>
        /// Builds ideal[gray, polarity] from adjacent gamma-table entries. Row 0 holds a letter and
        /// an index, where "P" means column 0 and anything else column 1; row 1 holds the voltage.
        /// Pairs with mixed polarity are skipped, and gray levels no same-polarity pair covers stay
        /// 0.
        /// </summary>
        Double[,] GenIdealGray()
        {
            Double[,] ideal = new Double[SET_GRAYNUM, 2];

            for (Int32 i = 0; i < (mGammaTable.GetLength(1) - 1); i++)
            {
                String strPN1 = mGammaTable[0, i], strPN2 = mGammaTable[0, i + 1];
                String strPV1 = mGammaTable[1, i], strPV2 = mGammaTable[1, i + 1];

                Boolean isP1 = strPN1.StartsWith("P"), isP2 = strPN2.StartsWith("P");
                // Both indexes must lie below SET_GRAYNUM, and mResTable must reach the higher
                // one; bad text makes Parse throw.
                Int32 PN1 = Int32.Parse(strPN1.Substring(1)), PN2 = Int32.Parse(strPN2.Substring(1));
                Double PV1 = Double.Parse(strPV1), PV2 = Double.Parse(strPV2);
                if (isP1 == isP2)
                {
                    Int32 p = isP1 ? 0 : 1;
                    Int32 pLow = (PN1 < PN2) ? PN1 : PN2, pHigh = (PN1 < PN2) ? PN2 : PN1;
                    Double vo = ideal[pLow, p] = (PN1 < PN2) ? PV1 : PV2, v1 = ideal[pHigh, p] = (PN1 < PN2) ? PV2 : PV1, rallTotal = 0;
                    // Between the endpoints, voltage follows the cumulative resistance. Example:
                    // indexes 0 to 3, voltages 10 and 13, resistances 1, 2 and 3 give 10.5 at
                    // index 1 and 11.5 at index 2. A total of 0 gives NaN or infinity, since
                    // dividing doubles does not throw.
                    for (Int32 j1 = pLow; j1 < pHigh; j1++) rallTotal += mResTable[j1];
                    Double delta = v1 - vo, rcur = 0;
                    for (Int32 j1 = pLow + 1; j1 < pHigh; j1++)
                    {
                        rcur += mResTable[j1 - 1];
                        ideal[j1, p] = delta * rcur / rallTotal + vo;
                    }
                }
            }

            return ideal;
        }
        private void Sim()
        {
            Int32 SimIndex = comboBox_Sim.SelectedIndex;
            switch (SimIndex)
            {
                case 0: Sim_ChipBand(); break;
                default: break;
            }
        }
        /// <summary>
        /// Replaces the chip list with one row per selected binary file, holding the name ChipN,
        /// the file name and the full path. With AUTO_SIM set, the simulation runs at once.
        /// </summary>
        private void SimSelectChips()
        {
            String[] pns = CLF.OpenFileWithEXT(new String[] { EXT_BIN }, true);
            if (pns == null) return;
            dataGridView_Chips.Rows.Clear();
            foreach (var pn in pns)
            {
                String chip = "Chip" + (dataGridView_Chips.Rows.Count + 1);
                dataGridView_Chips.Rows.Add(chip, Path.GetFileName(pn), pn);
            }
            if (Settings.Default.AUTO_SIM) Sim();
        }
    }
}
