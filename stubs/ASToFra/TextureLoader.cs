// Stands in for the outside ASToFra library (namespace ASToFra.TextureLoader), which no registry
// serves: only the members that WelvoNex calls. TGA decoding is handed to the Pfim package.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using ASToFra.TextureObject;

namespace ASToFra.TextureLoader
{
    /// <summary>
    /// Reads an uncompressed or RLE .tga of 24 or 32 bits into a 32-bit ARGB Bitmap.
    /// </summary>
    public class TGALoader
    {
        public TextureImage Read(string path)
        {
            using (Pfim.IImage tga = Pfim.Pfim.FromFile(path))
            {
                int bytesPerPixel = tga.BitsPerPixel / 8;
                if (bytesPerPixel != 3 && bytesPerPixel != 4)
                {
                    throw new NotSupportedException("Only 24 and 32 bit TGA files are read: " + path);
                }
                Bitmap bitmap = new Bitmap(tga.Width, tga.Height, PixelFormat.Format32bppArgb);
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, tga.Width, tga.Height), ImageLockMode.WriteOnly, PixelFormat.Format32bppArgb);
                byte[] row = new byte[tga.Width * 4];
                for (int y = 0; y < tga.Height; y++)
                {
                    int source = y * tga.Stride;
                    for (int x = 0; x < tga.Width; x++)
                    {
                        // Pfim gives the rows top first, each pixel blue, green, red (and alpha).
                        row[x * 4] = tga.Data[source + x * bytesPerPixel];
                        row[x * 4 + 1] = tga.Data[source + x * bytesPerPixel + 1];
                        row[x * 4 + 2] = tga.Data[source + x * bytesPerPixel + 2];
                        row[x * 4 + 3] = bytesPerPixel == 4 ? tga.Data[source + x * bytesPerPixel + 3] : (byte)255;
                    }
                    Marshal.Copy(row, 0, data.Scan0 + y * data.Stride, row.Length);
                }
                bitmap.UnlockBits(data);
                return new TextureImage { Image = bitmap };
            }
        }
    }

    /// <summary>
    /// Reads what System.Drawing reads (.bmp of 24 or 8 bits and others) into a 32-bit ARGB
    /// Bitmap, so that it can be drawn on and the file is not held open.
    /// </summary>
    public class AllTextureLoader
    {
        public TextureImage Read(string path)
        {
            using (Bitmap source = new Bitmap(path))
            {
                Bitmap bitmap = new Bitmap(source.Width, source.Height, PixelFormat.Format32bppArgb);
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.DrawImage(source, new Rectangle(0, 0, source.Width, source.Height));
                }
                return new TextureImage { Image = bitmap };
            }
        }
    }
}
