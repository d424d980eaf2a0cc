// Stand-in for AForge.Video.VFW.AVIWriter (AForge.NET is not served by NuGet): writes a RIFF AVI file
// with one video stream of uncompressed 24-bit frames at 25 frames per second.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace AForge.Video.VFW
{
    /// <summary>
    /// This class is not IDisposable as AForge's AVIWriter is, so the file is only finished, with
    /// its sizes and counts patched in, by an explicit Close or by the next Open.
    /// </summary>
    public class AVIWriter
    {
        /// <summary>
        /// The rate is fixed at 25 frames per second here, whereas AForge's AVIWriter has a
        /// settable FrameRate property.
        /// </summary>
        const int FrameRate = 25;

        BinaryWriter writer;
        int width, height, stride;
        long moviStart;
        readonly List<long> frameOffsets = new List<long>();

        public void Open(string fileName, int width, int height)
        {
            Close();
            this.width = width;
            this.height = height;
            stride = (width * 3 + 3) & ~3;
            frameOffsets.Clear();
            writer = new BinaryWriter(new FileStream(fileName, FileMode.Create));

            // Sizes and counts that are only known at the end are written as 0 and filled in by Close.
            FourCC("RIFF"); writer.Write(0); FourCC("AVI ");
            FourCC("LIST"); writer.Write(4 + 64 + 12 + 64 + 48); FourCC("hdrl");
            FourCC("avih"); writer.Write(56);
            writer.Write(1000000 / FrameRate);      // microseconds per frame
            writer.Write(stride * height * FrameRate);
            writer.Write(0);                        // padding granularity
            writer.Write(0x10);                     // AVIF_HASINDEX
            writer.Write(0);                        // total frames (at 0x30)
            writer.Write(0);                        // initial frames
            writer.Write(1);                        // streams
            writer.Write(stride * height);          // suggested buffer size
            writer.Write(width);
            writer.Write(height);
            writer.Write(new byte[16]);
            FourCC("LIST"); writer.Write(4 + 64 + 48); FourCC("strl");
            FourCC("strh"); writer.Write(56);
            // The handler is always the uncompressed DIB one, because this stub has no constructor
            // that takes a codec, unlike AForge's AVIWriter(string codec).
            FourCC("vids"); FourCC("DIB ");
            writer.Write(0);                        // flags
            writer.Write(0);                        // priority, language
            writer.Write(0);                        // initial frames
            writer.Write(1);                        // scale
            writer.Write(FrameRate);                // rate
            writer.Write(0);                        // start
            writer.Write(0);                        // length in frames (at 0x8C)
            writer.Write(stride * height);          // suggested buffer size
            writer.Write(-1);                       // quality
            writer.Write(0);                        // sample size
            writer.Write((short)0); writer.Write((short)0); writer.Write((short)width); writer.Write((short)height);
            FourCC("strf"); writer.Write(40);
            writer.Write(40);                       // BITMAPINFOHEADER
            writer.Write(width);
            writer.Write(height);                   // positive: rows are stored bottom-up
            writer.Write((short)1);
            writer.Write((short)24);
            writer.Write(0);                        // BI_RGB
            writer.Write(stride * height);
            writer.Write(new byte[16]);
            FourCC("LIST"); writer.Write(0); moviStart = writer.BaseStream.Position; FourCC("movi");
        }

        public void AddFrame(Bitmap frameImage)
        {
            if (writer == null)
                throw new InvalidOperationException("The AVI file is not open.");
            if (frameImage.Width != width || frameImage.Height != height)
                throw new ArgumentException("The frame size does not match the video size.");

            var data = frameImage.LockBits(new Rectangle(0, 0, width, height), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
            var buffer = new byte[stride * height];
            for (int y = 0; y < height; y++)
                Marshal.Copy(data.Scan0 + (height - 1 - y) * data.Stride, buffer, y * stride, width * 3);
            frameImage.UnlockBits(data);

            frameOffsets.Add(writer.BaseStream.Position - moviStart);
            FourCC("00db"); writer.Write(buffer.Length); writer.Write(buffer);
        }

        public void Close()
        {
            if (writer == null)
                return;
            long moviEnd = writer.BaseStream.Position;
            FourCC("idx1"); writer.Write(frameOffsets.Count * 16);
            foreach (var offset in frameOffsets)
            {
                FourCC("00db"); writer.Write(0x10); writer.Write((int)offset); writer.Write(stride * height);
            }
            long end = writer.BaseStream.Position;
            Patch(4, end - 8);
            Patch(0x30, frameOffsets.Count);
            Patch(0x8C, frameOffsets.Count);
            Patch(moviStart - 4, moviEnd - moviStart);
            writer.Close();
            writer = null;
        }

        void FourCC(string code)
        {
            writer.Write(Encoding.ASCII.GetBytes(code));
        }

        void Patch(long position, long value)
        {
            writer.Seek((int)position, SeekOrigin.Begin);
            writer.Write((int)value);
            writer.Seek(0, SeekOrigin.End);
        }
    }
}
