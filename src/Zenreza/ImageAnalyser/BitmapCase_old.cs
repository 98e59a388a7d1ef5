/*
 * Older tile model that scans its region of precomputed BitmapTables itself. It sums brightness,
 * saturation, hue and RGB per pixel, then divides those sums by the pixel count, and fills four
 * 256-bin histograms. The constructor must set width and height before FillBitmapCase runs,
 * because the scan bounds and divisor come from them.
 */
using System.Drawing;

namespace Zenreza.ImageAnalyser
{
    public class BitmapCase_OLD
    {
        public Color Color_Median { get; set; }
        public float Brightness { get; set; }
        public float Saturation { get; set; }
        public float HUE { get; set; }

        public int[][] RGB_Histo_tab { get; set; } //gray,red,green,blue
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int width { get; set; }
        public int height { get; set; }

        public int Valid { get; set; }

        public BitmapCase_OLD(BitmapTables bitmap_tab, int casex, int casey, int width, int height)
        {
            Color_Median = new Color();
            // Four zeroed 256-entry arrays, one bin per possible 8-bit value.
            RGB_Histo_tab = new int[4][] { new int[256], new int[256], new int[256], new int[256] };
            this.Valid = -2; this.width = width; this.height = height;
            FillBitmapCase(bitmap_tab, casex, casey);
        }

        public void Draw(Graphics obj_graph)
        {
            using (SolidBrush brush = new SolidBrush(Color.Green))
            using (Pen pen = new Pen(brush))
                obj_graph.DrawRectangle(pen, new Rectangle(X1, Y1, width, height));
        }

        /// <summary>
        /// Tile origin is the grid index times tile size, and the scan covers width × height pixels
        /// from there.
        /// </summary>
        public void FillBitmapCase(BitmapTables bitmap_tab, int casex, int casey)
        {
            int x = casex * width;
            int y = casey * height;
            X1 = x;
            Y1 = y;

            int total = width * height;

            int red = 0; int green = 0; int blue = 0;
            // The tables are indexed [x, y], so i walks columns and j walks rows.
            for (int i = x; i < x + width; i++)
                for (int j = y; j < y + height; j++)
                {
                    // The float totals accumulate onto the current property values, so a second
                    // call adds to earlier results rather than starting from zero.
                    this.Brightness += bitmap_tab.Brightness_Tab[i, j];
                    this.Saturation += bitmap_tab.Saturation_Tab[i, j];
                    this.HUE += bitmap_tab.HUE_Tab[i, j];
                    red += bitmap_tab.PixelColor_Tab[i, j].R;
                    green += bitmap_tab.PixelColor_Tab[i, j].G;
                    blue += bitmap_tab.PixelColor_Tab[i, j].B;

                    // The luma weights sum to 1, so the truncated gray index stays within 0–255.
                    RGB_Histo_tab[0][(int)(0.114 * bitmap_tab.PixelColor_Tab[i, j].B + 0.587 * bitmap_tab.PixelColor_Tab[i, j].G + 0.299 * bitmap_tab.PixelColor_Tab[i, j].R)]++;
                    RGB_Histo_tab[1][bitmap_tab.PixelColor_Tab[i, j].R]++;
                    RGB_Histo_tab[2][bitmap_tab.PixelColor_Tab[i, j].G]++;
                    RGB_Histo_tab[3][bitmap_tab.PixelColor_Tab[i, j].B]++;
                }
            // Sums become per-pixel averages.
            this.Brightness /= (total);
            this.Saturation /= total;
            this.HUE /= total;
            // Integer division truncates: red values 10, 20, 30 and 45 over 4 pixels give 105/4 =
            // 26.
            this.Color_Median = Color.FromArgb(red / total, green / total, blue / total);
        }
    }
}
