/*
 * Drives the main form's generator through its private button handlers and checks what each run
 * leaves behind: swing arrays and charts in memory, and binary, text, log and statistics files in
 * the test's own empty working directory. Each test starts from App.Start, so relative file names
 * land in a fresh folder and file counts start at zero. Setting comboBox_GSTD to 0 makes the gray
 * values repeat exactly, so they are compared to nine places; otherwise only ranges are checked.
 * Runs go through Generate, and the assertions read files straight after Press, so each run
 * finishes inside the handler call.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace PriveLio.Tests
{
    public class GeneratorTests
    {
        [Fact]
        public void GammaSwingPlotsOneSwingPerTapAndMirrorsPanelB()
        {
            using (var form = App.Start())
            {
                form.Press("button_GammaSW_Click");
                var swingA = form.Get<double[]>("mGammaSWA");
                // Panel B's swing is panel A's negated value by value, so a tap of +0.003 in A is
                // -0.003 in B.
                Assert.Equal(swingA.Select(v => -v), form.Get<double[]>("mGammaSWB"));
                var chart = form.Get<Chart>("chart_Gamma");
                Assert.Equal("Gamma Swing", chart.Titles[0].Text);
                var series = Assert.Single(chart.Series);
                // Only panel A is plotted: the single series carries exactly the values of
                // mGammaSWA, in order.
                Assert.Equal(swingA, series.Points.Select(p => p.Y));
                Assert.Equal(3, chart.ChartAreas[0].AxisY.StripLines.Count);
                // Without Independent VSTD the rail swing takes the gamma deviation.
                Assert.Equal("0.01", form.Get<ComboBox>("comboBox_VSTD").Text);
            }
        }

        [Fact]
        public void GammaSwingWithoutDeviationStillDraws()
        {
            using (var form = App.Start())
            {
                form.SetText("comboBox_GSTD", "0");
                form.Press("button_GammaSW_Click");
                var chart = form.Get<Chart>("chart_Gamma");
                // An axis Maximum of NaN leaves the chart to choose its Y range itself, so no
                // fixed range was set from the zero deviation.
                Assert.True(double.IsNaN(chart.ChartAreas[0].AxisY.Maximum));
                // Saving to PNG forces a full draw; a bitmap of the chart's own size shows the
                // draw completed with zero deviation.
                chart.SaveImage("zero.png", ChartImageFormat.Png);
                using (var image = new Bitmap("zero.png"))
                    Assert.Equal(chart.Size, image.Size);
            }
        }

        [Fact]
        public void GrayGenerateInterpolatesBetweenTapsAlongTheLadder()
        {
            using (var form = App.Start())
            {
                form.SetText("comboBox_GSTD", "0");
                // With GSTD at 0 the gray table comes out the same on every run.
                form.Press("button_GenGray_Click");
                var gray = form.Get<double[,,]>("mGraySW");
                Assert.Equal(9.2, gray[0, 0, 0], 9);
                Assert.Equal(9.6, gray[4, 0, 0], 9);
                Assert.Equal(17.8, gray[255, 0, 1], 9);
                Assert.Equal(8.4, gray[4, 1, 0], 9);
                Assert.Equal(0.2, gray[255, 1, 1], 9);
                var chart = form.Get<Chart>("chart_Gamma");
                // The first index of mGraySW runs over 256 grays, matching the 256 points in each
                // of the four series.
                Assert.Equal(new[] { "A POL+", "A POL-", "B POL+", "B POL-" }, chart.Series.Select(s => s.Name));
                Assert.All(chart.Series, s => Assert.Equal(256, s.Points.Count));
            }
        }

        [Fact]
        public void PinSwingGivesOneSwingPerPin()
        {
            using (var form = App.Start())
            {
                form.SetText("comboBox_PINS", "12");
                form.Press("button_PinSW_Click");
                var pins = form.Get<double[]>("mPinSW");
                // PINS sets the length of mPinSW, and the one series plots those twelve values in
                // order.
                Assert.Equal(12, pins.Length);
                Assert.Equal(pins, Assert.Single(form.Get<Chart>("chart_Gamma").Series).Points.Select(p => p.Y));
            }
        }

        [Fact]
        public void OutputOneWritesTheBinaryAndOneVoltagePerLine()
        {
            using (var form = App.Start())
            {
                form.SetText("comboBox_PINS", "4");
                Generate.RunOutputOne(form);
                var bin = Assert.Single(Directory.GetFiles(".", "*.bin"));
                Assert.Equal("CyberSD_255_4CH-gd10m-pd5m-0.bin", Path.GetFileName(bin));
                using (var reader = new BinaryReader(File.OpenRead(bin)))
                {
                    // The header is two four-character tags around two Int32 fields, 16 bytes in
                    // all, holding 256 and then the pin count 4.
                    Assert.Equal("SDGB", new string(reader.ReadChars(4)));
                    Assert.Equal(256, reader.ReadInt32());
                    Assert.Equal(4, reader.ReadInt32());
                    Assert.Equal("CYBR", new string(reader.ReadChars(4)));
                    // After the 16-byte header come 2 × 2 × 256 × 4 = 4096 values of 8 bytes,
                    // 32768 bytes, so the file is 32784 bytes long.
                    Assert.Equal(16 + 2 * 2 * 256 * 4 * 8, reader.BaseStream.Length);
                }
                var asc = File.ReadAllLines("CyberSD_255_4CH-gd10m-pd5m-0-AHL.asc");
                // One voltage per line: 2 × 256 × 4 = 2048 lines for four pins.
                Assert.Equal(2 * 256 * 4, asc.Length);
                // Only a range around the 9.2 of the zero-deviation gray table is checked, since
                // this run keeps the default deviation.
                Assert.InRange(double.Parse(asc[0]), 9.0, 9.4);
                Assert.True(File.Exists("CyberSD_255_4CH-gd10m-pd5m-0-BHL.asc"));
                Assert.Equal(6, File.ReadAllLines("cyberOutputRandLog.log").Length);
                // The run redraws chart_Gamma as the gamma curve, replacing any swing title.
                Assert.Equal("Gamma Curve", form.Get<Chart>("chart_Gamma").Titles[0].Text);
            }
        }

        [Fact]
        public void OutputOneWithoutCpFormatWritesOneGrayPerLine()
        {
            using (var form = App.Start())
            {
                form.Show();
                form.SetText("comboBox_PINS", "3");
                form.Check("checkBox_RawData", false);
                form.Check("checkBox_NWS", false);
                // finally puts checkBox_NWS back to checked even when the run throws.
                try { Generate.RunOutputOne(form); }
                finally { form.Check("checkBox_NWS", true); }
                // With raw data and NWS off the output is a .sdt file of 512 lines, each a GRAY-n
                // label followed by one value per pin: three pins give three fields.
                var sdt = File.ReadAllLines("CyberSD-0-AHL.sdt");
                Assert.Equal(512, sdt.Length);
                Assert.StartsWith("GRAY-0 ", sdt[0]);
                Assert.Equal(3, sdt[0].Split(new[] { ' ' }, System.StringSplitOptions.RemoveEmptyEntries).Length - 1);
            }
        }

        [Fact]
        public void HeadRoomWeightIsOneAtTheCentreVoltageAndGrowsTowardTheRails()
        {
            using (var form = App.Start())
            {
                var para = Enumerable.Repeat(0.5, 9).ToArray();
                // Nine parameters of 0.5 give a weight of exactly 1.0 at 9.0 and 2.5 at 18.0.
                Assert.Equal(1.0, (double)form.Call("calcGrayErrorWeight", 9.0, para), 9);
                Assert.Equal(2.5, (double)form.Call("calcGrayErrorWeight", 18.0, para), 9);
            }
        }

        [Fact]
        public void StatisticsKeepMinimumMaximumAndRunningAverage()
        {
            using (var form = App.Start())
            {
                form.SetText("comboBox_PINS", "2");
                // With checkBox_STA each run is folded into the cyberStatistics files; the counter
                // in cyberStatistics.sta reads 2 after two runs.
                form.Check("checkBox_STA", true);
                Generate.RunOutputOne(form);
                var first = File.ReadAllLines("cyberSourceData-0-AHL.asc").Take(2).Select(double.Parse).ToArray();
                Generate.RunOutputOne(form);
                var second = File.ReadAllLines("cyberSourceData-1-AHL.asc").Take(2).Select(double.Parse).ToArray();
                Assert.Equal("2", File.ReadAllText("cyberStatistics.sta").Trim());
                var min = File.ReadAllLines("cyberStatistics-AHL-MIN.sta")[0].Split(' ').Select(double.Parse).ToArray();
                var avg = File.ReadAllLines("cyberStatistics-AHL-AVG.sta")[0].Split(' ').Select(double.Parse).ToArray();
                for (int p = 0; p < 2; p++)
                {
                    // Statistics are stored as text, hence the 1e-4 tolerance; after two runs the
                    // average is the plain mean of both.
                    Assert.Equal(System.Math.Min(first[p], second[p]), min[p], 1e-4);
                    Assert.Equal((first[p] + second[p]) / 2, avg[p], 1e-4);
                }
            }
        }

        [Fact]
        public void StatisticsWritePoolBToTheBhlFileAndStartAgainForMorePins()
        {
            using (var form = App.Start())
            {
                form.SetText("comboBox_PINS", "2");
                form.Check("checkBox_STA", true);
                Generate.RunOutputOne(form);
                var gray = form.Get<double[,,]>("mGraySW");
                var pins = form.Get<double[]>("mPinSW");
                var bhl = File.ReadAllLines("cyberSourceData-0-BHL.asc").Select(double.Parse).ToArray();
                // The BHL file's first value is the gray table entry plus the first pin's swing.
                Assert.Equal(gray[0, 0, 1] + pins[0], bhl[0], 1e-4);

                form.SetText("comboBox_PINS", "3");
                // Changing PINS from 2 to 3 restarts the statistics: the counter returns to 1 and
                // the MAX line holds three values, one per pin.
                Generate.RunOutputOne(form);
                Assert.Equal("1", File.ReadAllText("cyberStatistics.sta").Trim());
                Assert.Equal(3, File.ReadAllLines("cyberStatistics-BHL-MAX.sta")[0].Split(' ').Length);
            }
        }

        [Fact]
        public void OutputAllWritesEverySetAndEndsReady()
        {
            using (var form = App.Start())
            {
                form.SetText("comboBox_PINS", "2");
                form.SetText("comboBox_SETS", "3");
                // Index 1 runs every set: SETS 3 writes three .bin files, then the progress bar
                // reads 100 and the status Ready.
                form.Get<ComboBox>("comboBox_RunMain").SelectedIndex = 1;
                form.Press("button_RunMain_Click");
                Assert.Equal(3, Directory.GetFiles(".", "*.bin").Length);
                Assert.Equal(100, form.Get<ToolStripProgressBar>("toolStripProgressBar1").Value);
                Assert.Equal("Ready", form.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            }
        }

        [Fact]
        public void TestNdWritesSetsValuesOfTheMeasurementDeviation()
        {
            using (var form = App.Start())
            {
                form.SetText("comboBox_SETS", "200");
                form.SetText("comboBox_MSTD", "0.5");
                // Index 2 runs the normal-distribution test: a header line, then the sampled
                // values from the third line on.
                form.Get<ComboBox>("comboBox_RunMain").SelectedIndex = 2;
                form.Press("button_RunMain_Click");
                var lines = File.ReadAllLines("cyberNormalDistTest-0.txt");
                Assert.Equal("Count: 200, std: 0.5", lines[0]);
                var values = lines.Skip(2).Select(double.Parse).ToArray();
                Assert.Equal(200, values.Length);
                // Bounds suit 200 random samples: the mean's standard error is 0.5/√200 ≈ 0.035,
                // so ±0.2 is almost six of them, and the root mean square must fall within 0.15 of
                // 0.5.
                Assert.InRange(values.Average(), -0.2, 0.2);
                Assert.InRange(System.Math.Sqrt(values.Select(v => v * v).Average()), 0.35, 0.65);
            }
        }
    }

    /// <summary>
    /// Output 1 shares the Run button with the other modes, so the mode index is set before each
    /// press.
    /// </summary>
    static class Generate
    {
        /// <summary>Generator "Output 1", Run.</summary>
        public static void RunOutputOne(Form form)
        {
            form.Get<ComboBox>("comboBox_RunMain").SelectedIndex = 0;
            form.Press("button_RunMain_Click");
        }
    }
}
