// Stand-in for AForge.Controls.VideoSourcePlayer (AForge.NET is not served by NuGet): a control that
// shows the frames of an IVideoSource.
using System;
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Controls
{
    public class VideoSourcePlayer : Control
    {
        public delegate void NewFrameHandler(object sender, ref Bitmap image);

        IVideoSource videoSource;
        Bitmap currentFrame;
        readonly object frameLock = new object();

        public VideoSourcePlayer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        /// <summary>Raised on the source's thread for each frame, before the frame is shown.</summary>
        public event NewFrameHandler NewFrame;

        /// <summary>Passed on from the source, on the source's thread.</summary>
        public event PlayingFinishedEventHandler PlayingFinished;

        /// <summary>Unless docked, the control takes each frame's size and centres itself in its parent.</summary>
        public bool AutoSizeControl { get; set; }

        public IVideoSource VideoSource
        {
            get { return videoSource; }
            set
            {
                if (videoSource != null)
                {
                    videoSource.NewFrame -= source_NewFrame;
                    videoSource.PlayingFinished -= source_PlayingFinished;
                }
                videoSource = value;
                if (videoSource != null)
                {
                    videoSource.NewFrame += source_NewFrame;
                    videoSource.PlayingFinished += source_PlayingFinished;
                }
                SetFrame(null);
            }
        }

        public bool IsRunning
        {
            get { return videoSource != null && videoSource.IsRunning; }
        }

        public void Start()
        {
            if (videoSource != null)
                videoSource.Start();
        }

        public void Stop()
        {
            if (videoSource != null)
                videoSource.Stop();
        }

        public void SignalToStop()
        {
            if (videoSource != null)
                videoSource.SignalToStop();
        }

        void source_NewFrame(object sender, NewFrameEventArgs eventArgs)
        {
            // A 32-bit copy: Mono paints a 24-bit bitmap drawn at its own size onto a double-buffered
            // control as nothing, so an undocked, auto-sized player showed only its background.
            Bitmap frame = new Bitmap(eventArgs.Frame);
            var handler = NewFrame;
            if (handler != null)
                handler(this, ref frame);
            SetFrame(frame);
        }

        void source_PlayingFinished(object sender, ReasonToFinishPlaying reason)
        {
            var handler = PlayingFinished;
            if (handler != null)
                handler(this, reason);
        }

        void SetFrame(Bitmap frame)
        {
            lock (frameLock)
            {
                if (currentFrame != null)
                    currentFrame.Dispose();
                currentFrame = frame;
            }
            if (IsHandleCreated)
                BeginInvoke(new MethodInvoker(ShowFrame));
        }

        void ShowFrame()
        {
            lock (frameLock)
            {
                if (AutoSizeControl && Dock == DockStyle.None && currentFrame != null && Parent != null)
                {
                    Size = currentFrame.Size;
                    Location = new Point((Parent.ClientSize.Width - Width) / 2, (Parent.ClientSize.Height - Height) / 2);
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.Clear(BackColor);
            lock (frameLock)
            {
                if (currentFrame != null)
                    e.Graphics.DrawImage(currentFrame, ClientRectangle);
            }
            base.OnPaint(e);
        }
    }
}
