// Stand-in for AForge.Video.DirectShow.FileVideoSource (AForge.NET is not served by NuGet): plays AVI
// files of uncompressed 24-bit frames, such as AVIWriter writes, on a background thread.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace AForge.Video.DirectShow
{
    public class FileVideoSource : IVideoSource
    {
        readonly string fileName;
        Thread thread;
        readonly ManualResetEvent stopEvent = new ManualResetEvent(false);
        readonly ManualResetEvent doneEvent = new ManualResetEvent(true);
        int framesReceived;

        public FileVideoSource(string fileName)
        {
            this.fileName = fileName;
        }

        public event NewFrameEventHandler NewFrame;
        public event PlayingFinishedEventHandler PlayingFinished;

        public int FramesReceived
        {
            get { return Interlocked.Exchange(ref framesReceived, 0); }
        }

        public bool IsRunning
        {
            get { return !doneEvent.WaitOne(0); }
        }

        public void Start()
        {
            if (IsRunning)
                return;
            stopEvent.Reset();
            doneEvent.Reset();
            framesReceived = 0;
            thread = new Thread(WorkerThread) { IsBackground = true, Name = fileName };
            thread.Start();
        }

        public void SignalToStop()
        {
            stopEvent.Set();
        }

        /// <summary>
        /// Waits for the frame loop to end. The loop signals before PlayingFinished is raised, so a
        /// handler of that event may stop and start this source again without waiting on itself.
        /// </summary>
        public void WaitForStop()
        {
            doneEvent.WaitOne();
        }

        public void Stop()
        {
            SignalToStop();
            WaitForStop();
        }

        void WorkerThread()
        {
            // reason stays null when stopEvent ends playing, so a stopped source raises no
            // PlayingFinished, whereas AForge's FileVideoSource reports StoppedByUser.
            ReasonToFinishPlaying? reason = null;
            try
            {
                using (var reader = new BinaryReader(File.OpenRead(fileName)))
                {
                    int usPerFrame, width, height;
                    var frames = ReadLayout(reader, out usPerFrame, out width, out height);
                    // Frames are always paced to the file's rate, whereas AForge's FileVideoSource
                    // lets this pacing be turned off through ReferenceClockEnabled.
                    var watch = Stopwatch.StartNew();
                    for (int i = 0; i < frames.Count && !stopEvent.WaitOne(0); i++)
                    {
                        reader.BaseStream.Position = frames[i];
                        using (var frame = Decode(reader, width, height))
                        {
                            Interlocked.Increment(ref framesReceived);
                            var handler = NewFrame;
                            if (handler != null)
                                handler(this, new NewFrameEventArgs(frame));
                        }
                        // Frames keep to the file's rate, measured from the start of playing.
                        long due = (long)(i + 1) * usPerFrame / 1000 - watch.ElapsedMilliseconds;
                        if (due > 0 && stopEvent.WaitOne((int)due))
                            break;
                    }
                    if (!stopEvent.WaitOne(0))
                        reason = ReasonToFinishPlaying.EndOfStreamReached;
                }
            }
            catch (Exception)
            {
                // Any failure, such as an unsupported or truncated file, ends playing with
                // VideoSourceError and no message. This stub has no VideoSourceError event, which
                // AForge's video sources raise with a description.
                reason = ReasonToFinishPlaying.VideoSourceError;
            }
            doneEvent.Set();
            var finished = PlayingFinished;
            if (reason != null && finished != null)
                finished(this, reason.Value);
        }

        /// <summary>
        /// Walks the RIFF chunks and returns the file position of each frame's data in the movi list.
        /// </summary>
        static List<long> ReadLayout(BinaryReader reader, out int usPerFrame, out int width, out int height)
        {
            usPerFrame = 40000; width = height = 0;
            if (FourCC(reader) != "RIFF")
                throw new InvalidDataException("Not a RIFF file.");
            long end = reader.ReadUInt32() + 8L;
            if (FourCC(reader) != "AVI ")
                throw new InvalidDataException("Not an AVI file.");
            var frames = new List<long>();
            while (reader.BaseStream.Position + 8 <= Math.Min(end, reader.BaseStream.Length))
            {
                string id = FourCC(reader);
                long size = reader.ReadUInt32();
                long next = reader.BaseStream.Position + size + (size & 1);
                if (id == "LIST")
                {
                    // Lists hold further chunks: step into them.
                    FourCC(reader);
                    continue;
                }
                if (id == "avih")
                    usPerFrame = reader.ReadInt32();
                else if (id == "strf" && width == 0)
                {
                    reader.ReadInt32();
                    width = reader.ReadInt32();
                    height = reader.ReadInt32();
                    reader.ReadInt16();
                    if (reader.ReadInt16() != 24 || reader.ReadInt32() != 0)
                        throw new InvalidDataException("Only uncompressed 24-bit video is read.");
                }
                else if (id.EndsWith("db") || id.EndsWith("dc"))
                    frames.Add(reader.BaseStream.Position);
                else if (id == "idx1")
                    break;
                reader.BaseStream.Position = next;
            }
            if (width == 0 || frames.Count == 0)
                throw new InvalidDataException("No video frames found.");
            return frames;
        }

        static Bitmap Decode(BinaryReader reader, int width, int height)
        {
            int stride = (width * 3 + 3) & ~3;
            byte[] buffer = reader.ReadBytes(stride * height);
            var frame = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            var data = frame.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.WriteOnly, PixelFormat.Format24bppRgb);
            // Rows are stored bottom-up.
            for (int y = 0; y < height; y++)
                Marshal.Copy(buffer, y * stride, data.Scan0 + (height - 1 - y) * data.Stride, width * 3);
            frame.UnlockBits(data);
            return frame;
        }

        static string FourCC(BinaryReader reader)
        {
            return Encoding.ASCII.GetString(reader.ReadBytes(4));
        }
    }
}
