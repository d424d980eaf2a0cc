/*
 * Runs the image-analysis side of the form on data the generator has just written: a chip is
 * loaded from a fresh .bin file, simulated into a band bitmap, viewed through the chop windows and
 * written out as AVI video. StartWithSimulatedChip generates Output 1, queues the file-dialog
 * answer, then presses Select. Avi reads the written files byte by byte, so frame counts, timing
 * and pixel colours are checked against the RIFF layout itself.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace PriveLio.Tests
{
    public class SimulatorTests
    {
        /// <summary>A main form whose Image Analysis tab shows the band simulation of one chip of the given pins.</summary>
        static SourceDataGen StartWithSimulatedChip(int pins = 6)
        {
            var form = App.Start();
            form.SetText("comboBox_PINS", pins.ToString());
            form.SetText("comboBox_SimPins", pins.ToString());
            Generate.RunOutputOne(form);
            // Queued before the press, which opens the dialog; the name follows the Output 1
            // naming for the given pin count.
            App.AnswerFileDialog("CyberSD_255_" + pins + "CH-gd10m-pd5m-0.bin");
            form.Press("button_SelectCB_Click");
            return form;
        }

        [Fact]
        public void SelectBaseChipSimulatesTheBandAsDeltaFromTheIdealCurve()
        {
            using (var form = StartWithSimulatedChip())
            {
                Assert.Equal(new[] { "Chip1" }, form.Get<DataGridView>("dataGridView_Chips").Column(0));
                using (var band = new Bitmap("ChipBandSim_6x1D-AABB.bmp"))
                {
                    // Pins are grouped three to a pixel, so six pins give 2 pixels across.
                    Assert.Equal(new Size(2, 1024), band.Size);
                    // Delta mode centres each pin on 128: the swings here are a few tens of mV.
                    Assert.InRange(band.GetPixel(0, 100).R, 108, 148);
                }
                Assert.Equal("1", form.Get<ComboBox>("comboBox_Grid").Text);
                Assert.NotNull(form.Get<PictureBox>("pictureBox_DVOC").Image);
            }
        }

        [Fact]
        public void BandSimulationGivesPinsLeftOverFromThreeTheirOwnPixel()
        {
            using (var form = StartWithSimulatedChip(4))
            using (var band = new Bitmap("ChipBandSim_4x1D-AABB.bmp"))
                Assert.Equal(new Size(2, 1024), band.Size);
        }

        [Fact]
        public void IdealGrayFollowsTheGammaTable()
        {
            using (var form = App.Start())
            {
                // Gives the same values as the zero-deviation gray table, with the gray as first
                // index.
                var ideal = (double[,])form.Call("GenIdealGray");
                Assert.Equal(9.2, ideal[0, 0], 9);
                Assert.Equal(9.6, ideal[4, 0], 9);
                Assert.Equal(8.4, ideal[4, 1], 9);
                Assert.Equal(0.2, ideal[255, 1], 9);
            }
        }

        [Fact]
        public void ChopViewsOpenAndTheLineChopKeysMoveTheRow()
        {
            using (var form = StartWithSimulatedChip())
            {
                var before = Application.OpenForms.Count;
                form.Key(Keys.Control | Keys.F);
                // Ctrl+F opens Frame Chop as the last open form; its fifth inner control holds the
                // title.
                Assert.Equal("Frame Chop: AABB", Application.OpenForms.Cast<Form>().Last().Controls[0].Controls[4].Text);
                form.Press("button_SimFull_Click");
                form.Key(Keys.Control | Keys.L);
                var line = form.Get<Form>("mSimForm");
                // The line view, kept in mSimForm, starts on row 200, gray 200 of chop A+.
                Assert.Equal("Chop A+, Gray 200 (L200)", line.Controls[0].Controls[0].Text);
                var rows = form.Get<ComboBox>("comboBox_Rows");
                // Row keys: PageDown 200→456 (+256), Up 456→440 (−16), Left 440→439 (−1), End to
                // 511, Home to 256.
                form.Key(Keys.PageDown, "SimShowLine_KeyDown", line);
                Assert.Equal("456", rows.Text);
                form.Key(Keys.Up, "SimShowLine_KeyDown", line);
                Assert.Equal("440", rows.Text);
                form.Key(Keys.Left, "SimShowLine_KeyDown", line);
                Assert.Equal("439", rows.Text);
                form.Key(Keys.End, "SimShowLine_KeyDown", line);
                Assert.Equal("511", rows.Text);
                form.Key(Keys.Home, "SimShowLine_KeyDown", line);
                Assert.Equal("256", rows.Text);
                // Row 256 starts chop A−, so gray counts again from 0.
                Assert.Equal("Chop A-, Gray 0 (L256)", line.Controls[0].Controls[0].Text);
                form.Key(Keys.Escape, "SimShowLine_KeyDown", line);
                Assert.Null(form.Get<Form>("mSimForm"));
                // Closes the chop windows this test opened.
                foreach (var open in Application.OpenForms.Cast<Form>().Skip(before - 1).Where(f => f != form).ToList())
                    open.Close();
            }
        }

        [Fact]
        public void VideoOutWritesColouredSquaresAtTwentyFiveFramesPerSecond()
        {
            using (var form = App.Start())
            {
                // test.avi: 200×200, 160 frames of 40000 µs each, which is 25 frames per second.
                form.Press("button_Video_Click");
                var avi = new Avi("test.avi");
                Assert.Equal(200, avi.Width);
                Assert.Equal(200, avi.Height);
                Assert.Equal(160, avi.Frames);
                Assert.Equal(40000, avi.MicroSecondsPerFrame);
                Assert.Equal(Color.FromArgb(0, 0, 0, 0).ToArgb() & 0xFFFFFF, avi.Pixel(0, 100, 100));
                Assert.Equal(Color.Red.ToArgb() & 0xFFFFFF, avi.Pixel(1, 100, 100));
                Assert.Equal(Color.Lime.ToArgb() & 0xFFFFFF, avi.Pixel(2, 100, 100));
                Assert.Equal(Color.Magenta.ToArgb() & 0xFFFFFF, avi.Pixel(7, 100, 100));
                // The corner stays black, so the squares do not fill the frame.
                Assert.Equal(0, avi.Pixel(7, 10, 10));
            }
        }

        [Fact]
        public void GenVideoWritesTheFourChopPhasesOfTheImage()
        {
            using (var form = StartWithSimulatedChip())
            {
                form.Press("button_GenVideo_Click");
                var avi = new Avi("chop_AABB_AAAA.avi");
                Assert.Equal(2, avi.Width);
                Assert.Equal(200, avi.Height);
                Assert.Equal(80, avi.Frames);
                // Pixel returns 0xRRGGBB, so shifting by 16 and masking gives the red byte.
                var image = (Bitmap)form.Get<PictureBox>("pictureBox_DVOC").Image;
                // Phase 0 shows row 200 of band A+ in its even channels.
                Assert.Equal(image.GetPixel(0, 200).R, (avi.Pixel(0, 0, 0) >> 16) & 0xFF);
            }
        }

        [Fact]
        public void VideoTabPlaysAFileAndRepeatsWithRp()
        {
            using (var form = App.Start())
            {
                // Shown so the player paints and its area can be read back from the screen.
                form.Show();
                form.Press("button_Video_Click");
                var player = form.Get<AForge.Controls.VideoSourcePlayer>("videoSourcePlayerAF");
                var play = form.Get<Button>("button_PlayVP");
                var fps = form.Get<Label>("label_FPS");
                int painted = 0;
                player.NewFrame += (object s, ref Bitmap frame) => painted++;
                App.AnswerFileDialog("test.avi");
                form.Press("button_VPOpen_Click");
                Assert.True(player.IsRunning);
                Assert.Equal("Stop", play.Text);
                Assert.True(App.PumpUntil(() => fps.Text.EndsWith(" fps"), 4000));
                // 15–35 brackets the file's 25 frames per second.
                Assert.InRange(float.Parse(fps.Text.Split(' ')[0]), 15, 35);

                // Full Scale off: the player takes the frame's size, centred, and still shows the frames.
                form.Get<TabControl>("tabControl_Output").SelectedTab = form.Get<TabPage>("tabPage11");
                form.Check("checkBox_FillVP", false);
                Assert.Equal(DockStyle.None, player.Dock);
                Assert.True(App.PumpUntil(() => player.Size == new Size(200, 200), 2000));
                // Gives the undocked player time to paint before the screen is sampled.
                App.PumpUntil(() => false, 300);
                using (var screen = new Bitmap(1, 1))
                {
                    using (var g = Graphics.FromImage(screen))
                        g.CopyFromScreen(player.PointToScreen(new Point(100, 100)), Point.Empty, screen.Size);
                    Assert.NotEqual(player.BackColor.ToArgb(), screen.GetPixel(0, 0).ToArgb());
                }
                form.Check("checkBox_FillVP", true);
                form.Press("button_PlayVP_Click");
                Assert.False(player.IsRunning);
                Assert.Equal("Play", play.Text);
                Assert.True(painted > 10);

                // Played to its end, the file starts again with RP checked.
                form.Check("checkBox_RepeatVP", true);
                // A 5-frame file ends quickly, so more than 8 painted frames means it started
                // over.
                player.VideoSource = new AForge.Video.DirectShow.FileVideoSource(WriteShortVideo());
                form.Press("button_PlayVP_Click");
                painted = 0;
                Assert.True(App.PumpUntil(() => painted > 8, 4000));
                Assert.True(player.IsRunning);
                player.Stop();
            }
        }

        /// <summary>A 5-frame video written by the program's own AVI writer.</summary>
        static string WriteShortVideo()
        {
            var writer = new AForge.Video.VFW.AVIWriter();
            writer.Open("short.avi", 8, 8);
            for (int i = 0; i < 5; i++)
                writer.AddFrame(new Bitmap(8, 8));
            writer.Close();
            return "short.avi";
        }

        /// <summary>Reads the header and the frames of an uncompressed 24-bit AVI file.</summary>
        class Avi
        {
            /// <summary>
            /// The whole file; movi is the offset of the movi tag where frame chunks begin.
            /// </summary>
            readonly byte[] data;
            readonly int movi;

            public Avi(string path)
            {
                data = File.ReadAllBytes(path);
                Assert.Equal("RIFF", Encoding.ASCII.GetString(data, 0, 4));
                Assert.Equal(data.Length - 8, Int(4));
                // The avih data starts at 32, after the 12-byte RIFF header, the 12-byte hdrl LIST
                // header and the 8-byte avih tag and size: frame time at 32, frames at 48, width
                // at 64, height at 68.
                MicroSecondsPerFrame = Int(32);
                Frames = Int(48);
                Width = Int(64);
                Height = Int(68);
                movi = Find("movi");
                // The stream length sits 40 bytes past its tag, 8 for tag and size plus 32 into
                // the header; idx1 holds 16 bytes per frame.
                Assert.Equal(Frames, Int(Find("strh") + 40));
                Assert.Equal(Frames * 16, Int(Find("idx1") + 4));
            }

            public int MicroSecondsPerFrame, Frames, Width, Height;

            /// <summary>The 0xRRGGBB colour at (x, y) of a frame; rows are stored bottom-up.</summary>
            public int Pixel(int frame, int x, int y)
            {
                // Rows pad to a multiple of 4 bytes: 2 pixels take 6 bytes, stored as 8; 200 take
                // 600, already aligned.
                int stride = (Width * 3 + 3) & ~3;
                // Skips the movi tag, then whole frames, each an 8-byte chunk header plus Height
                // rows.
                int at = movi + 4 + frame * (8 + stride * Height);
                Assert.Equal("00db", Encoding.ASCII.GetString(data, at, 4));
                // Rows are stored bottom-up, each pixel as blue, green, red bytes.
                at += 8 + (Height - 1 - y) * stride + x * 3;
                return data[at + 2] << 16 | data[at + 1] << 8 | data[at];
            }

            int Int(int at) { return System.BitConverter.ToInt32(data, at); }

            int Find(string code)
            {
                var bytes = Encoding.ASCII.GetBytes(code);
                // Returns the first offset where all four tag bytes match, or -1.
                for (int i = 0; i < data.Length - 4; i++)
                    if (data[i] == bytes[0] && data[i + 1] == bytes[1] && data[i + 2] == bytes[2] && data[i + 3] == bytes[3]) return i;
                return -1;
            }
        }
    }
}
