using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace Zenreza.ImageAnalyser
{
    /// <summary>
    /// Colour of one pixel, as read from the locked bits (blue, green, red in memory).
    /// </summary>
    public struct PixelData
    {
        public byte blue;
        public byte green;
        public byte red;
    }

    /// <summary>
    /// Reads the pixels of a bitmap straight from its locked bits. Pixels are read only between
    /// LockBitmap and UnlockBitmap. 24-bit bitmaps are read as they are, every other format as
    /// 32-bit ARGB. The bitmap stays its owner's: Dispose only unlocks it.
    /// </summary>
    public unsafe class UnsafeBitmap : IDisposable
    {
        private BitmapData bitmapData;
        private byte* pBase;
        private int bytesPerPixel;

        public UnsafeBitmap(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public Bitmap Bitmap { get; private set; }

        public void LockBitmap()
        {
            PixelFormat format = Bitmap.PixelFormat == PixelFormat.Format24bppRgb ? PixelFormat.Format24bppRgb : PixelFormat.Format32bppArgb;
            bytesPerPixel = format == PixelFormat.Format24bppRgb ? 3 : 4;
            bitmapData = Bitmap.LockBits(new Rectangle(0, 0, Bitmap.Width, Bitmap.Height), ImageLockMode.ReadOnly, format);
            pBase = (byte*)bitmapData.Scan0.ToPointer();
        }

        public PixelData GetPixel(int x, int y)
        {
            byte* p = pBase + y * bitmapData.Stride + x * bytesPerPixel;
            PixelData pixel;
            pixel.blue = p[0];
            pixel.green = p[1];
            pixel.red = p[2];
            return pixel;
        }

        public void UnlockBitmap()
        {
            if (bitmapData != null)
            {
                Bitmap.UnlockBits(bitmapData);
                bitmapData = null;
                pBase = null;
            }
        }

        public void Dispose()
        {
            UnlockBitmap();
        }
    }
}
