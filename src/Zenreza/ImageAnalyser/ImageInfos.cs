/*
 * Computes colour statistics over either a whole Bitmap or one rectangular tile of a BitmapTables
 * pixel grid. Each constructor visits pixels column by column, keeping running sums, minima and
 * maxima, and the tile constructors also count four 256-bin histograms. After the loop it divides
 * the sums by Total_pixel to get averages. Results are stored in public properties: Channel_Stats
 * objects for red, green, blue and Global, plus the Hue, Sat and Lumi families. GetCoefCorelation
 * and GetRGBHistoPic read those stored values, so they only give meaningful results after a
 * constructor has filled them.
 */
using System.Drawing;

namespace Zenreza.ImageAnalyser
{
    /// <summary>
    /// Holds the statistics of one image or region, filled in one pass by whichever constructor is
    /// used; Name is the only member meant to be set afterwards.
    /// </summary>
    public class ImageInfos
    {
        /// <summary>
        /// Whole-bitmap analysis: every pixel of bmp_safe is read once. Precondition: the bitmap
        /// has at least one pixel, because the closing integer division by Total_pixel throws on
        /// zero. This constructor sets no histogram, and Global.min and Global.max stay at their
        /// default of zero; only Global.median is set.
        /// </summary>
        public ImageInfos(Bitmap bmp_safe)
        {
            
            Color color;

            float totalhue = 0;
            float totalsaturation = 0;
            float totalLuminance = 0;

            float maxHue = 0;
            float minHue = 0;

            float maxSat = 0;
            float minSat = 0;

            float maxLum = 0;
            float minLum = 0;

            // RGB extremes start at the opposite ends of the 0..255 byte range, so the first pixel
            // always replaces both of them.
            Red = new Channel_Stats();
            Green = new Channel_Stats();
            Blue = new Channel_Stats();
            Global = new Channel_Stats();
            Red.max = 0;
            Green.max = 0;
            Blue.max = 0;
            Red.min = 255;
            Green.min = 255;
            Blue.min = 255;

            long totalred = 0;
            long totalgreen = 0;
            long totalblue = 0;

            Total_pixel = 0;

            // Pixels are read only between LockBitmap and the UnlockBitmap/Dispose pair at the
            // end, so every GetPixel call has to stay inside that span.
            UnsafeBitmap unsafeBmp = new UnsafeBitmap(bmp_safe);
            unsafeBmp.LockBitmap();

            // The outer loop runs over columns and the inner loop over rows, so (0,0) is the first
            // pixel visited and seeds the HSL extremes below.
            for (int i = 0; i < unsafeBmp.Bitmap.Width; i++)
            {
                for (int j = 0; j < unsafeBmp.Bitmap.Height; j++)
                {
                    PixelData pixelData = unsafeBmp.GetPixel(i, j);

                    // Rebuilding a Color, with alpha 255, gives access to GetHue, GetSaturation
                    // and GetBrightness. Hue is in degrees 0..360. Saturation and brightness are
                    // 0..1, and brightness is the HSL lightness (max+min)/2.
                    color = Color.FromArgb(pixelData.red, pixelData.green, pixelData.blue);

                    // Long sums hold up to 255 per pixel, so a picture of any size fits.
                    totalred += pixelData.red;
                    totalgreen += pixelData.green;
                    totalblue += pixelData.blue;

                    if (pixelData.red > Red.max)
                        Red.max = pixelData.red;
                    if (pixelData.green > Green.max)
                        Green.max = pixelData.green;
                    if (pixelData.blue > Blue.max)
                        Blue.max = pixelData.blue;

                    if (pixelData.red < Red.min)
                        Red.min = pixelData.red;
                    if (pixelData.green < Green.min)
                        Green.min = pixelData.green;
                    if (pixelData.blue < Blue.min)
                        Blue.min = pixelData.blue;


                    // split RGB into HSV
                    float hue = color.GetHue();
                    float saturation = color.GetSaturation();
                    float luminance = color.GetBrightness();

                    // HSL extremes are seeded from the first pixel rather than from fixed bounds.
                    // A start of 0 would keep minSat at 0 for any image whose saturations are all
                    // above zero.
                    if ((i == 0) && (j == 0))
                    {
                        maxHue = hue;
                        minHue = hue;
                        maxSat = saturation;
                        minSat = saturation;
                        maxLum = luminance;
                        minLum = luminance;
                    }
                    else
                    {
                        if (hue > maxHue)
                            maxHue = hue;
                        if (hue < minHue)
                            minHue = hue;
                        if (saturation > maxSat)
                            maxSat = saturation;
                        if (saturation < minSat)
                            minSat = saturation;
                        if (luminance > maxLum)
                            maxLum = luminance;
                        if (luminance < minLum)
                            minLum = luminance;
                    }

                    totalhue += hue;
                    totalsaturation += saturation;
                    totalLuminance += luminance;

                    this.Total_pixel++;
                }
            }
            // Converting the count to float makes the three averages real-valued instead of
            // truncated.
            float total = Total_pixel;
            Hue = totalhue / total;
            Hue_max = maxHue;
            Hue_min = minHue;
            Sat = totalsaturation / total;
            Sat_max = maxSat;
            Sat_min = minSat;
            Lumi = totalLuminance / total;
            Lumi_max = maxLum;
            Lumi_min = minLum;

            // The value stored in median is the truncated arithmetic mean. For example, totalred
            // 1000 over 3 pixels gives 333.
            Red.median = (int)(totalred / Total_pixel);
            Green.median = (int)(totalgreen / Total_pixel);
            Blue.median = (int)(totalblue / Total_pixel);
            // Global.median averages the three already-truncated channel means with integer
            // division. For example, 333, 120 and 50 give 503/3 = 167.
            Global.median = (Red.median + Green.median + Blue.median) / 3;

            unsafeBmp.UnlockBitmap();
            unsafeBmp.Dispose();

        }


