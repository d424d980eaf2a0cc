/*
 * Builds simulated voltage data from shared form fields and writes it to text and binary files.
 * genGrayVoltage turns gamma tap voltages into a voltage for every gray in mGraySW, indexed [gray,
 * polarity, pool]. genPinSW draws per-pin offsets into mPinSW, and outputSourceData adds the two
 * per pin, or hands the work to a variant that also updates per-pin min, max, average and sum
 * files across runs. Because of these shared fields, the generators must run before any output or
 * plot, as genOutputOne does. calcAMM and outputPinAnalysis separately reduce one-value-per-line
 * measurement files to per-gray averages, extremes and differences.
 */
#region Using Directives

using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

#endregion

namespace PriveLio
{
    public partial class SourceDataGen : Form
    {
        #region -- Private functions --

        /// <summary>
        /// Generate gray-level-voltage mapping.
        /// </summary>
        /// <param name="output">show messge in CMD panel</param>
        private void genGrayVoltage(bool output = true)
        {
            if (output)
            {
                CLF.InfoOut("Gray Level:\r\n", CLF.TYPE_NEWLINE.NONE);
            }
            // Each pass takes two neighbouring columns of mGammaTable. Row 0 holds a label: its
            // first character marks polarity ('P' is positive) and the rest is a gray index. Row 1
            // holds that tap's voltage. The loop stops one column early so that posnStart + 1
            // stays in range.
            for (int posnStart = 0; posnStart < mGammaTable.GetLength(1) - 1; posnStart++)
            {
                string grayStart = mGammaTable[0, posnStart];
                string grayEnd = mGammaTable[0, posnStart + 1];
                string voltageStart = mGammaTable[1, posnStart];
                string voltageEnd = mGammaTable[1, posnStart + 1];

                // Any label not starting with "P" counts as the other polarity; int.Parse throws
                // if the text after the first character is not a number.
                bool isPositiveStart = grayStart.StartsWith("P");
                bool isPositiveEnd = grayEnd.StartsWith("P");
                int n1 = int.Parse(grayStart.Substring(1));
                int n2 = int.Parse(grayEnd.Substring(1));
                double v1 = double.Parse(voltageStart);
                double v2 = double.Parse(voltageEnd);
                // A pair whose two ends differ in polarity is skipped entirely, so no
                // interpolation runs across the boundary between the two halves of the table.
                if (isPositiveStart == isPositiveEnd)
                {
                    // Polarity 0 is positive and 1 the other; it is the middle index of mGraySW,
                    // whose last index is the pool (0 for A, 1 for B).
                    int polarity = isPositiveStart ? 0 : 1;
                    int st, ed;
                    double srtAV, endAV, srtBV, endBV;
                    // Each tap has its own swing in mGammaSWA and mGammaSWB at the column's
                    // position, so both arrays need at least as many entries as the table has
                    // columns.
                    double aGS = mGammaSWA[posnStart];
                    double aGE = mGammaSWA[posnStart + 1];
                    double bGS = mGammaSWB[posnStart];
                    double bGE = mGammaSWB[posnStart + 1];
                    double VDDE = mDictSource["VDDA"];
                    double VSSE = mDictSource["VSSA"];
                    // Each pool's rails are the base rails shifted by that pool's voltage swing:
                    // index 1 moves the upper rail and index 0 the lower. CalcVoltageMapping
                    // receives both the shifted and the base rails.
                    double VDDA = VDDE + mVoltageSWA[1];
                    double VDDB = VDDE + mVoltageSWB[1];
                    double VSSA = VSSE + mVoltageSWA[0];
                    double VSSB = VSSE + mVoltageSWB[0];

                    // The ends are stored so that st < ed whichever way the table runs. In the
                    // else branch each voltage keeps its own tap's swing (v2 with aGE, v1 with
                    // aGS). Equal indices also take this branch, giving st == ed and nothing to
                    // interpolate.
                    if (n1 < n2)
                    {
                        st = n1;
                        ed = n2;
                        mGraySW[st, polarity, 0] = srtAV = this.CalcVoltageMapping(v1, VDDA, VSSA, VDDE, VSSE) + aGS;
                        mGraySW[ed, polarity, 0] = endAV = this.CalcVoltageMapping(v2, VDDA, VSSA, VDDE, VSSE) + aGE;
                        mGraySW[st, polarity, 1] = srtBV = this.CalcVoltageMapping(v1, VDDB, VSSB, VDDE, VSSE) + bGS;
                        mGraySW[ed, polarity, 1] = endBV = this.CalcVoltageMapping(v2, VDDB, VSSB, VDDE, VSSE) + bGE;
                    }
                    else
                    {
                        st = n2;
                        ed = n1;
                        mGraySW[st, polarity, 0] = srtAV = this.CalcVoltageMapping(v2, VDDA, VSSA, VDDE, VSSE) + aGE;
                        mGraySW[ed, polarity, 0] = endAV = this.CalcVoltageMapping(v1, VDDA, VSSA, VDDE, VSSE) + aGS;
                        mGraySW[st, polarity, 1] = srtBV = this.CalcVoltageMapping(v2, VDDB, VSSB, VDDE, VSSE) + bGE;
                        mGraySW[ed, polarity, 1] = endBV = this.CalcVoltageMapping(v1, VDDB, VSSB, VDDE, VSSE) + bGS;
                    }

                    // R is the sum of mResTable[st..ed-1]. It is 0 when st == ed, and the fill
                    // loop below then never runs.
                    double R = 0;
                    for (int i = st; i < ed; i++)
                    {
                        R += mResTable[i];
                    }
                    double diffAV = endAV - srtAV;
                    double diffBV = endBV - srtBV;
                    double tempR = 0;
                    // Grays strictly between the taps get the voltage difference split in
                    // proportion to the resistance passed so far. Example: st=0, ed=3 and
                    // resistances 1, 2, 1 give R=4, so gray 1 gets srt + diff*1/4 and gray 2 gets
                    // srt + diff*3/4.
                    for (int i = st + 1; i < ed; i++)
                    {
                        tempR += mResTable[i - 1];
                        mGraySW[i, polarity, 0] = diffAV * (tempR) / R + srtAV;
                        mGraySW[i, polarity, 1] = diffBV * (tempR) / R + srtBV;
                    }
                    if (output)
                    {
                        CLF.InfoOut(("Gray " + st + " to Gray " + ed + " R = " + ((R == -1) ? "OPEN" : R.ToString()) + "\n"), CLF.TYPE_NEWLINE.NONE);
                        // The #.###### format prints a value of exactly 0 as an empty string,
                        // while dV uses default formatting.
                        CLF.InfoOut("    A: Low = " + srtAV.ToString("#.######") + ", High = " + endAV.ToString("#.######") + ", dV = " + diffAV + "\n", CLF.TYPE_NEWLINE.NONE);
                        CLF.InfoOut("    B: Low = " + srtBV.ToString("#.######") + ", High = " + endBV.ToString("#.######") + ", dV = " + diffBV + "\n", CLF.TYPE_NEWLINE.NONE);
                    }
                }
            }
        }

