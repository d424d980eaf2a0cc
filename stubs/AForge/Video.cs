// Stand-in for AForge.Video (AForge.NET is not served by NuGet): the video source interface and the
// event types that the program and the other stand-ins use.
using System;
using System.Drawing;

namespace AForge.Video
{
    public enum ReasonToFinishPlaying
    {
        EndOfStreamReached,
        StoppedByUser,
        VideoSourceError,
    }

    public class NewFrameEventArgs : EventArgs
    {
        public NewFrameEventArgs(Bitmap frame) { Frame = frame; }

        public Bitmap Frame { get; private set; }
    }

    public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

    public delegate void PlayingFinishedEventHandler(object sender, ReasonToFinishPlaying reason);

    public interface IVideoSource
    {
        event NewFrameEventHandler NewFrame;
        event PlayingFinishedEventHandler PlayingFinished;

        /// <summary>Frames delivered since this property was last read.</summary>
        int FramesReceived { get; }
        bool IsRunning { get; }

        void Start();
        void SignalToStop();
        void WaitForStop();
        void Stop();
    }
}
