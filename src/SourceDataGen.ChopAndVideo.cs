/*
 * Renders simulated chip read-out patterns from the image in pictureBox_DVOC, treating it as four
 * stacked 256-row bands, and plays or writes AVI video through the AForge player and writer. The
 * frame-chop table from GetFrameChop decides which source band fills each output band. The
 * line-chop table from GetLineChop decides, row by row, which of two bands a 4-row strip takes;
 * GetChopBitmap builds that strip, and both SimShowLine and button_GenVideo_Click tile it. The
 * text of comboBox_Rows holds the selected row, whose band is RowSet / 256 and gray level RowSet %
 * 256, and the line window's key handler edits that text and redraws. mSimForm holds the single
 * open line window, while stopWatch is cleared by OpenVideoSource and used by timer_Tick to turn
 * frame counts into a rate.
 */
using AForge.Controls;
using AForge.Video;
using AForge.Video.DirectShow;
using AForge.Video.VFW;
using PriveLio.Properties;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace PriveLio
{
    public partial class SourceDataGen : Form
    {
        #region Initialization

        /// <summary>
        /// Opens a borderless, maximized, non-modal window filled with the image and returns it.
        /// Callers rely on the picture box being the form's first control and on it having a child
        /// control at index 0 whose text they set. A passed key handler replaces the default
        /// Escape-to-close handler, so it must close the window itself.
        /// </summary>
        private Form ShowFullPicture(Image image, KeyEventHandler keydown = null)
        {
            PictureBox pb = new PictureBox();
            pb.AddWaterLabelCLF("", Color.Blue);
            pb.Dock = DockStyle.Fill;
            pb.Image = image;

            Form fp = new Form();
            fp.Controls.Add(pb);
            fp.WindowState = FormWindowState.Maximized;
            fp.FormBorderStyle = FormBorderStyle.None;

            if (keydown == null)
                fp.KeyDown += delegate (object fs, KeyEventArgs fe)
                {
                    if (fe.KeyData == Keys.Escape) fp.Close();
                };
            else
                fp.KeyDown += keydown;

            // Show returns at once, so the window outlives this method and callers can still add
            // labels to it.
            fp.Show();
            return fp;
        }

        #endregion

        #region SIMULATION SAMSUNG DODGY CHIPS

        /// <summary>
        /// Shows the source image unchanged in full screen and labels its four 256-row bands A+,
        /// A-, B+ and B- from the top, with the red caption at row 1024, just below the fourth
        /// band.
        /// </summary>
        private void SimFull()
        {
            Form fp = ShowFullPicture(pictureBox_DVOC.Image);
            fp.Controls[0].Controls[0].Text = "A+";
            fp.Controls[0].AddWaterLabelCLF("A-", Color.Blue, 0, 256);
            fp.Controls[0].AddWaterLabelCLF("B+", Color.Blue, 0, 512);
            fp.Controls[0].AddWaterLabelCLF("B-", Color.Blue, 0, 768);
            fp.Controls[0].AddWaterLabelCLF("Frame Chop: AABB, no column inversion", Color.Red, 0, 1024);
        }

        /// <summary>
        /// Builds a same-size copy in which output band i comes from band chops[r, i] of the
        /// source. The table row r is picked per channel: channel indices counted across a row as
        /// x*3 + channel alternate between r = 0 and r = 1. Example: pixel 0 channels 0 and 2 and
        /// pixel 1 channel 1 (indices 0, 2, 4) use table row 0, while pixel 0 channel 1 and pixel 1
        /// channel 0 (indices 1, 3) use table row 1.
        /// </summary>
        private void SimShowFull()
        {
            // Chop Rows
            Bitmap bc = new Bitmap(pictureBox_DVOC.Image.Size.Width, pictureBox_DVOC.Image.Size.Height);
            // The table is read as 2 rows by 4 columns: one column per output band, one row per
            // parity of the channel index.
            int[,] chops = GetFrameChop(comboBox_SimSort.Text);

            for (int r = 0; r < 2; r++)
                for (int i = 0; i < 4; i++)
                {
                    int FrameShift = chops[r, i];

                    for (int iR = 0; iR < 256; iR++)
                    {
                        // The destination keeps the row's position inside the band and moves it
                        // into band i, while the source row keeps the same position inside band
                        // FrameShift. Example: iR = 10, i = 2, FrameShift = 1 reads row 266 and
                        // writes row 522, so both bitmaps need enough rows for these offsets.
                        int rfr = iR + i * 256;
                        // Starting at r and stepping by 2 gives the r = 0 pass the even channel
                        // indices and the r = 1 pass the odd ones, so together they fill every
                        // channel of every pixel once per row.
                        for (int iC = r; iC < bc.Width * 3; iC += 2)
                        {
                            int c = iC / 3;
                            int ch = iC % 3;
                            int p = ((Bitmap)pictureBox_DVOC.Image).GetPixelChromaCLF(c, iR + FrameShift * 256, ch);
                            bc.SetPixelCLF(c, rfr, p, ch);
                        }
                    }
                }

            // Show Chops
            Form fp = ShowFullPicture(bc);
            // The captions sit at the same band positions as in SimFull, with each band's text
            // chosen by GetFrameChopLabel.
            fp.Controls[0].Controls[0].Text = GetFrameChopLabel(0);
            fp.Controls[0].AddWaterLabelCLF(GetFrameChopLabel(1), Color.Blue, 0, 256);
            fp.Controls[0].AddWaterLabelCLF(GetFrameChopLabel(2), Color.Blue, 0, 512);
            fp.Controls[0].AddWaterLabelCLF(GetFrameChopLabel(3), Color.Blue, 0, 768);
            fp.Controls[0].AddWaterLabelCLF("Frame Chop: " + comboBox_SimSort.Text, Color.Red, 0, 1024);
        }

        /// <summary>
        /// Returns a 4-row strip, as wide as the source, showing gray level RowSet % 256 as one
        /// phase would read it. Chop picks the column in the first row of the frame-chop table. The
        /// default -1 uses the band of the selected row, RowSet / 256, which must then be a valid
        /// column index.
        /// </summary>
        private Bitmap GetChopBitmap(int Chop = -1)
        {
            // Selection indices above 2 are the sort modes in which the unswapped strip is drawn
            // below.
            bool bMirror = (comboBox_SimSort.SelectedIndex > 2);
            int RowSet = comboBox_Rows.Text.ParseCLF();
            int WinRow = RowSet % 256;
            int width = pictureBox_DVOC.Image.Size.Width;
            int chop = GetFrameChop(comboBox_SimSort.Text)[0, Chop >= 0 ? Chop : RowSet / 256];
            
            // Row k of this strip is source row WinRow + 256 * k, the same gray level taken from
            // each of the four bands; for WinRow = 5 it holds rows 5, 261, 517 and 773.
            Bitmap BottomLine = new Bitmap(width, 4);

            Rectangle r0 = new Rectangle(0, 0, width, 1);
            Rectangle r = new Rectangle(0, WinRow, width, 1);
            using (Graphics g = Graphics.FromImage(BottomLine))
            while (r0.Y < 4)
            {
                g.DrawImage(pictureBox_DVOC.Image, r0, r, GraphicsUnit.Pixel);
                r0.Y++;
                r.Y += 256;
            }

            // The swapped strip exchanges rows 0 with 1 and 2 with 3, but only at odd channel
            // indices (x = 1, 3, 5 ...); even indices keep the values copied from BottomLine.
            Bitmap bottomline_mirror = new Bitmap(BottomLine);
            for (int x = 1; x < bottomline_mirror.Width*3; x+=2)
            {
                int i = x / 3;
                int c = x % 3;
                bottomline_mirror.SetPixelCLF(i, 0, BottomLine.GetPixelChromaCLF(i,1,c), c);
                bottomline_mirror.SetPixelCLF(i, 1, BottomLine.GetPixelChromaCLF(i,0,c), c);
                bottomline_mirror.SetPixelCLF(i, 2, BottomLine.GetPixelChromaCLF(i,3,c), c);
                bottomline_mirror.SetPixelCLF(i, 3, BottomLine.GetPixelChromaCLF(i,2,c), c);
            }

            Bitmap bc = new Bitmap(bottomline_mirror.Width, bottomline_mirror.Height);

            // Each output row takes either this phase's strip row or the row two phases on,
            // wrapping at 4; for chop = 3, PreFrm is 3 and NxtFrm is 1. The modulo keeps NxtFrm
            // inside the strip's 4 rows for any chop from 0 to 3.
            int PreFrm = chop;
            int NxtFrm = (chop + 2) % 4;
            r0 = new Rectangle(0, 0, width, 1);
            Rectangle rfr = new Rectangle(0, 0, width, 1);
            using (Graphics g = Graphics.FromImage(bc))
            while (r0.Y < 4)
            {
                // GetLineChop is indexed 0 to 3, one flag per output row: a true flag takes the
                // row from phase NxtFrm, and false takes it from PreFrm.
                rfr.Y = GetLineChop(comboBox_SimLineChop.Text)[r0.Y] ? NxtFrm : PreFrm;
                
                if (bMirror)
                    g.DrawImage(BottomLine, r0, rfr, GraphicsUnit.Pixel);
                else
                    g.DrawImage(bottomline_mirror, r0, rfr, GraphicsUnit.Pixel);

                r0.Y++;
            }

            return bc;
        }

        /// <summary>
        /// Repeats the strip from GetChopBitmap down a blank 1024-row canvas in one reused
        /// full-screen window and sets its caption from the selected row. The key handler calls
        /// back here after each change to comboBox_Rows.
        /// </summary>
        private void SimShowLine()
        {
            int width = pictureBox_DVOC.Image.Size.Width;

            // Almost Focused Window featuring index
            if (mSimForm == null)
            {
                // The canvas is created once per window and overwritten in place on later calls.
                // The line-chop caption is set only here, so it shows the line chop that was in
                // use when the window opened.
                mSimForm = ShowFullPicture(new Bitmap(width, 1024), SimShowLine_KeyDown);
                // Clearing the field when the window closes makes the next call open a fresh
                // window instead of drawing on a disposed one.
                mSimForm.FormClosed += delegate (object fs, FormClosedEventArgs fe)
                {
                    mSimForm = null;
                };
                mSimForm.Controls[0].AddWaterLabelCLF("Line Chop: " + comboBox_SimLineChop.Text, Color.Red, 0, 1024);
            }

            // Window to Bitmap
            Bitmap BottomLine = GetChopBitmap();
            PictureBox pb = (PictureBox)mSimForm.Controls[0];
            Graphics g = Graphics.FromImage(pb.Image);
            Rectangle rfr = new Rectangle(0, 0, width, 4);
            // With a 1024-row canvas the 4-row strip is drawn 256 times, from top to bottom.
            while (rfr.Y < pb.Image.Height)
            {
                g.DrawImage(BottomLine, rfr);
                rfr.Y += 4;
            }
            g.Dispose();

            // Comment Gray Sample
            int RowSet = comboBox_Rows.Text.ParseCLF();
            // Example: RowSet 600 gives band 2 and gray 88, so the caption shows the label of chop
            // 2 and "Gray 88 (L600)".
            pb.Controls[0].Text = string.Format("Chop {0}, Gray {1} (L{2})",
                GetFrameChopLabel(RowSet / 256), RowSet % 256, RowSet);

            // Drawing straight into pb.Image does not make the PictureBox repaint, so invalidating
            // it is what makes the new pixels appear.
            pb.Invalidate();
        }

        /// <summary>
        /// Key handler of the line window: each branch that changes the selected row writes it back
        /// to comboBox_Rows as text and redraws through SimShowLine. Escape, F1 and F12 leave the
        /// row alone.
        /// </summary>
        private void SimShowLine_KeyDown(object sender, KeyEventArgs e)
        {
            switch(e.KeyData)
            {
                case Keys.Escape: ((Form)sender).Close(); break;
                // Reads the embedded resource named here and passes its whole text to
                // CLF.ShowReadmeCyber; the reader is disposed once the text has been read.
                case Keys.F1:
                    using (StreamReader sr1 = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("PriveLio.CTF.Readme.ctf")))
                        CLF.ShowReadmeCyber(sr1.ReadToEnd());
                    break;
                // Normal switches to Maximized, and any other state, minimized included, switches
                // to Normal.
                case Keys.F12:
                    ((Form)sender).WindowState = (((Form)sender).WindowState == FormWindowState.Normal) ?
                        FormWindowState.Maximized : FormWindowState.Normal; break;

                // Parallel
                case Keys.PageUp:
                    {
                        // One step is a quarter of the source height, which is one band for a
                        // 1024-row source. PageUp subtracts it only when the row is at least that
                        // large, so the row never drops below 0, and the redraw happens even when
                        // the row does not move.
                        int lnh = pictureBox_DVOC.Image.Size.Height;
                        int tot = lnh / 4;
                        if (comboBox_Rows.Text.ParseCLF() >= tot) comboBox_Rows.Text = (comboBox_Rows.Text.ParseCLF() - tot).ToString();
                        SimShowLine();
                    }
                    break;
                case Keys.PageDown:
                    {
                        int lnh = pictureBox_DVOC.Image.Size.Height;
                        int tot = lnh / 4;
                        // PageDown adds a band only while the row is below the last band; for a
                        // 1024-row source, 700 becomes 956 while 800 stays as it is.
                        if (comboBox_Rows.Text.ParseCLF() < lnh - tot) comboBox_Rows.Text = (comboBox_Rows.Text.ParseCLF() + tot).ToString();
                        SimShowLine();
                    }
                    break;
                case Keys.Home:
                    {
                        int RowSet = comboBox_Rows.Text.ParseCLF();
                        // Home keeps the band and resets the gray level to 0; End sets it to 255
                        // inside the same band.
                        comboBox_Rows.Text = (RowSet / 256 * 256).ToString();
                        SimShowLine();
                    }
                    break;
                case Keys.End:
                    {
                        int RowSet = comboBox_Rows.Text.ParseCLF();
                        comboBox_Rows.Text = (255 + RowSet / 256 * 256).ToString();
                        SimShowLine();
                    }
                    break;

                // Serial
                case Keys.Up:
                    {
                        int RowSet = comboBox_Rows.Text.ParseCLF();
                        // Only the gray level (RowSet % 256) moves, in steps of 16 here and 1 for
                        // Left/Right; it is clamped between 0 and 255 while the band part
                        // stays fixed.
                        comboBox_Rows.Text = (Math_PowerExtend.ReturnInRangeCLF(RowSet % 256 - 16, 255, 0) + RowSet / 256 * 256).ToString();
                        SimShowLine();
                    }
                    break;
                case Keys.Down:
                    {
                        int RowSet = comboBox_Rows.Text.ParseCLF();
                        comboBox_Rows.Text = (Math_PowerExtend.ReturnInRangeCLF(RowSet % 256 + 16, 255, 0) + RowSet / 256 * 256).ToString();
                        SimShowLine();
                    }
                    break;
                case Keys.Left:
                    {
                        // Example: RowSet 520 (band 2, gray 8) becomes 519 on Left and 521 on
                        // Right.
                        int RowSet = comboBox_Rows.Text.ParseCLF();
                        comboBox_Rows.Text = (Math_PowerExtend.ReturnInRangeCLF(RowSet % 256 - 1, 255, 0) + RowSet / 256 * 256).ToString();
                        SimShowLine();
                    }
                    break;
                case Keys.Right:
                    {
                        int RowSet = comboBox_Rows.Text.ParseCLF();
                        comboBox_Rows.Text = (Math_PowerExtend.ReturnInRangeCLF(RowSet % 256 + 1, 255, 0) + RowSet / 256 * 256).ToString();
                        SimShowLine();
                    }
                    break;
            }
        }
        #endregion

        #region Button Handlers 
        // SIMULATION SAMSUNG DODGY CHIPS
        private void button_SelectCB_Click(object sender, EventArgs e)
        {
            SimSelectChips();
        }

        private void button_Sim_Click(object sender, EventArgs e)
        {
            Sim();
        }

        private void button_SimShowFull_Click(object sender, EventArgs e)
        {
            SimShowFull();
        }

        private void button_SimShowLine_Click(object sender, EventArgs e)
        {
            SimShowLine();
        }

        /// <summary>
        /// Writes test.avi into the current working directory as 160 frames of 200 by 200. Each
        /// eight-frame cycle is a blank frame followed by centred squares in red, lime, blue,
        /// white, cyan, yellow and magenta, repeated 20 times.
        /// </summary>
        private void button_Video_Click(object sender, EventArgs e)
        {
            Bitmap bm0 = new Bitmap(200, 200);
            // Each copy starts with the blank bitmap's size and content, so the copies differ only
            // by the square painted into them below.
            Bitmap bm1 = new Bitmap(bm0);
            Bitmap bm2 = new Bitmap(bm0);
            Bitmap bm3 = new Bitmap(bm0);
            Bitmap bm4 = new Bitmap(bm0);
            Bitmap bm5 = new Bitmap(bm0);
            Bitmap bm6 = new Bitmap(bm0);
            Bitmap bm7 = new Bitmap(bm0);

            // Rows and columns 50 to 149 form a 100-pixel square in the middle; because both axes
            // use the same range, passing r as x and c as y makes no difference.
            for (int r = 50; r < 150; r++)
                for (int c = 50; c < 150; c++)
                {
                    bm1.SetPixel(r, c, Color.White);
                    bm2.SetPixel(r, c, Color.Red);
                    bm3.SetPixel(r, c, Color.Lime);
                    bm4.SetPixel(r, c, Color.Blue);
                    bm5.SetPixel(r, c, Color.Cyan);
                    bm6.SetPixel(r, c, Color.Yellow);
                    bm7.SetPixel(r, c, Color.Magenta);
                }

            AVIWriter aw = new AVIWriter();
            aw.Open("test.avi", 200, 200);
            for (int i = 0; i < 20; i++)
            {
                aw.AddFrame(bm0);
                aw.AddFrame(bm2);
                aw.AddFrame(bm3);
                aw.AddFrame(bm4);
                aw.AddFrame(bm1);
                aw.AddFrame(bm5);
                aw.AddFrame(bm6);
                aw.AddFrame(bm7);
            }
            aw.Close();
        }

        // SIMULAITON VIDEO SOURCE

        private void OpenVideoSource(IVideoSource source)
        {
            // set busy cursor
            this.Cursor = Cursors.WaitCursor;
            // close current video source
            CloseCurrentVideoSource();
            // start new video source 
            videoSourcePlayerAF.VideoSource = source;
            // CloseCurrentVideoSource has already stopped and detached any previous source, so
            // only this source feeds the player.
            videoSourcePlayerAF.Start();

            // The text matches the toggle in button_PlayVP_Click, where a running player means the
            // next click stops it.
            button_PlayVP.Text = "Stop";
            // reset stop watch
            stopWatch = null;
            // start timer
            timerAF.Start();

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks the player to stop, waits on the calling thread for up to 30 polls of 100 ms, and
        /// forces Stop only if it is still running. Detaching the source afterwards is the "no
        /// source" state that OpenVideoSource, timer_Tick and button_PlayVP_Click test for.
        /// </summary>
        private void CloseCurrentVideoSource()
        {
            if (videoSourcePlayerAF.VideoSource != null)
            {
                videoSourcePlayerAF.SignalToStop();

                // wait ~ 3 seconds
                for (int i = 0; i < 30; i++)
                {
                    if (!videoSourcePlayerAF.IsRunning)
                        break;
                    System.Threading.Thread.Sleep(100);
                }

                if (videoSourcePlayerAF.IsRunning)
                {
                    videoSourcePlayerAF.Stop();
                }

                videoSourcePlayerAF.VideoSource = null;
            }
        }

        // New frame received by the player
        private void videoSourcePlayer_NewFrame(object sender, ref Bitmap image)
        {
            // Stamps the local date and time in red at (5, 5) onto each frame in place, before the
            // player shows it.
            DateTime now = DateTime.Now;
            Graphics g = Graphics.FromImage(image);

            // paint current time
            SolidBrush brush = new SolidBrush(Color.Red);
            g.DrawString(now.ToString(), this.Font, brush, new PointF(5, 5));
            brush.Dispose();

            g.Dispose();
        }

        // Video source has finised displaying - so let's restart the source
        private void videoSourcePlayer_PlayingFinished(object sender, ReasonToFinishPlaying reason)
        {
            // http://stackoverflow.com/questions/661561/how-do-i-update-the-gui-from-another-thread
            // reset button text
            button_PlayVP.CallSetTextCLF("Play");

            // repeat video
            if (checkBox_RepeatVP.Checked)
                callVSP("Start", videoSourcePlayerAF);
        }

        /// <summary>
        /// The first tick after a source opens only starts stopWatch. Each later tick turns
        /// framesReceived and the elapsed milliseconds into a rate; for example, 50 frames over
        /// 2000 ms shows "25.00 fps".
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            IVideoSource videoSource = videoSourcePlayerAF.VideoSource;

            if (videoSource != null)
            {
                // get number of frames since the last timer tick
                int framesReceived = videoSource.FramesReceived;

                if (stopWatch == null)
                {
                    stopWatch = new Stopwatch();
                    stopWatch.Start();
                }
                else
                {
                    stopWatch.Stop();

                    float fps = 1000.0f * framesReceived / stopWatch.ElapsedMilliseconds;
                    label_FPS.Text = fps.ToString("F2") + " fps";

                    // Restarting from zero makes the next tick measure only its own interval.
                    stopWatch.Reset();
                    stopWatch.Start();
                }
            }
        }

        private void button_VPOpen_Click(object sender, EventArgs e)
        {
            if (openFileDialogAF.ShowDialog() == DialogResult.OK)
            {
                // Opening a file replaces any running source through OpenVideoSource, which also
                // restarts the rate measurement.
                OpenVideoSource(new FileVideoSource(openFileDialogAF.FileName));
            }
        }

        private void button_PlayVP_Click(object sender, EventArgs e)
        {
            if (videoSourcePlayerAF.VideoSource != null)
            {
                if (videoSourcePlayerAF.IsRunning)
                {
                    // Stop ends playback at once, without the graceful wait of
                    // CloseCurrentVideoSource, and keeps the source attached so a later click can
                    // start it again.
                    videoSourcePlayerAF.Stop();

                    button_PlayVP.Text = "Play";
                }
                else
                {
                    videoSourcePlayerAF.Start();
                    button_PlayVP.Text = "Stop";
                }
            }
        }

        /// <summary>
        /// Runs a player command on the thread that owns the player; from another thread it calls
        /// itself again through Invoke, which blocks until the UI thread has run it. "Start" stops
        /// first so playback begins anew, and any text other than "Stop" or "Start" does nothing.
        /// </summary>
        private void callVSP(string cmd, VideoSourcePlayer vsp)
        {
            if (vsp.InvokeRequired)
            {
                vsp.Invoke(new VSP_Callback(callVSP), new object[] { cmd, vsp});
            }
            else
            {
                switch (cmd)
                {
                    case "Stop": vsp.Stop(); break;
                    case "Start": vsp.Stop(); vsp.Start(); break;
                }
                return;
            }
            
        }

        /// <summary>
        /// Builds one frame per phase: each frame is the 4-row strip for chops 0 to 3 tiled 50
        /// times into 200 rows, as wide as the source image. The file ends up with 80 frames in
        /// all.
        /// </summary>
        private void button_GenVideo_Click(object sender, EventArgs e)
        {
            int width = pictureBox_DVOC.Image.Size.Width;
            int height = 200;

            Bitmap[] bms = new Bitmap[4];
            for (int chop = 0; chop < 4; chop++)
            {
                Graphics gfx = Graphics.FromImage(bms[chop] = new Bitmap(width, height));
                Bitmap BottomLine = GetChopBitmap(chop);
                Rectangle r0 = new Rectangle(0, 0, width, 4);
                while (r0.Y < bms[chop].Height)
                {
                    gfx.DrawImage(BottomLine, r0);
                    r0.Y += 4;
                }
                gfx.Dispose();
            }

            AVIWriter aw = new AVIWriter();
            // The current sort and line-chop texts are passed into the file name before the name
            // is checked.
            string filename = "chop.avi".FileInsertExtCLF(
                "_" + comboBox_SimSort.Text +
                "_" + comboBox_SimLineChop.Text).CheckAddFileNameCLF(true);
            // Repeats the four phases 20 times in order, so the video cycles chop 0 to 3.
            aw.Open(filename, bms[0].Width, bms[0].Height);
            for (int i = 0; i < 20; i++)
                for (int j = 0; j < 4; j++)
                    aw.AddFrame(bms[j]);
            aw.Close();
        }

        /// <summary>
        /// Only stores the choice in the application settings as Fill or None; nothing in this
        /// method applies it to the player or saves the settings.
        /// </summary>
        private void checkBox_FillVP_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_FillVP.Checked)
                Settings.Default.VP_FILLX = DockStyle.Fill;
            else Settings.Default.VP_FILLX = DockStyle.None;
        }
        #endregion

        private void button_SimFull_Click(object sender, EventArgs e)
        {
            SimFull();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not from a finalizer, and
            // the base Form then releases its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