        /// <summary>
        /// Tile analysis with explicit bounds. Tile (casex, casey) of a width×height grid is read
        /// from bitmap_tab, and anything at or beyond bitmap_Width/bitmap_Height is clipped. Only
        /// the in-bounds part is counted in Total_pixel, and at least one pixel must fall inside
        /// because of the integer divisions at the end.
        /// </summary>
        public ImageInfos(BitmapTables bitmap_tab, int casex, int casey, int width, int height, int bitmap_Width, int bitmap_Height)
        {
            // The tile origin is in pixels. For example, casex 2 with width 64 gives left 128, so
            // the tile covers columns 128..191.
            int left = casex * width;
            int top = casey * height;

            float totalhue = 0;
            float totalsaturation = 0;
            float totalLuminance = 0;

            float maxHue = 0;
            float minHue = 0;

            float maxSat = 0;
            float minSat = 0;

            float maxLum = 0;
            float minLum = 0;

            Red = new Channel_Stats();
            Green = new Channel_Stats();
            Blue = new Channel_Stats();
            Global = new Channel_Stats();
            Red.max = 0;
            Green.max = 0;
            Blue.max = 0;
            Global.max = 0;
            Red.min = 255;
            Green.min = 255;
            Blue.min = 255;
            Global.min = 255;

            // Four 256-bin count arrays: [0] is luma, and [1], [2] and [3] are red, green and
            // blue. Every visited pixel adds one count to each array.
            RGBColor_Histogram = new int[4][];
            RGBColor_Histogram[0] = new int[256];
            RGBColor_Histogram[1] = new int[256];
            RGBColor_Histogram[2] = new int[256];
            RGBColor_Histogram[3] = new int[256];

            int totalred = 0;
            int totalgreen = 0;
            int totalblue = 0;
            int totalglobal = 0;

            Total_pixel = 0;

            for (int i = left; i < left + width; i++)
            {
                for (int j = top; j < top + height; j++)
                {
                    // This break leaves only the row loop. For a column past bitmap_Width, each
                    // outer iteration stops at once and adds nothing, so clipped columns are
                    // skipped rather than ending the scan.
                    if ((j >= bitmap_Height) || (i >= bitmap_Width))
                        break;
                    // The weights 0.299, 0.587 and 0.114 sum to 1, so the truncated luma stays
                    // within 0..255. For example, R 200, G 100, B 50 gives 59.8 + 58.7 + 5.7 =
                    // 124.2, which falls into bin 124.
                    RGBColor_Histogram[0][(int)((0.114 * bitmap_tab.PixelColor_Tab[i,j].B) + (0.587 * bitmap_tab.PixelColor_Tab[i, j].G) + (0.299 * bitmap_tab.PixelColor_Tab[i, j].R))]++;
                    RGBColor_Histogram[1][bitmap_tab.PixelColor_Tab[i, j].R]++;
                    RGBColor_Histogram[2][bitmap_tab.PixelColor_Tab[i, j].G]++;
                    RGBColor_Histogram[3][bitmap_tab.PixelColor_Tab[i, j].B]++;

                    totalred += bitmap_tab.PixelColor_Tab[i,j].R;
                    totalgreen += bitmap_tab.PixelColor_Tab[i, j].G;
                    totalblue += bitmap_tab.PixelColor_Tab[i, j].B;

                    // Global intensity is the plain RGB average truncated to an int. For example,
                    // R 10, G 11, B 11 gives 32/3 = 10.67, stored as 10.
                    int global = (int)((bitmap_tab.PixelColor_Tab[i, j].R + bitmap_tab.PixelColor_Tab[i, j].G + bitmap_tab.PixelColor_Tab[i, j].B) / 3f);

                    totalglobal += global;

                    if (bitmap_tab.PixelColor_Tab[i, j].R > Red.max)
                        Red.max = bitmap_tab.PixelColor_Tab[i, j].R;
                    if (bitmap_tab.PixelColor_Tab[i, j].G > Green.max)
                        Green.max = bitmap_tab.PixelColor_Tab[i, j].G;
                    if (bitmap_tab.PixelColor_Tab[i, j].B > Blue.max)
                        Blue.max = bitmap_tab.PixelColor_Tab[i, j].B;

                    if (bitmap_tab.PixelColor_Tab[i, j].R < Red.min)
                        Red.min = bitmap_tab.PixelColor_Tab[i, j].R;
                    if (bitmap_tab.PixelColor_Tab[i, j].G < Green.min)
                        Green.min = bitmap_tab.PixelColor_Tab[i, j].G;
                    if (bitmap_tab.PixelColor_Tab[i, j].B < Blue.min)
                        Blue.min = bitmap_tab.PixelColor_Tab[i, j].B;


                    // split RGB into HSV
                    float hue = bitmap_tab.PixelColor_Tab[i, j].GetHue();
                    float saturation = bitmap_tab.PixelColor_Tab[i, j].GetSaturation();
                    float luminance = bitmap_tab.PixelColor_Tab[i, j].GetBrightness();

                    // The first visited pixel is (left, top) whenever the tile origin lies inside
                    // the bitmap, so that pixel seeds the HSL and Global extremes. Global could
                    // not use the 0/255 seeds set earlier, because they are overwritten here.
                    if ((i == left) && (j == top))
                    {
                        maxHue = hue;
                        minHue = hue;
                        maxSat = saturation;
                        minSat = saturation;
                        maxLum = luminance;
                        minLum = luminance;
                        Global.max = global;
                        Global.min = global;
                    }
                    else
                    {
                        if (hue > maxHue)
                            maxHue = hue;
                        if (hue < minHue)
                            minHue = hue;
                        if (saturation > maxSat)
                            maxSat = saturation;
                        if (saturation < minSat)
                            minSat = saturation;
                        if (luminance > maxLum)
                            maxLum = luminance;
                        if (luminance < minLum)
                            minLum = luminance;
                        if (global > Global.max)
                        {
                            Global.max = global;
                        }
                        if (global < Global.min)
                        {
                            Global.min = global;
                        }

                    }

                    totalhue += hue;
                    totalsaturation += saturation;
                    totalLuminance += luminance;

                    
                    this.Total_pixel++;
                }
            }
            // Averages use the clipped pixel count. A 64×64 tile with only 10 columns inside the
            // bitmap divides by 640, not 4096.
            float total = Total_pixel;
            Hue = totalhue / total;
            Hue_max = maxHue;
            Hue_min = minHue;
            Sat = totalsaturation / total;
            Sat_max = maxSat;
            Sat_min = minSat;
            Lumi = totalLuminance / total;
            Lumi_max = maxLum;
            Lumi_min = minLum;

            // Integer sums divided by the int count give truncated channel means; as in the bitmap
            // constructor, median holds a mean.
            Red.median = totalred / Total_pixel;
            Green.median = totalgreen / Total_pixel;
            Blue.median = totalblue / Total_pixel;
            Global.median = (Red.median + Green.median + Blue.median) / 3;


        }