        /// <summary>
        /// Generate pin swing.
        /// </summary>
        /// <param name="output">show messge in CMD panel</param>
        private void genPinSW(bool output = true)
        {
            // mPinSW is reallocated on every call, so earlier pin swings are discarded and its
            // length follows the current PINS setting.
            int pins = getSettings(SDG_INT.PINS);
            mPinSW = new double[pins];
            // The new array goes to RND by ref, together with the PSTD setting, to be filled with
            // Gaussian values.
            RND.GetMultiGaussianRand(ref mPinSW, getSettings(SDG_DOUBLE.PSTD));
            if (output)
            {
                CLF.InfoOut("Pin Swing:\n", CLF.TYPE_NEWLINE.NONE);
                CLF.InfoOut("Max Deviation: " + RND.GetMaxDeviation(ref mPinSW) + "\r\n", CLF.TYPE_NEWLINE.NONE);
                for (int i = 0; i < mPinSW.Length; i++)
                {
                    // Pins are printed numbered from 1, while the array index starts at 0.
                    CLF.InfoOut("pin " + (i + 1) + ": " + mPinSW[i], CLF.TYPE_NEWLINE.NEW_LINE);
                }
                CLF.InfoOut("\r\n", CLF.TYPE_NEWLINE.NONE);
            }
        }

        /// <summary>
        /// Polynomial weight of the pin error at the given gray voltage.
        /// </summary>
        private double calcGrayErrorWeight(double grayV, ref double[] para)
        {
            // Both tables have nine entries, so para needs at least nine values. Each term's
            // coefficient is coefN[i] plus para[i] scaled by coefP[i], so a term whose coefP entry
            // is 0 is fixed.
            double[] coefP = { 0.4, 0.2, 0, 0.2, 0, 0, 0, 0, 0.8 };
            double[] coefN = { 0.8, -0.1, 0, 0, 0, 0, 0, 0, 1 };

            // y is 0 at grayV 9 and 1 at grayV 18. Example: at grayV 9 only the constant term
            // counts, because Math.Pow(0, 0) is 1, so para[0] = 0.5 gives a weight of 0.5*0.4 +
            // 0.8 = 1.0.
            double y = (grayV - 9) / 9.0;
            double result = 0;
            for (int i = 0; i < coefP.Length; i++)
            {
                double cof = para[i] * coefP[i] + coefN[i];
                result += Math.Pow(y, i) * cof;
            }
            return result;
        }

        /// <summary>
        /// Generate measurement swing.
        /// </summary>
        private double[] genMeasurementSW()
        {
            // A fresh array and seed are made on each call, so each call gets its own noise;
            // outputSourceData calls this once per gray.
            double[] msw = new double[getSettings(SDG_INT.PINS)];
            int mseed = RND.GetRandomSeed();
            RND.GetMultiGaussianRandWithSeed(ref msw, getSettings(SDG_DOUBLE.MSTD), mseed, 0);
            return msw;
        }



