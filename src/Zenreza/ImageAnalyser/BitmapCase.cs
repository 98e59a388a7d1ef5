/*
 * Models one rectangular tile of an image at grid position (casex, casey). The tile's pixel origin
 * is the grid index times the tile size, its statistics come from ImageInfos built over the same
 * region, and Color_Median is taken from the red, green and blue median values. The two
 * constructors differ in their ImageInfos overload and in whether those values are divided by
 * Infos.Total_pixel. Draw outlines the tile in green.
 */
using System.Drawing;

namespace Zenreza.ImageAnalyser
{
    public class BitmapCase
    {
        public Color Color_Median { get; set; }

        public ImageInfos Infos { get; set; }

        public int X1 { get; set; } 

        public int Y1 { get; set; }

        public int width { get; set; }

        public int height { get; set; }

        public int Valid { get; set; }

        public BitmapCase(BitmapTables bitmap_tab, int casex, int casey, int width, int height,int bitmap_Width,int bitmap_Height)
        {
            // Valid starts at -2 in both constructors, and this class never changes it afterwards.
            this.Valid = -2; this.width = width; this.height = height;
            // Tiles sit on a fixed grid, so casex 3 with width 20 gives X1 = 60.
            int x = casex * width;
            int y = casey * height;
            X1 = x;
            Y1 = y;

            Infos = new ImageInfos(bitmap_tab, casex, casey, width, height,bitmap_Width,bitmap_Height);
            // Each channel value is divided by Infos.Total_pixel before use; each quotient must
            // stay within 0–255 or Color.FromArgb throws ArgumentException.
            Color_Median = Color.FromArgb(Infos.Red.median / Infos.Total_pixel, Infos.Green.median / Infos.Total_pixel, Infos.Blue.median / Infos.Total_pixel);
        }

        public BitmapCase(BitmapTables bitmap_tab, int casex, int casey, int width, int height)
        {
            this.Valid = -2; this.width = width; this.height = height;
            int x = casex * width;
            int y = casey * height;
            X1 = x;
            Y1 = y;

            Infos = new ImageInfos(bitmap_tab, casex, casey, width, height);
            // This overload passes the medians to Color.FromArgb unchanged, with no division.
            Color_Median = Color.FromArgb(Infos.Red.median, Infos.Green.median, Infos.Blue.median);
        }


        /// <summary>
        /// The pen and brush are created per call and disposed once the rectangle is drawn.
        /// </summary>
        public void Draw(Graphics obj_graph)
        {
            using (SolidBrush brush = new SolidBrush(Color.Green))
            using (Pen pen = new Pen(brush))
                obj_graph.DrawRectangle(pen, new Rectangle(X1, Y1, width, height));
        }
    }
}
