/*
 * Drives the main form's analysis functions end to end. Most tests open the form after generating
 * one data set with PINS 4. Each then picks an entry of comboBox_RunSub by position, gives a file
 * name as the dialog answer and presses the run button. It then checks the files written to the
 * working directory and the series, titles, axes and tabs of the charts. Positions 0 to 4 run
 * calculated DVOC, pin analysis, multi offset, plotting charts and plotting chip DVOC. Each form
 * is disposed by its using block.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace PriveLio.Tests
{
    public class AnalysisTests
    {
        const string Asc = "CyberSD_255_4CH-gd10m-pd5m-0-AHL.asc";

        /// <summary>A main form with PINS 4 whose working directory holds one generated data set.</summary>
        static SourceDataGen StartWithDataSet()
        {
            var form = App.Start();
            // PINS is set before generating, so the set holds four pins per gray level, which the
            // gray-by-four checks and the four-pixel-wide DVOC image rely on.
            form.SetText("comboBox_PINS", "4");
            Generate.RunOutputOne(form);
            return form;
        }

        static void RunSub(Form form, int function, string file)
        {
            // function is a position in the combo box's list, not a value, so reordering that list
            // changes which function each test runs.
            form.Get<ComboBox>("comboBox_RunSub").SelectedIndex = function;
            App.AnswerFileDialog(file);
            form.Press("button_RunSub_Click");
        }

        [Fact]
        public void CalculatedDvocWritesItsFilesAndPlotsThemUnderTheFileName()
        {
            using (var form = StartWithDataSet())
            {
                // This writes nine files, the sets _vh, _vl and _rms each with _avg, _max and
                // _min. Each file is one line of 256 space-separated values, one per gray level,
                // so a trailing space would make the count 257.
                RunSub(form, 0, Asc);
                foreach (var set in new[] { "_vh", "_vl", "_rms" })
                    foreach (var kind in new[] { "_avg", "_max", "_min" })
                        Assert.Equal(256, File.ReadAllText(Asc.Replace(".asc", set + kind + ".asc")).Split(' ').Length);
                var chart = form.Get<Chart>("chart_Gamma");
                // The chart title is the chosen file name with a leading slash, and one series is
                // plotted for each of the nine files.
                Assert.Equal("/" + Asc, chart.Titles[0].Text);
                Assert.Equal(9, chart.Series.Count);
                var average = File.ReadAllText(Asc.Replace(".asc", "_vh_avg.asc")).Split(' ').Select(double.Parse).ToArray();
                // Gray 0's average in the _vh set must lie between 9.0 and 9.4.
                Assert.InRange(average[0], 9.0, 9.4);
                // Each gray's maximum and minimum are those of its four pins, whatever their order.
                var pins = File.ReadAllLines(Asc).Select(double.Parse).ToArray();
                var max = File.ReadAllText(Asc.Replace(".asc", "_vh_max.asc")).Split(' ').Select(double.Parse).ToArray();
                var min = File.ReadAllText(Asc.Replace(".asc", "_vh_min.asc")).Split(' ').Select(double.Parse).ToArray();
                for (int gray = 0; gray < 256; gray++)
                {
                    Assert.Equal(pins.Skip(gray * 4).Take(4).Max(), max[gray], 1e-4);
                    Assert.Equal(pins.Skip(gray * 4).Take(4).Min(), min[gray], 1e-4);
                }
            }
        }

        [Fact]
        public void CalculatedDvocRejectsAFileOfAnotherPinCount()
        {
            using (var form = StartWithDataSet())
            {
                // PINS is changed to 5 after a four-pin set was generated, so the run must stop
                // with the message and write none of the output files.
                form.SetText("comboBox_PINS", "5");
                RunSub(form, 0, Asc);
                Assert.Contains("Wrong file!", form.Get<RichTextBox>("richTextBox_CMD").Text);
                Assert.False(File.Exists(Asc.Replace(".asc", "_vh_avg.asc")));
            }
        }

        [Fact]
        public void PinAnalysisWritesSwingFilesAndWithAutoSaveAPicture()
        {
            using (var form = StartWithDataSet())
            {
                form.Check("checkBox_SavePicture", true);
                RunSub(form, 1, Asc);
                // The file has five lines for four pins, and the last one, at index 4, belongs to
                // Pin-4.
                var pinsw = File.ReadAllLines(Asc.Replace(".asc", "-pinsw.asc"));
                Assert.Equal(5, pinsw.Length);
                Assert.StartsWith("Pin-4: ", pinsw[4]);
                Assert.Equal(5, File.ReadAllLines(Asc.Replace(".asc", "-rmssw.asc")).Length);
                var chart = form.Get<Chart>("chart_Gamma");
                // Only the first and last pins are plotted, not all four.
                Assert.Equal(new[] { "Pin-1", "Pin-4" }, chart.Series.Select(s => s.Name));
                // With checkBox_SavePicture on, the picture is saved under the input file's full
                // path plus .PNG and has the chart's size.
                using (var picture = new Bitmap(Path.GetFullPath(Asc) + ".PNG"))
                    Assert.Equal(chart.Size, picture.Size);
                // After pin analysis the output tabs are on index 1.
                Assert.Equal(1, form.Get<TabControl>("tabControl_Output").SelectedIndex);
            }
        }

        [Fact]
        public void MultiOffsetWritesSetsCopiesAroundEachVoltage()
        {
            using (var form = StartWithDataSet())
            {
                // SETS 2 gives the copies -0 and -1. The test allows each copied value to differ
                // from its original line by up to 0.01 either way, ten times the MSTD of 0.001.
                form.SetText("comboBox_SETS", "2");
                form.SetText("comboBox_MSTD", "0.001");
                RunSub(form, 2, Asc);
                var original = File.ReadAllLines(Asc).Select(double.Parse).ToArray();
                foreach (var copy in new[] { "-0", "-1" })
                {
                    var values = File.ReadAllLines(Asc.Replace(".asc", copy + ".asc")).Select(double.Parse).ToArray();
                    Assert.Equal(original.Length, values.Length);
                    Assert.All(values.Zip(original, (v, o) => v - o), d => Assert.InRange(d, -0.01, 0.01));
                }
            }
        }

        [Fact]
        public void PlotChartsShowsTheVoltagesOfTheFile()
        {
            using (var form = StartWithDataSet())
            {
                RunSub(form, 3, Asc);
                var original = File.ReadAllLines(Asc).Select(double.Parse).ToArray();
                // The file's voltages become the last series, with its Y values in file order.
                var added = form.Get<Chart>("chart_Gamma").Series.Last();
                Assert.Equal(original, added.Points.Select(p => p.Y));
            }
        }

        [Fact]
        public void PlotChipDvocDrawsTheFourBandsAndAnalysesTheImage()
        {
            using (var form = StartWithDataSet())
            {
                // Chip DVOC reads the .bin of the generated set, not the .asc, and writes
                // TempBMP_DVOC-0.bmp in the working directory.
                RunSub(form, 4, "CyberSD_255_4CH-gd10m-pd5m-0.bin");
                using (var image = new Bitmap("TempBMP_DVOC-0.bmp"))
                {
                    Assert.Equal(new Size(4, 1024), image.Size);
                    // Gray 0 of A+ lies near 9.2 V and gray 255 near 17.8 V: (v - 9) * 28 gives about 6 and 246.
                    Assert.InRange(image.GetPixel(0, 0).R, 3, 9);
                    Assert.InRange(image.GetPixel(0, 255).R, 240, 252);
                }
                Assert.Equal(2, form.Get<TabControl>("tabControl_Output").SelectedIndex);
                var chart = form.Get<Chart>("chart_Analysis");
                // The run also analyses that bitmap with ten series, and the title names row 200
                // of 1024.
                Assert.Equal(10, chart.Series.Count);
                Assert.Equal("DVOC Image Analysis of TempBMP_DVOC-0.bmp at row 200 / 1024", chart.Titles[0].Text);
            }
        }

        [Fact]
        public void PlotChipDvocRejectsAFileWithoutTheHeader()
        {
            using (var form = App.Start())
            {
                // Sixty-four zero bytes carry no header, so no TempBMP_DVOC-0.bmp may appear.
                File.WriteAllBytes("plain.bin", new byte[64]);
                RunSub(form, 4, "plain.bin");
                Assert.False(File.Exists("TempBMP_DVOC-0.bmp"));
            }
        }

        [Fact]
        public void ImageAnalysisFollowsRowGridAndCurveChoices()
        {
            using (var form = StartWithDataSet())
            {
                RunSub(form, 4, "CyberSD_255_4CH-gd10m-pd5m-0.bin");
                var chart = form.Get<Chart>("chart_Analysis");
                // Rows count from the top and trackBar_Rect from the bottom. Row 700 puts the bar
                // at 1023 - 700 = 323, and the scroll handler maps 323 back to 700.
                form.SetText("comboBox_Rows", "700");
                Assert.EndsWith("at row 700 / 1024", chart.Titles[0].Text);
                Assert.Equal(1023 - 700, form.Get<TrackBar>("trackBar_Rect").Value);
                form.Check("checkBox_H", false);
                Assert.DoesNotContain(chart.Series, s => s.Name == "H");
                // A grid value of 2 becomes the X axis major interval, and 0 turns the major grid
                // off.
                form.SetText("comboBox_Grid", "2");
                Assert.Equal(2, chart.ChartAreas[0].AxisX.MajorGrid.Interval);
                form.SetText("comboBox_Grid", "0");
                Assert.False(chart.ChartAreas[0].AxisX.MajorGrid.Enabled);
                form.Press("trackBar_Rect_Scroll");
                Assert.Equal("700", form.Get<ComboBox>("comboBox_Rows").Text);
            }
        }

        [Fact]
        public void SaveChartWritesTheChartInTheChosenFormat()
        {
            using (var form = App.Start())
            {
                form.Press("button_GammaSW_Click");
                // The saved format follows the extension of the answered name, here .bmp as
                // RawFormat confirms, and the image keeps the chart's size.
                App.AnswerFileDialog("swing.bmp");
                form.Press("button_SaveChart_Click");
                using (var image = Image.FromFile(Path.GetFullPath("swing.bmp")))
                {
                    Assert.Equal(System.Drawing.Imaging.ImageFormat.Bmp, image.RawFormat);
                    Assert.Equal(form.Get<Chart>("chart_Gamma").Size, image.Size);
                }
            }
        }
    }
}