        /// <summary>
        /// Same tile analysis as the seven-argument constructor, except that the bounds come from
        /// bitmap_tab.bitmap_Width and bitmap_Height instead of being passed in.
        /// </summary>
        public ImageInfos(BitmapTables bitmap_tab, int casex, int casey, int width, int height)
        {
            int left = casex * width;
            int top = casey * height;

            float totalhue = 0;
            float totalsaturation = 0;
            float totalLuminance = 0;

            float maxHue = 0;
            float minHue = 0;

            float maxSat = 0;
            float minSat = 0;

            float maxLum = 0;
            float minLum = 0;

            Red = new Channel_Stats();
            Green = new Channel_Stats();
            Blue = new Channel_Stats();
            Global = new Channel_Stats();
            Red.max = 0;
            Green.max = 0;
            Blue.max = 0;
            Global.max = 0;
            Red.min = 255;
            Green.min = 255;
            Blue.min = 255;
            Global.min = 255;

            RGBColor_Histogram = new int[4][];
            RGBColor_Histogram[0] = new int[256];
            RGBColor_Histogram[1] = new int[256];
            RGBColor_Histogram[2] = new int[256];
            RGBColor_Histogram[3] = new int[256];

            int totalred = 0;
            int totalgreen = 0;
            int totalblue = 0;
            int totalglobal = 0;


            Total_pixel = 0;

            for (int i = left; i < left + width; i++)
            {
                // Unlike the seven-argument version, this check leaves the whole column loop once
                // i passes the right edge, because every later column would also be out of bounds.
                if (i >= bitmap_tab.bitmap_Width)
                    break;
                for (int j = top; j < top + height; j++)
                {
                    // A row past the bottom edge ends only the current column; the next column
                    // starts again at top.
                    if (j >= bitmap_tab.bitmap_Height)
                        break;
                    // The luma bin comes from the same 0.299/0.587/0.114 weighting as in the other
                    // tile constructor.
                    RGBColor_Histogram[0][(int)((0.114 * bitmap_tab.PixelColor_Tab[i, j].B) + (0.587 * bitmap_tab.PixelColor_Tab[i, j].G) + (0.299 * bitmap_tab.PixelColor_Tab[i, j].R))]++;
                    RGBColor_Histogram[1][bitmap_tab.PixelColor_Tab[i, j].R]++;
                    RGBColor_Histogram[2][bitmap_tab.PixelColor_Tab[i, j].G]++;
                    RGBColor_Histogram[3][bitmap_tab.PixelColor_Tab[i, j].B]++;

                    totalred += bitmap_tab.PixelColor_Tab[i, j].R;
                    totalgreen += bitmap_tab.PixelColor_Tab[i, j].G;
                    totalblue += bitmap_tab.PixelColor_Tab[i, j].B;

                    int global = (int)((bitmap_tab.PixelColor_Tab[i, j].R + bitmap_tab.PixelColor_Tab[i, j].G + bitmap_tab.PixelColor_Tab[i, j].B) / 3f);

                    totalglobal += global;

                    if (bitmap_tab.PixelColor_Tab[i, j].R > Red.max)
                        Red.max = bitmap_tab.PixelColor_Tab[i, j].R;
                    if (bitmap_tab.PixelColor_Tab[i, j].G > Green.max)
                        Green.max = bitmap_tab.PixelColor_Tab[i, j].G;
                    if (bitmap_tab.PixelColor_Tab[i, j].B > Blue.max)
                        Blue.max = bitmap_tab.PixelColor_Tab[i, j].B;

                    if (bitmap_tab.PixelColor_Tab[i, j].R < Red.min)
                        Red.min = bitmap_tab.PixelColor_Tab[i, j].R;
                    if (bitmap_tab.PixelColor_Tab[i, j].G < Green.min)
                        Green.min = bitmap_tab.PixelColor_Tab[i, j].G;
                    if (bitmap_tab.PixelColor_Tab[i, j].B < Blue.min)
                        Blue.min = bitmap_tab.PixelColor_Tab[i, j].B;


                    // split RGB into HSV
                    float hue = bitmap_tab.PixelColor_Tab[i, j].GetHue();
                    float saturation = bitmap_tab.PixelColor_Tab[i, j].GetSaturation();
                    float luminance = bitmap_tab.PixelColor_Tab[i, j].GetBrightness();

                    // The first in-bounds pixel of the tile, (left, top), seeds the HSL and Global
                    // extremes.
                    if ((i == left) && (j == top))
                    {
                        maxHue = hue;
                        minHue = hue;
                        maxSat = saturation;
                        minSat = saturation;
                        maxLum = luminance;
                        minLum = luminance;
                        Global.max = global;
                        Global.min = global;
                    }
                    else
                    {
                        if (hue > maxHue)
                            maxHue = hue;
                        if (hue < minHue)
                            minHue = hue;
                        if (saturation > maxSat)
                            maxSat = saturation;
                        if (saturation < minSat)
                            minSat = saturation;
                        if (luminance > maxLum)
                            maxLum = luminance;
                        if (luminance < minLum)
                            minLum = luminance;
                        if (global > Global.max)
                        {
                            Global.max = global;
                        }
                        if (global < Global.min)
                        {
                            Global.min = global;
                        }
                        
                    }

                    totalhue += hue;
                    totalsaturation += saturation;
                    totalLuminance += luminance;


                    this.Total_pixel++;
                }
            }
            float total = Total_pixel;
            Hue = totalhue / total;
            Hue_max = maxHue;
            Hue_min = minHue;
            Sat = totalsaturation / total;
            Sat_max = maxSat;
            Sat_min = minSat;
            Lumi = totalLuminance / total;
            Lumi_max = maxLum;
            Lumi_min = minLum;

            // The channel medians are truncated means over the clipped pixel count, and
            // Global.median is the integer average of those three.
            Red.median = totalred / Total_pixel;
            Green.median = totalgreen / Total_pixel;
            Blue.median = totalblue / Total_pixel;
            Global.median = (Red.median + Green.median + Blue.median) / 3;


        }

        
        void ImageInfos_old(Bitmap bmp_safe)
        {

            Color color;

            float totalhue = 0;
            float totalsaturation = 0;
            float totalLuminance = 0;

            float maxHue = 0;
            float minHue = 0;

            float maxSat = 0;
            float minSat = 0;

            float maxLum = 0;
            float minLum = 0;

            Red = new Channel_Stats();
            Green = new Channel_Stats();
            Blue = new Channel_Stats();
            Global = new Channel_Stats();

            int[][] RGBColor_Histogram = new int[4][];
            RGBColor_Histogram[0] = new int[256];
            RGBColor_Histogram[1] = new int[256];
            RGBColor_Histogram[2] = new int[256];
            RGBColor_Histogram[3] = new int[256];


            int totalred = 0;
            int totalgreen = 0;
            int totalblue = 0;

            Total_pixel = 0;

            UnsafeBitmap unsafeBmp = new UnsafeBitmap(bmp_safe);
            unsafeBmp.LockBitmap();

            for (int i = 0; i < unsafeBmp.Bitmap.Width; i++)
            {
                for (int j = 0; j < unsafeBmp.Bitmap.Height; j++)
                {
                    PixelData pixelData = unsafeBmp.GetPixel(i, j);

                    color = Color.FromArgb(pixelData.red, pixelData.green, pixelData.blue);

                    totalred += pixelData.red;
                    totalgreen += pixelData.green;
                    totalblue += pixelData.blue;

                    RGBColor_Histogram[0][(int)((0.114 * pixelData.blue) + (0.587 * pixelData.green) + (0.299 * pixelData.red))]++;
                    RGBColor_Histogram[1][pixelData.red]++;
                    RGBColor_Histogram[2][pixelData.green]++;
                    RGBColor_Histogram[3][pixelData.blue]++;


                    // split RGB into HSV
                    float hue = color.GetHue();
                    float saturation = color.GetSaturation();
                    float luminance = color.GetBrightness();

                    if ((i == 0) && (j == 0))
                    {
                        maxHue = hue;
                        minHue = hue;
                        maxSat = saturation;
                        minSat = saturation;
                        maxLum = luminance;
                        minLum = luminance;
                    }
                    else
                    {
                        if (hue > maxHue)
                            maxHue = hue;
                        if (hue < minHue)
                            minHue = hue;
                        if (saturation > maxSat)
                            maxSat = saturation;
                        if (saturation < minSat)
                            minSat = saturation;
                        if (luminance > maxLum)
                            maxLum = luminance;
                        if (luminance < minLum)
                            minLum = luminance;
                    }

                    totalhue += hue;
                    totalsaturation += saturation;
                    totalLuminance += luminance;
                    Total_pixel++;


                }
            }

            unsafeBmp.UnlockBitmap();
            
        }

