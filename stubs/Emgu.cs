// Stand-in for Emgu.CV (the package registry does not serve it): an Image wraps a caller's pixel
// buffer and its Mat describes that buffer. There is no image processing behind them.
using System;

namespace Emgu.CV.Structure
{
    public interface IChannelCount
    {
        int Channels { get; }
    }

    public struct Bgr : IChannelCount
    {
        public int Channels => 3;
    }

    public struct Gray : IChannelCount
    {
        public int Channels => 1;
    }
}

namespace Emgu.CV
{
    public class Mat : IDisposable
    {
        public int Width { get; }
        public int Height { get; }
        public int Channels { get; }
        public int Step { get; }
        public IntPtr DataPointer { get; private set; }

        public Mat(int width, int height, int channels, int step, IntPtr data)
        {
            Width = width;
            Height = height;
            Channels = channels;
            Step = step;
            DataPointer = data;
        }

        public void Dispose()
        {
            DataPointer = IntPtr.Zero;
        }
    }

    public class Image<TColor, TDepth> where TColor : struct, Structure.IChannelCount
    {
        public Mat Mat { get; }

        public Image(int width, int height, int stride, IntPtr scan0)
        {
            Mat = new Mat(width, height, new TColor().Channels, stride, scan0);
        }
    }
}