        /// <summary>
        /// Calculate average, max_hl, min_hl from file which gray data recorded in. 
        /// </summary>
        /// <param name="pn">measurement file path</param>
        /// <returns>averages, maxima, minima and largest deviations; null if the data is malformed</returns>
        private double[][] calcAMM(string pn)
        {
            // The file must hold exactly 2 * SET_GRAYNUM * pins numeric lines: a first block with
            // pins lines per gray, then a second block in the same order. Anything shorter, longer
            // or unparsable yields null.
            using (StreamReader streamReader = new StreamReader(pn))
            {
                int pins = getSettings(SDG_INT.PINS);  // The amount of pins
                int gray = SET_GRAYNUM;     // The amount of gray-level
                int total = gray * 2;   // The amount of all dies 
                // grayData keeps the first block so that each second-block value can be paired
                // with the first-block value for the same gray and pin.
                double[,] grayData = new double[gray, pins];
                // The step1, max1 and min1 arrays have two halves: indexes below gray hold
                // first-block statistics and indexes from gray up hold the second block's. The vl
                // arrays hold per-gray statistics of the first-minus-second differences.
                double[] step1Value = new double[total];
                double[] max1Value = new double[total];
                double[] min1Value = new double[total];
                double[] vlStep2Value = new double[gray];
                double[] vlMax2Value = new double[gray];
                double[] vlMin2Value = new double[gray];
                // aL starts at 0 and ends as the widest distance from a per-gray average seen over
                // all grays: [0] for second-block values, [1] for the differences.
                double[] aL = new double[2];

                // Gamma-votage-vide//
                for (int k = 0; k < gray; k++)
                {
                    double tempGrayAve = 0;
                    double tempMax = double.MinValue;
                    double tempMin = double.MaxValue;
                    for (int p = 0; p < pins; p++)
                    {
                        double tempV;
                        // At end of file ReadLine returns null and TryParse fails, so a short file
                        // returns null. Parsing uses the current culture.
                        if (double.TryParse(streamReader.ReadLine(), out tempV))
                        {
                            // The helper receives tempMax and tempMin by ref; its return value is
                            // what gets stored and summed.
                            tempGrayAve += grayData[k, p] = Math_PowerExtend.CheckSetMaxMinPassCLF(tempV, ref tempMax, ref tempMin);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    double ave = tempGrayAve / pins;
                    step1Value[k] = ave;
                    max1Value[k] = tempMax;
                    min1Value[k] = tempMin;
                }

                // H/L-level data //
                for (int k = 0; k < gray; k++)
                {
                    double aveHL = 0;
                    double tempMax = double.MinValue;
                    double tempMin = double.MaxValue;
                    double rms = 0;
                    double tempRMSmax = double.MinValue;
                    double tempRMSmin = double.MaxValue;
                    for (int p = 0; p < pins; p++)
                    {
                        double tempV2;
                        if (double.TryParse(streamReader.ReadLine(), out tempV2))
                        {
                            aveHL += Math_PowerExtend.CheckSetMaxMinPassCLF(tempV2, ref tempMax, ref tempMin);
                            // Each difference uses the stored first-block value for the same gray
                            // and pin, and its sum and extremes are tracked apart from the raw
                            // second-block values.
                            rms += Math_PowerExtend.CheckSetMaxMinPassCLF(grayData[k, p] - tempV2, ref tempRMSmax, ref tempRMSmin);
                        }
                        else
                        {
                            return null;
                        }
                    }
                    double aveVHL = aveHL / pins;
                    double aveRMSVHL = rms / pins;
                    step1Value[gray + k] = aveVHL;
                    max1Value[gray + k] = tempMax;
                    min1Value[gray + k] = tempMin;

                    vlStep2Value[k] = aveRMSVHL;
                    vlMax2Value[k] = tempRMSmax;
                    vlMin2Value[k] = tempRMSmin;

                    // Example: an average of 2.0 with max 2.3 and min 1.6 offers 0.3 and 0.4, so
                    // aL[0] becomes at least 0.4.
                    aL[0] = Math_PowerExtend.ReturnLargerCLF(Math_PowerExtend.ReturnLargerCLF(aL[0], tempMax - aveVHL), aveVHL - tempMin);
                    aL[1] = Math_PowerExtend.ReturnLargerCLF(Math_PowerExtend.ReturnLargerCLF(aL[1], tempRMSmax - aveRMSVHL), aveRMSVHL - tempRMSmin);
                }

                // Lines left over after both blocks mean the layout does not match the pin and
                // gray counts, so the whole result is dropped.
                if (streamReader.EndOfStream)
                {
                    // outputAMM depends on this order: rows 0 to 2 are averages, maxima and minima
                    // for both blocks, rows 3 to 5 the same for the differences, and row 6 is aL.
                    return new double[][] 
                    { 
                        step1Value, max1Value, min1Value , 
                        vlStep2Value, vlMax2Value, vlMin2Value, 
                        aL 
                    };
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Calculate rms, ave data.
        /// </summary>
        /// <param name="ave">data return</param>
        /// <param name="rms">data return</param>
        /// <param name="pinGray">data input</param>
        private void calcRMS(ref double[] ave, ref double[,] rms, ref double[,] pinGray)
        {
            // Sizes come from rms, not pinGray: the gray count is rms's column count, and pinGray
            // needs twice as many columns. Example: with 256 columns in rms, result column 3 is
            // pinGray column 3 minus column 259.
            int halfGray = rms.GetLength(1);
            int pins = rms.GetLength(0);
            for (int i = 0; i < halfGray; i++)
            {
                double[] diff = new double[pins];
                for (int j = 0; j < pins; j++)
                {
                    rms[j, i] = diff[j] = pinGray[j, i] - pinGray[j, i + halfGray];
                }
                // ave[i] is the mean difference over all pins for gray i; the caller later
                // subtracts it from each pin's difference.
                ave[i] = diff.Average();
            }
        }

        private bool outputPinAnalysis(string pn)
        {
            // The file is read as 2 * SET_GRAYNUM blocks of pins lines, gray by gray. vA is
            // indexed [pin, gray], and pA holds each gray's mean over pins.
            int gray = 2 * SET_GRAYNUM;
            int halfGray = SET_GRAYNUM;
            int pins = getSettings(SDG_INT.PINS);
            double[,] vA = new double[pins, gray];
            double[] pA = new double[gray];
            using (StreamReader sr = new StreamReader(pn))
            {
                // The loop makes at most one full pass, and any line left after it is a length
                // error. An empty file skips the pass, leaving every value at zero.
                while (!sr.EndOfStream)
                {
                    for (int k = 0; k < gray; k++)
                    {
                        double[] temp = new double[pins];
                        for (int q = 0; q < pins; q++)
                        {
                            string s = sr.ReadLine();
                            // A line that fails to parse ends the analysis with false before any
                            // output file is written.
                            if (StringParse_PowerExtend.TryParseCLF(s, out temp[q], Properties.Resources.MSG_ERROR_DATA))
                            {
                                vA[q, k] = temp[q];
                            }
                            else
                            {
                                return false;
                            }
                        }
                        pA[k] = temp.Average();
                    }
                    if (!sr.EndOfStream)
                    {
                        CLF.InfoOut(Properties.Resources.MSG_ERROR_DATALEN, CLF.TYPE_NEWLINE.NONE);
                        return false;
                    }
                }
            }
            double[,] rms = new double[pins, halfGray];
            double[] ave = new double[halfGray];
            // calcRMS must run before the loop below, because that loop subtracts pA from vA in
            // place and calcRMS needs the raw values.
            this.calcRMS(ref ave, ref rms, ref vA);
            using (StreamWriter swSW = new StreamWriter(String_PowerExtend.FileInsertExtCLF(pn, "-pinsw")))
            {
                // gamma swing //
                swSW.WriteLine("Votage: " + string.Join(" ", pA));
                for (int q = 0; q < pins; q++)
                {
                    swSW.Write("Pin-" + (q + 1) + ": ");
                    for (int k = 0; k < gray; k++)
                    {
                        // The compound assignment stores the deviation back into vA, so
                        // plotPinAnalysis receives each pin's offset from the gray mean rather
                        // than the read values.
                        swSW.Write((vA[q, k] -= pA[k]).ToString("G6") + " ");
                    }
                    swSW.WriteLine();
                }
            }
            using (StreamWriter swRMS = new StreamWriter(String_PowerExtend.FileInsertExtCLF(pn, "-rmssw")))
            {
                // deviation (ave-v) //
                swRMS.WriteLine("Votage: " + string.Join(" ", pA));
                for (int q = 0; q < pins; q++)
                {
                    swRMS.Write("Pin-" + (q + 1) + ": ");
                    for (int k = 0; k < halfGray; k++)
                    {
                        // Each entry is the pin's first-half-minus-second-half difference less
                        // that gray's mean difference over pins; rms is changed in place.
                        swRMS.Write((rms[q, k] -= ave[k]).ToString("G6") + " ");
                    }
                    swRMS.WriteLine();
                }
            }
            plotPinAnalysis(ref vA, ref pA);
            CLF.InfoOut("CMD:Pin Analysis is done!", CLF.TYPE_NEWLINE.NONE);
            // Only the -pinsw file name is reported, though the -rmssw file is written beside it.
            CLF.InfoOut("CMD:File <" + String_PowerExtend.FileInsertExtCLF(pn, "-pinsw") + "> is created.", CLF.TYPE_NEWLINE.NONE);
            return true;
        }

        private void outputSourceDataWithStatistic()
        {
            // The two pool suffixes and the four statistic kinds combine into eight statistics
            // files named after the counter file.
            string[] AHL_BHL = { "-AHL", "-BHL" };
            string[] MSTATE = { "-MIN", "-MAX", "-AVG", "-ALL" };

            // the file for source data //
            string pnSD = "cyberSourceData.bin";

            // the file for statistics //
            string pnStatistics = "cyberStatistics.sta";
            // initial, check, create statistics file //
            int round = this.checkCreateStatisticsFile(pnStatistics, ref AHL_BHL, ref MSTATE, " ");

            // create file for source data if need, if file existed change to default path //
            using (BinaryWriter bwSD = CLF.CheckAddBinaryWriterCLF(ref pnSD))
            {
                // pnSD is passed by ref to the writer helper, so the log entry and the text file
                // names use whatever path that call leaves in it.
                this.outputLogData(pnSD);
                pnSD = String_PowerExtend.FileChangeExtCLF(pnSD, EXT_RAW);
                for (int hl = 0; hl < 2; hl++)
                {
                    // The readers open the current statistics files, and the writers go to the
                    // same names plus EXT_TMP. The old values stay readable until
                    // renameStatisticsFile swaps the new files in after both pools.
                    StreamReader[] sr = new StreamReader[MSTATE.Length];
                    StreamWriter[] sw = new StreamWriter[MSTATE.Length];
                    using (sr[0] = new StreamReader(String_PowerExtend.FileInsertExtCLF(pnStatistics, AHL_BHL[hl] + MSTATE[0])))
                    {
                        using (sr[1] = new StreamReader(String_PowerExtend.FileInsertExtCLF(pnStatistics, AHL_BHL[hl] + MSTATE[1])))
                        {
                            using (sr[2] = new StreamReader(String_PowerExtend.FileInsertExtCLF(pnStatistics, AHL_BHL[hl] + MSTATE[2])))
                            {
                                using (sr[3] = new StreamReader(String_PowerExtend.FileInsertExtCLF(pnStatistics, AHL_BHL[hl] + MSTATE[3])))
                                {
                                    using (sw[0] = new StreamWriter(String_PowerExtend.FileInsertExtCLF(pnStatistics, AHL_BHL[hl] + MSTATE[0]) + EXT_TMP))
                                    {
                                        using (sw[1] = new StreamWriter(String_PowerExtend.FileInsertExtCLF(pnStatistics, AHL_BHL[hl] + MSTATE[1]) + EXT_TMP))
                                        {
                                            using (sw[2] = new StreamWriter(String_PowerExtend.FileInsertExtCLF(pnStatistics, AHL_BHL[hl] + MSTATE[2]) + EXT_TMP))
                                            {
                                                using (sw[3] = new StreamWriter(String_PowerExtend.FileInsertExtCLF(pnStatistics, AHL_BHL[hl] + MSTATE[3]) + EXT_TMP))
                                                {
                                                    using (StreamWriter swSD = new StreamWriter(String_PowerExtend.FileInsertExtCLF(pnSD, AHL_BHL[hl])))
                                                    {
                                                        // As in outputSourceData, hl picks the pool, so each file holds its own
                                                        // pool's positive-polarity grays.
                                                        int pool = hl % 2, high_low = hl / 2;
                                                        string[][] cells = new string[4][];
                                                        int dotsPinSW = this.mPinSW.Length;
                                                        bool isRawData = this.getSettings(SDG_BOOL.RAW_DATA);
                                                        // Each gray reads one row from each of the four
                                                        // files. A row's columns are pins, so every row
                                                        // needs at least mPinSW.Length values.
                                                        for (int i = 0; i < this.mGraySW.GetLength(0); i++)
                                                        {
                                                            // Gray level round //
                                                            for (int j = 0; j < 4; j++)
                                                            {
                                                                string line = sr[j].ReadLine();
                                                                // If a file runs out of rows, cells[j] keeps the
                                                                // previous gray's values; on the first gray it stays
                                                                // null.
                                                                if (line != null)
                                                                {
                                                                    cells[j] = line.Split(' ');
                                                                }
                                                            }
                                                            if (!isRawData)
                                                            {
                                                                swSD.Write("GRAY-" + i + " ");
                                                            }
                                                            for (int p = 0; p < this.mPinSW.Length; p++)
                                                            {
                                                                // Pin round // 
                                                                double v1 = this.mGraySW[i, high_low, pool] + this.mPinSW[p];
                                                                if (isRawData)
                                                                {
                                                                    swSD.WriteLine(v1.ToString("G6"));
                                                                }
                                                                else
                                                                {
                                                                    swSD.Write(v1 + " ");
                                                                }
                                                                // Unlike outputSourceData, no gray weight or
                                                                // measurement noise is added: the value is the gray
                                                                // voltage plus the pin swing. The binary file gets
                                                                // bare doubles with no header.
                                                                bwSD.Write(v1);

                                                                double[] nv = new double[4];
                                                                double t1 = double.Parse(cells[0][p]);
                                                                // A stored 0 counts as no minimum yet, because new
                                                                // files are filled with zeros. Example: stored 0 and
                                                                // v1 3.2 give 3.2, while stored 2.9 keeps 2.9.
                                                                nv[0] = t1 == 0 ? v1 : (v1 < t1) ? v1 : t1;
                                                                double t2 = double.Parse(cells[1][p]);
                                                                nv[1] = (v1 > t2) ? v1 : t2;
                                                                double t3 = double.Parse(cells[2][p]);
                                                                // This is a running mean over rounds. Example: round
                                                                // 2, stored 3.0 and v1 3.6 give (3.0*2 + 3.6)/3 =
                                                                // 3.2.
                                                                nv[2] = ((t3 * round) + v1) / (round + 1);
                                                                double t4 = double.Parse(cells[3][p]);
                                                                // The -ALL file keeps a running sum of every value
                                                                // produced for this gray and pin.
                                                                nv[3] = t4 + v1;

                                                                for (int k = 0; k < 4; k++)
                                                                {
                                                                    sw[k].Write(nv[k]);
                                                                    // Values are separated by spaces and the last pin
                                                                    // ends the row, keeping one row per gray as the next
                                                                    // round expects.
                                                                    if (p == dotsPinSW - 1)
                                                                    {
                                                                        sw[k].WriteLine();
                                                                    }
                                                                    else
                                                                    {
                                                                        sw[k].Write(" ");
                                                                    }
                                                                }
                                                            }
                                                            if (!isRawData)
                                                            {
                                                                swSD.WriteLine();
                                                            }
                                                        } // end of Gray loop //
                                                    } // end of src //
                                                } // end of all //
                                            } // end of avg //
                                        } // end of max //
                                    } // end of min //
                                } // end of all //
                            } // end of avg //
                        } // end of max //
                    } // end of min //
                } // end of hl/ah //
                // The temporary files replace the current ones only after both pools are done; the
                // previous files are kept as .bak.
                this.renameStatisticsFile(pnStatistics, ref AHL_BHL, ref MSTATE, EXT_TMP, EXT_STA);
                using (StreamWriter sw = new StreamWriter(pnStatistics))
                {
                    // The counter becomes round+1, which the next call uses as the number of
                    // earlier rounds in the running mean.
                    sw.WriteLine((round + 1));
                }
            } // end of bw
        }

        private void outputSourceData()
        {
            // if need to record statistics //
            if (this.getSettings(SDG_BOOL.STATISTICS))
            {
                // With statistics on, the other method handles all output, and the gray weight and
                // measurement noise below are not applied.
                this.outputSourceDataWithStatistic();
                return;
            }
            string[] AHL_BHL = { "-AHL", "-BHL" };
            bool isRawData = this.getSettings(SDG_BOOL.RAW_DATA);
            bool isHumanReadable = Properties.Settings.Default.HR_CURVE;
            string pathSD = "CyberSD.bin";
            if (Properties.Settings.Default.NAME_WITH_SETTING)
            {
                // With NAME_WITH_SETTING, the name carries the current settings. For example, gray
                // text 256 and pins text 8 give a name starting _256_8CH, followed by -gd and -pd
                // parts. -vd appears only with VSTD_SELF, and -md only when MSTD is non-zero.
                string name = "_" + this.textBox_Gray.Text + "_" + this.comboBox_PINS.Text + "CH";
                if (Properties.Settings.Default.VSTD_SELF)
                {
                    name += ("-vd" + Math_PowerExtend.SlimNumCLF(this.getSettings(SDG_DOUBLE.VSTD)));
                }
                name += string.Format("-gd{0}-pd{1}", Math_PowerExtend.SlimNumCLF(this.getSettings(SDG_DOUBLE.GSTD)), Math_PowerExtend.SlimNumCLF(this.getSettings(SDG_DOUBLE.PSTD)));
                if (this.getSettings(SDG_DOUBLE.MSTD) != 0)
                {
                    name += "-md" + Math_PowerExtend.SlimNumCLF(this.getSettings(SDG_DOUBLE.MSTD));
                }
                pathSD = String_PowerExtend.FileInsertExtCLF(pathSD, name);
            }
            using (BinaryWriter bw = CLF.CheckAddBinaryWriterCLF(ref pathSD))
            {
                this.outputLogData(pathSD);
                // The binary writer keeps the path it opened. pathSD then switches to the text
                // extension, EXT_RAW for raw output or EXT_SDT otherwise, and each pool's suffix
                // goes before its last dot.
                pathSD = String_PowerExtend.FileChangeExtCLF(pathSD, isRawData ? EXT_RAW : EXT_SDT);
                double[] err_para = new double[9];
                // The nine error parameters are drawn once per call, so the same weight curve
                // applies to both pools, both polarities and all grays.
                RND.GetMultiGaussianRandWithMean(ref err_para, 0.5, 0.5);
                // The header is four characters, the gray count and pin count as ints, then four
                // more characters. After it come doubles ordered by pool, polarity, gray and pin,
                // 2 * 2 * grays * pins in all.
                bw.Write("SDGB".ToCharArray());
                bw.Write(this.mGraySW.GetLength(0));
                bw.Write(this.mPinSW.Length);
                bw.Write("CYBR".ToCharArray());
                for (int hl = 0; hl < 2; hl++)
                {
                    using (StreamWriter sw = new StreamWriter(pathSD.Insert(pathSD.LastIndexOf('.'), AHL_BHL[hl])))
                    {
                        int pool = hl;  //目前是固定的，而且之后的输出也是固定的，为了方便保留
                        // Both polarities go into the same pool file, positive first, so each
                        // GRAY-i label appears twice in a text file.
                        for (int high_low = 0; high_low < 2; high_low++)
                        {
                            for (int i = 0; i < this.mGraySW.GetLength(0); i++)
                            {
                                // Gray level //
                                double[] msw = this.genMeasurementSW();
                                if (msw == null)
                                {
                                    return;
                                }
                                // With HR_CURVE the pin swing is scaled by the polynomial weight
                                // at this gray's voltage; otherwise it is scaled by 1.
                                double error_gray_weight = isHumanReadable ? this.calcGrayErrorWeight(this.mGraySW[i, high_low, pool], ref err_para) : 1;
                                if (!isRawData)
                                {
                                    sw.Write("GRAY-" + i + " ");
                                }
                                for (int p = 0; p < this.mPinSW.Length; p++)
                                {
                                    // Pin dots //
                                    double ps = this.mPinSW[p] * error_gray_weight + msw[p];
                                    // The value is the gray voltage plus the weighted pin swing
                                    // plus this gray's measurement noise.
                                    double v1 = this.mGraySW[i, high_low, pool] + ps;
                                    if (isRawData)
                                    {
                                        // Raw output puts one G6 value per line with no labels;
                                        // otherwise each gray is one labelled line of values at
                                        // default precision.
                                        sw.WriteLine(v1.ToString("G6"));
                                    }
                                    else
                                    {
                                        sw.Write(v1 + " ");
                                    }
                                    bw.Write(v1);
                                }
                                if (!isRawData)
                                {
                                    sw.WriteLine();
                                }
                            } // end of gray loop
                        } // end of a/b swing loop 
                    } // end hl
                }
            }
        }
        private void outputLogData(string pn)
        {
            // Logging stops here when OUTPUT_LOG is off or no pin swing exists yet. mGammaSWA must
            // be non-empty, since Average throws on an empty sequence.
            if (!getSettings(SDG_BOOL.OUTPUT_LOG) || this.mPinSW == null)
            {
                return;
            }
            string pnLogOutRndData = "cyberOutputRandLog";
            // The true argument opens the log for appending, so each call adds a block of six
            // lines to the same file.
            using (StreamWriter swOutputRandLog = new StreamWriter(pnLogOutRndData + EXT_LOG, true))
            {
                swOutputRandLog.WriteLine(pn + ", Time: " + DateTime.Now);
                swOutputRandLog.WriteLine(this.mGammaSWA.Average());
                swOutputRandLog.WriteLine(string.Join(" ", this.mGammaSWA));
                swOutputRandLog.WriteLine(this.mPinSW.Average());
                swOutputRandLog.WriteLine(string.Join(" ", this.mPinSW));
                swOutputRandLog.WriteLine();
            }
        }
        private void outputAMM(string pn, ref double[][] valueAMM)
        {
            bool isMultiple = false;
            // A MULTI prefix is stripped from the path and switches every output file to append
            // mode, so repeated calls add one line each.
            if (pn.StartsWith("MULTI"))
            {
                pn = pn.Substring(5);
                isMultiple = true;
            }
            string[] strMaxAveMin = { "_avg", "_max", "_min" };
            string[] strVHLVL = { "_vh", "_vl", "_rms" };
            int gray = SET_GRAYNUM; // 256 gray each UD/LR
            for (int indexVHLVL = 0; indexVHLVL < 3; indexVHLVL++)
            {
                // The three outputs read different parts of valueAMM: _vh uses rows 0 to 2 from
                // offset 0, _vl the same rows from offset gray, and _rms rows 3 to 5 from offset
                // 0. Row 6 is not written.
                int posnUDLR = (indexVHLVL % 2) * gray;
                int posMMA = (indexVHLVL / 2) * 3;
                // The suffix order _avg, _max, _min matches the average, maximum, minimum order
                // that calcAMM returns.
                for (int posnMaxAveMin = 0; posnMaxAveMin < 3; posnMaxAveMin++)
                {
                    string[] temp = new string[gray];
                    for (int i = 0; i < gray; i++)
                    {
                        temp[i] = valueAMM[posMMA + posnMaxAveMin][posnUDLR + i].ToString("G6");
                    }
                    if (isMultiple)
                    {
                        // The suffix goes before the last four characters, so data.txt becomes
                        // data_vh_avg.txt. The path is expected to end in a four-character
                        // extension.
                        using (StreamWriter sw = new StreamWriter(pn.Insert(pn.Length - 4, strVHLVL[indexVHLVL] + strMaxAveMin[posnMaxAveMin]), true))
                        {
                            sw.WriteLine(string.Join(" ", temp));
                        }
                    }
                    else
                    {
                        using (StreamWriter sw = new StreamWriter(pn.Insert(pn.Length - 4, strVHLVL[indexVHLVL] + strMaxAveMin[posnMaxAveMin])))
                        {
                            sw.WriteLine(string.Join(" ", temp));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// The order matters: genGrayVoltage reads the gamma swings set by genGammaSW, and
        /// outputSourceData reads both mGraySW and mPinSW.
        /// </summary>
        private void genOutputOne(bool output = false)
        {
            // output defaults to false here, so a full run prints nothing to the command panel.
            this.genGammaSW(output);
            this.genGrayVoltage(output);
            this.genPinSW(output);
            this.outputSourceData();
        }
        /// <summary>
        /// A readable count in the counter file is returned as is, and the existing statistics
        /// files are kept, while their rows hold a column for every pin. Otherwise the counter is
        /// reset to 0 and every file is refilled with gray rows of zero-valued pin columns.
        /// </summary>
        private int checkCreateStatisticsFile(string pnStatistics, ref string[] EXT_ABPN, ref string[] EXT_MMAA, string INFO_SPLIT)
        {
            int round = 0;
            // The early return needs a readable counter and a first row in the first pool and
            // statistic file with at least as many columns as pins; only that one file is checked.
            // If the counter parses but that file is missing or empty, File.ReadLines or First
            // throws.
            if (File.Exists(pnStatistics))
            {
                using (StreamReader sr = new StreamReader(pnStatistics))
                {
                    // Files left by a run with fewer pins lack columns, so they are refilled.
                    if (int.TryParse(sr.ReadLine(), out round)
                        && File.ReadLines(String_PowerExtend.FileInsertExtCLF(pnStatistics, EXT_ABPN[0] + EXT_MMAA[0])).First().Split(' ').Length >= this.mPinSW.Length)
                    {
                        return round;
                    }
                    else
                    {
                        round = 0;
                    }
                }
            }
            // This write comes after the reader's using block has closed, so the counter file is
            // no longer held open.
            using (StreamWriter sw = new StreamWriter(pnStatistics))
            {
                sw.WriteLine(0);
            }
            // mPinSW and mGraySW must be set before this runs, because their sizes give the column
            // and row counts.
            int len_pins = this.mPinSW.Length;
            int len_gray = this.mGraySW.GetLength(0);
            for (int i = 0; i < EXT_ABPN.Length; i++)
            {
                for (int j = 0; j < EXT_MMAA.Length; j++)
                {
                    using (StreamWriter sw = new StreamWriter(String_PowerExtend.FileInsertExtCLF(pnStatistics, EXT_ABPN[i] + EXT_MMAA[j])))
                    {
                        // Each file gets one row per gray of len_pins zeros joined by INFO_SPLIT;
                        // for example, three pins and a space give 0 0 0.
                        for (int k1 = 0; k1 < len_gray; k1++)
                        {
                            for (int k2 = 0; k2 < len_pins; k2++)
                            {
                                sw.Write("0");
                                if (k2 == len_pins - 1)
                                {
                                    sw.WriteLine();
                                }
                                else
                                {
                                    sw.Write(INFO_SPLIT);
                                }
                            }
                        }
                    }
                }
            }
            return 0;
        }
        private int renameStatisticsFile(string pnStatistics, ref string[] EXT_ABPN, ref string[] EXT_MMAA, string EXT_IN, string EXT_OUT)
        {
            // For each pool and statistic, any old .bak is removed, the current file becomes .bak,
            // and the EXT_IN file moves to the same name with its extension replaced by EXT_OUT.
            for (int i = 0; i < EXT_ABPN.Length; i++)
            {
                for (int j = 0; j < EXT_MMAA.Length; j++)
                {
                    string temp = String_PowerExtend.FileInsertExtCLF(pnStatistics, EXT_ABPN[i] + EXT_MMAA[j]);
                    // File.Move throws when its target exists, so the stale backup is deleted
                    // first and the current file is moved aside before the new file is moved in.
                    if (File.Exists(temp + ".bak"))
                    {
                        File.Delete(temp + ".bak");
                    }
                    File.Move(temp, temp + ".bak");
                    File.Move(temp + EXT_IN, temp.Substring(0, temp.LastIndexOf('.')) + EXT_OUT);
                }
            }
            return 0;
        }
        private void plotGammaChart()
        {
            // Series i uses polarity i % 2 and pool i / 2, matching the label order; pool A is
            // drawn in blue and pool B in green.
            string[] ahpl = { "A POL+", "A POL-", "B POL+", "B POL-" };
            Chart_PowerExtend.ChartInitialCLF(this.chart_Gamma, "Gamma Curve");
            int len_gray = this.mGraySW.GetLength(0);
            for (int i = 0; i < ahpl.Length; i++)
            {
                int polarity = i % 2;
                int pool = i / 2;
                Chart_PowerExtend.AddSeriesWithMatrixCLF(this.chart_Gamma, ref this.mGraySW, (i / 2) == 0 ? Color.Blue : Color.Green, ahpl[i], len_gray, polarity, pool);
            }
            // Cast<double>() flattens the whole three-dimensional array, so the axis range covers
            // every gray, polarity and pool.
            double max = this.mGraySW.Cast<double>().Max();
            double min = this.mGraySW.Cast<double>().Min();
            Chart_PowerExtend.SetAxisRangeCLF(this.chart_Gamma, max, min);
            Chart_PowerExtend.AddStripLineCLF(this.chart_Gamma, 9, Color.LightPink);
        }
        private void plotGammaSWChart()
        {
            // Every plot method draws on the same chart_Gamma control, starting with
            // ChartInitialCLF and a new title.
            Chart_PowerExtend.ChartInitialCLF(this.chart_Gamma, "Gamma Swing");
            Chart_PowerExtend.AddSeriesCLF(this.chart_Gamma, ref this.mGammaSWA, Color.Blue, "Gamma Swing", SeriesChartType.Point, 5);
            // Strip lines mark the mean in pink and the extremes in cyan; Max, Min and Average
            // throw on an empty array.
            double max = this.mGammaSWA.Max();
            double min = this.mGammaSWA.Min();
            Chart_PowerExtend.SetAxisRangeCLF(this.chart_Gamma, max, min);
            Chart_PowerExtend.AddStripLineCLF(this.chart_Gamma, this.mGammaSWA.Average(), Color.LightPink);
            Chart_PowerExtend.AddStripLineCLF(this.chart_Gamma, max, Color.LightCyan);
            Chart_PowerExtend.AddStripLineCLF(this.chart_Gamma, min, Color.LightCyan);
        }
        private void plotPinSWChart()
        {
            Chart_PowerExtend.ChartInitialCLF(this.chart_Gamma, "Pin Swing");
            Chart_PowerExtend.AddSeriesCLF(this.chart_Gamma, ref this.mPinSW, Color.Blue, "Pins", SeriesChartType.Point, 3);
            // mPinSW must already exist, from genPinSW, before this is called; its mean and
            // extremes are marked as in plotGammaSWChart.
            double max = this.mPinSW.Max();
            double min = this.mPinSW.Min();
            Chart_PowerExtend.SetAxisRangeCLF(this.chart_Gamma, max, min);
            Chart_PowerExtend.AddStripLineCLF(this.chart_Gamma, this.mPinSW.Average(), Color.LightPink);
            Chart_PowerExtend.AddStripLineCLF(this.chart_Gamma, max, Color.LightCyan);
            Chart_PowerExtend.AddStripLineCLF(this.chart_Gamma, min, Color.LightCyan);
        }

        #endregion
    }
}