        /// <summary>
        /// Constructor vide
        /// </summary>
        public ImageInfos()
        {
            Global = new Channel_Stats();
            Red = new Channel_Stats();
            Green = new Channel_Stats();
            Blue = new Channel_Stats();
        }

        #region Attributs


        /// <summary>
        /// Nom de la ROI
        /// </summary>
        public string Name
        { get; set; }





        /// <summary>
        /// Variables statistiques sur l'intensité des pixels
        /// </summary>
        public Channel_Stats Global
        { get; set; }


        /// <summary>
        /// Variables statistiques sur l'intensité des pixels
        /// </summary>
        public Channel_Stats Red
        { get; set; }

        /// <summary>
        /// Variables statistiques sur l'intensité des pixels
        /// </summary>
        public Channel_Stats Green
        { get; set; }

        /// <summary>
        /// Variables statistiques sur l'intensité des pixels
        /// </summary>
        public Channel_Stats Blue
        { get; set; }

        /// <summary>
        /// Gamma de l'image
        /// </summary>
        public float Gamma
        { get; set; }

        /// <summary>
        /// Moyenne de la composante H de l'espace Teinte Saturation Intensité
        /// </summary>
        public float Hue
        { get; set; }
        /// <summary>
        /// Largest per-pixel hue in degrees among the analysed pixels.
        /// </summary>
        public float Hue_max
        { get; set; }
        /// <summary>
        /// Smallest per-pixel hue in degrees among the analysed pixels.
        /// </summary>
        public float Hue_min
        { get; set; }

        /// <summary>
        /// Moyenne de la composante S de l'espace Teinte Saturation Intensité
        /// </summary>
        public float Sat
        { get; set; }
        /// <summary>
        /// Largest per-pixel saturation (0..1) among the analysed pixels.
        /// </summary>
        public float Sat_max
        { get; set; }
        /// <summary>
        /// Smallest per-pixel saturation (0..1) among the analysed pixels.
        /// </summary>
        public float Sat_min
        { get; set; }

        /// <summary>
        /// Moyenne de la composante I de l'espace Teinte Saturation Intensité
        /// </summary>
        public float Lumi
        { get; set; }
        /// <summary>
        /// Largest per-pixel HSL lightness (0..1) from Color.GetBrightness.
        /// </summary>
        public float Lumi_max
        { get; set; }
        /// <summary>
        /// Smallest per-pixel HSL lightness (0..1) from Color.GetBrightness.
        /// </summary>
        public float Lumi_min
        { get; set; }

        /// <summary>
        /// Set only by the tile constructors: index 0 is luma, 1 red, 2 green and 3 blue, each with
        /// 256 bins counting pixels.
        /// </summary>
        public int [][]RGBColor_Histogram
        { get; set; }

        public int RGB_Pic
        { get; set; }


        /// <summary>
        /// Number of pixels actually visited, so for a clipped tile it counts only the part inside
        /// the bitmap.
        /// </summary>
        public int Total_pixel
        { get; set; }

        /// <summary>
        /// H1/H2 values are ints and H3/I3 values are floats. All eight are written only by
        /// GetCoefCorelation, from the max and median fields of Red, Green and Blue.
        /// </summary>
        public int H1_max
        { get; set; }

        public int H1_med
        { get; set; }

        public int H2_max
        { get; set; }

        public int H2_med
        { get; set; }

        public float H3_max
        { get; set; }

        public float H3_med
        { get; set; }

        public float I3_max
        { get; set; }

        public float I3_med
        { get; set; }

        #endregion
        #region Methode(s)

        /// <summary>
        /// Derives the eight values from the channel extremes and means, so it must run after a
        /// filling constructor. For example, with maxima R 200, G 150, B 100: H1_max is 350, H2_max
        /// is 50, H3_max is 100 − 175 = −75, and I3_max is (300 − 200 − 100)/4 = 0.
        /// </summary>
        public void GetCoefCorelation()
        {
            //On calcul les coefficients de corelation

            H1_max = Red.max + Green.max;
            H1_med = Red.median + Green.median;
            H2_max = Red.max - Green.max;
            H2_med = Red.median - Green.median;
            // The float divisor 2.0f keeps the half. For example, medians R 101, G 100, B 50 give
            // H3_med = 50 − 100.5 = −50.5.
            H3_max = Blue.max - ((Red.max + Green.max) / 2.0f);
            H3_med = Blue.median - ((Red.median + Green.median) / 2.0f);
            I3_max = (2.0f * Green.max - Red.max - Blue.max) / 4.0f;
            I3_med = (2.0f * Green.median - Red.median - Blue.median) / 4.0f;
        }
        /// <summary>
        /// Returns the most frequent luma value from RGBColor_Histogram[0], so it needs a histogram
        /// filled by a tile constructor. The result is returned but not written to RGB_Pic.
        /// </summary>
        public int GetRGBHistoPic()
        {
            int max = 0;
            int Rpic = 0;

            // Bins 1 to 255 are scanned, and the strict comparison keeps the lowest bin on ties.
            // For example, bins 40 and 90 that both hold 500 give 40; if every scanned bin is
            // zero, the result stays 0.
            for (int i = 1; i < 256; i++)
            {
                if (max < RGBColor_Histogram[0][i])
                {
                    max = RGBColor_Histogram[0][i];
                    Rpic = i;
                }
            }

            return Rpic;

        }

        #endregion
    }

    /// <summary>
    /// Classe contenant les informations relative aux différents canaux chromatiques d'une ROI
    /// </summary>
    public class Channel_Stats
    {


        public Channel_Stats()
        {

        }

        #region Attribut(s)
        /// <summary>
        /// Lowest channel value seen, in 0..255 for the RGB channels.
        /// </summary>
        public int min
        { get; set; }
        /// <summary>
        /// Highest channel value seen, in 0..255 for the RGB channels.
        /// </summary>
        public int max
        { get; set; }
        /// <summary>
        /// Filled by the ImageInfos constructors with the truncated mean of the channel values.
        /// </summary>
        public int median
        { get; set; }
        #endregion

    }
}
