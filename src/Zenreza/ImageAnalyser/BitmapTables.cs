/*
 * Turns one bitmap into per-pixel tables of colour, HSL brightness, saturation and hue, and into
 * four 256-bin histograms. It then splits the image into a grid of BitmapCase cells and selects,
 * draws or exports the cells that pass brightness, histogram-spread or saturation-texture tests.
 * The constructor fills the pixel tables and the luma percentile levels. A FillCaseTable overload
 * must run before any method that reads Case_Tab, and FillListCaseValid must run before the
 * methods that read list_Case_valid. Thresholds are read from the Setup_* and Sat_indice
 * properties, while Radiometric_Filter shifts the stored colours and rebuilds every derived table.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Collections.Concurrent;
using Zenreza.AGNobject;
using ASToFra.Autogen;



namespace Zenreza.ImageAnalyser
{
    #region BitmapTables
    /// <summary>
    /// All per-pixel tables are indexed [x, y] with x the column, so loops run over width outside
    /// and height inside. The drawing and filtering methods assume the tables and Case_Tab were
    /// built from the same image size.
    /// </summary>
    public class BitmapTables
    {
        /// <summary>
        /// Source colours as opaque RGB, indexed [x, y]. HistoAdjust rewrites them in place, after
        /// which FillInfosTable(this) recomputes the brightness, saturation, hue and histogram
        /// tables from these values.
        /// </summary>
        public Color[,] PixelColor_Tab { get; set; }

        /// <summary>
        /// Summary statistics read by Radiometric_Filter (per-channel medians) and by
        /// Get30_50_70_prct_level_old (pixel total and histogram). No method here assigns it, so it
        /// must be set before those calls.
        /// </summary>
        public ImageInfos Infos { get; set; }

        /// <summary>
        /// tableau des valeurs pour chaque pixel du bitmap
        /// </summary>
        public float[, ] Brightness_Tab { get; set; }
        /// <summary>
        /// HSL saturation from Color.GetSaturation, in 0..1 for each pixel.
        /// </summary>
        public float[,] Saturation_Tab { get; set; }
        /// <summary>
        /// Hue in degrees from Color.GetHue, from 0 up to but not including 360. ScanRegions
        /// divides it by 360 to bring it into the same 0..1 range as brightness and saturation.
        /// </summary>
        public float[, ] HUE_Tab { get; set; }

        /// <summary>
        /// Four 256-bin histograms: slot 0 counts luma, and slots 1, 2 and 3 count red, green and
        /// blue. Each FillInfosTable overload recreates all four, so counts never add up across
        /// runs.
        /// </summary>
        public int[][] RGB_Histo_tab { get; set; }
        /// <summary>
        /// Luma bins where the cumulative histogram passes 30, 50 and 70 percent of the pixels.
        /// Their mean is the image level that the threshold ladders compare with.
        /// </summary>
        public int[] Level30_50_70 { get; set; }

        //tableau des infos pour chaque zone
        public BitmapCase[,] Case_Tab{ get; set; }

        /// <summary>
        /// Cells kept by FillListCaseValid. DrawCasesValid and the two GetAGN… exporters read it,
        /// so it is null until FillListCaseValid has run.
        /// </summary>
        public List<BitmapCase> list_Case_valid { get; set; }

        /// <summary>
        /// Rung from 0 to 9 written by GetIndexType. A higher value means the image level fell
        /// below more thresholds.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Exclusive upper bound on a cell's Infos.Lumi in every brightness test here.
        /// </summary>
        public float Setup_Bright_max { get; set; }
        /// <summary>
        /// Exclusive lower bound used by DrawAllCase4, FillListCaseValid and the FillAGNobject
        /// methods. DrawAllCase and DrawAllCase2 use 0 instead.
        /// </summary>
        public float Setup_Bright_min { get; set; }
        /// <summary>
        /// Minimum histogram spread (highest qualifying bin minus lowest) that a cell needs to pass
        /// the rough filter.
        /// </summary>
        public float Setup_Ecart_min { get; set; }
        /// <summary>
        /// Width times height, used as the denominator for the percentile levels.
        /// </summary>
        public int nb_pixel { get; set; }
        public int bitmap_Width { get; set; }
        public int bitmap_Height { get; set; }
        /// <summary>
        /// Threshold for DrawAllCase_Sat2, where it is compared with the histogram spread, and for
        /// DrawAllCase_Sat3, where it is compared with the mean local saturation difference.
        /// </summary>
        public float Sat_indice { get; set; }


        /// <summary>
        /// Sizes every per-pixel table from the bitmap, fills them, and then derives the percentile
        /// levels. The levels must come last because they read RGB_Histo_tab, which FillInfosTable
        /// creates.
        /// </summary>
        public BitmapTables(Bitmap bitmap)
        {           
            PixelColor_Tab = new Color[bitmap.Width, bitmap.Height];
            Brightness_Tab = new float[bitmap.Width, bitmap.Height];
            Saturation_Tab = new float[bitmap.Width, bitmap.Height];
            HUE_Tab = new float[bitmap.Width, bitmap.Height];

            bitmap_Width = bitmap.Width;
            bitmap_Height = bitmap.Height;
            nb_pixel = bitmap.Width * bitmap.Height;

            FillInfosTable(bitmap);

            Level30_50_70 = Get30_50_70_prct_level();
        }


        /// <summary>
        /// Reads every pixel once through UnsafeBitmap and fills the colour, brightness, saturation
        /// and hue tables and the four histograms in the same pass. The lock is taken before the
        /// loop and released before the wrapper is disposed.
        /// </summary>
        private void FillInfosTable(Bitmap bitmap)
        {
            Color c;
            int x, y;
            UnsafeBitmap unsafe_b = new UnsafeBitmap(bitmap);
            unsafe_b.LockBitmap();


            PixelData pixelData;

            // The histograms are recreated here rather than cleared, so a second call starts again
            // from zero.
            RGB_Histo_tab = new int[4][];
            RGB_Histo_tab[0] = new int[256];
            RGB_Histo_tab[1] = new int[256];
            RGB_Histo_tab[2] = new int[256];
            RGB_Histo_tab[3] = new int[256];

            for (x = 0; x < (unsafe_b.Bitmap.Width); x++)
            {
                for (y = 0; y < (unsafe_b.Bitmap.Height); y++)
                {
                    pixelData = unsafe_b.GetPixel(x, y);
                    // Color.FromArgb with three channels sets alpha to 255, so every stored colour
                    // is opaque.
                    c = Color.FromArgb(pixelData.red, pixelData.green, pixelData.blue);

                    PixelColor_Tab[x, y] = (c);
                    
                    
                    Brightness_Tab[x, y] = c.GetBrightness();
                    Saturation_Tab[x, y] = c.GetSaturation();
                    HUE_Tab[x, y] = c.GetHue();

                    // Luma bin from the Rec. 601 weights 0.299, 0.587 and 0.114, truncated toward
                    // zero. Example: R 200, G 100, B 50 gives 59.8 + 58.7 + 5.7 = 124.2, so bin
                    // 124. The weights add up to one, so the index stays within 0..255.
                    RGB_Histo_tab[0][(int)((0.114 * c.B + 0.587 * c.G + 0.299 * c.R))]++;
                    RGB_Histo_tab[1][c.R]++;
                    RGB_Histo_tab[2][c.G]++;
                    RGB_Histo_tab[3][c.B]++;
                    // Processes pending window messages once per pixel, so the form keeps
                    // repainting and responding during a long scan. Other UI handlers can
                    // therefore run while the tables are only partly filled.
                    Application.DoEvents();
                }
            }

            unsafe_b.UnlockBitmap();
            unsafe_b.Dispose();
        }

        /// <summary>
        /// Recomputes this instance's brightness, saturation, hue and histogram tables from its
        /// current PixelColor_Tab without reading any bitmap. Radiometric_Filter calls it after
        /// shifting the colours.
        /// </summary>
        private void FillInfosTable( BitmapTables bitmap_tab)
        {
            Color c;
            int x, y;
            
            RGB_Histo_tab = new int[4][];
            RGB_Histo_tab[0] = new int[256];
            RGB_Histo_tab[1] = new int[256];
            RGB_Histo_tab[2] = new int[256];
            RGB_Histo_tab[3] = new int[256];

            for (x = 0; x < (bitmap_Width); x++)
            {
                for (y = 0; y < (bitmap_Height); y++)
                {
                    
                    c = PixelColor_Tab[x, y];

                    Brightness_Tab[x, y] = c.GetBrightness();
                    Saturation_Tab[x, y] = c.GetSaturation();
                    HUE_Tab[x, y] = c.GetHue();
                    
                    RGB_Histo_tab[0][(int)((0.114 * c.B + 0.587 * c.G + 0.299 * c.R))]++;
                    RGB_Histo_tab[1][c.R]++;
                    RGB_Histo_tab[2][c.G]++;
                    RGB_Histo_tab[3][c.B]++;
                    Application.DoEvents();
                }
            }  
        }


        /// <summary>
        /// Cuts the bitmap into nb_colonne by nb_ligne cells and rounds the cell size up, so the
        /// grid covers the whole image. Example: width 1000 and 3 columns give ceil(333.3) = 334
        /// pixels per cell, so the third column ends at 1002, two pixels beyond the edge.
        /// </summary>
        public void FillCaseTable(Bitmap bitmap, int nb_colonne, int nb_ligne)
        {
            int width = (int)(Math.Ceiling(bitmap.Width / (float)nb_colonne));
            int height = (int)(Math.Ceiling(bitmap.Height / (float)nb_ligne));
            // Case_Tab is indexed [column, row] and is replaced on each call.
            Case_Tab = new BitmapCase[nb_colonne, nb_ligne];

            for (int i = 0; i < nb_colonne; i++)
            {
                for (int j = 0; j < nb_ligne; j++)
                {
                    this.Case_Tab[i, j] = new BitmapCase(this, i, j, width, height);
                }
            }
        }

        /// <summary>
        /// Same grid, but sizes round down. Width 1000 and 3 columns give 333-pixel cells, which
        /// leaves the last pixel column outside every cell. The image size is also passed to each
        /// BitmapCase.
        /// </summary>
        public void FillCaseTable( int nb_colonne, int nb_ligne)
        {
            int width = bitmap_Width / nb_colonne;
            int height = bitmap_Height / nb_ligne;
            Case_Tab = new BitmapCase[nb_colonne, nb_ligne];

            for (int i = 0; i < nb_colonne; i++)
            {
                for (int j = 0; j < nb_ligne; j++)
                {
                    this.Case_Tab[i, j] = new BitmapCase(this, i, j, width, height, bitmap_Width, bitmap_Height);
                }
            }
        }


        /// <summary>
        /// Converts a ground size in metres into pixels using the image's ground extent, then makes
        /// enough columns and rows to cover the image. Example: 2 m cells on a 1000-pixel image 50
        /// m wide give (2 × 1000) / 50 = 40 pixels and ceil(1000 / 40) = 25 columns. At 1010 pixels
        /// there are 26 columns, the last partly outside. A cell smaller than one pixel truncates
        /// to zero width.
        /// </summary>
        public void FillCaseTable(float width_meter, float height_meter, float width_bitmap_in_meter, float height_bitmap_in_meter)
        {
            int case_width = (int)((width_meter * bitmap_Width) / width_bitmap_in_meter);
            int case_height = (int)((height_meter * bitmap_Height) / height_bitmap_in_meter);

            int nb_colonne = (int)(Math.Ceiling(bitmap_Width / (float)case_width));
            int nb_ligne = (int)(Math.Ceiling(bitmap_Height / (float)case_height));
            Case_Tab = new BitmapCase[nb_colonne, nb_ligne];

            for (int i = 0; i < nb_colonne; i++)
            {
                for (int j = 0; j < nb_ligne; j++)
                {
                    this.Case_Tab[i, j] = new BitmapCase( this, i, j, case_width, case_height,bitmap_Width, bitmap_Height);
                }
            }
        }


        /// <summary>
        /// Counts only whole cells, because the division is truncated without Math.Ceiling. A
        /// remainder strip at the right or bottom therefore gets no cell: 1010 pixels with 40-pixel
        /// cells give 25 columns and leave 10 pixels uncovered. Both cell sides are scaled by
        /// width_bitmap_in_meter.
        /// </summary>
        public void FillCaseTable(Bitmap bitmap, float width_meter, float height_meter, 
                                                                    float width_bitmap_in_meter)
        {
            int case_width = (int)((width_meter * bitmap.Width) / width_bitmap_in_meter);
            int case_height = (int)((height_meter * bitmap.Height) / width_bitmap_in_meter);

            int nb_colonne = (int)(((float)bitmap.Width / (float)case_width));
            int nb_ligne = (int)(((float)bitmap.Height / (float)case_height));
            Case_Tab = new BitmapCase[nb_colonne, nb_ligne];

            for (int i = 0; i < nb_colonne; i++)
            {
                for (int j = 0; j < nb_ligne; j++)
                {
                    this.Case_Tab[i, j] = new BitmapCase(this, i, j, case_width, case_height);
                }
            }
        }


        /// <summary>
        /// Draws one gray line per image column, shaded by the column's mean of saturation, hue /
        /// 360 and brightness. It then marks in red the column whose value differs most from the
        /// values held for the previous columns. The result replaces the PictureBox image with a
        /// new bitmap of the table size.
        /// </summary>
        public void ScanRegions(PictureBox PictB)
        {
            Bitmap bitmap = new Bitmap(bitmap_Width, bitmap_Height);
            Graphics g = Graphics.FromImage(bitmap);

            // Sliding window of the last eight column values; -1 marks a slot that is not yet
            // filled.
            float[] ecart_precedent = new float[] {-1,-1,-1,-1,-1,-1,-1,-1};
            float mstat = -1;
            
            float ecart_max = -1;
            int index_max = -1;

            for (int i = 0; i < bitmap_Width; i++)
            {
                float saturation = 0;
                float hue = 0;
                float brightness = 0;
                for (int j = 0; j < bitmap_Height; j++)
                {
                    saturation = saturation + Saturation_Tab[i, j];
                    hue = hue + HUE_Tab[i, j];
                    brightness = brightness + Brightness_Tab[i, j];
                }
                float v = bitmap_Height;
                // All three terms lie in 0..1, so mstat does too. Example: mean saturation 0.5,
                // mean hue 180 degrees and mean brightness 0.5 give (0.5 + 0.5 + 0.5) / 3 = 0.5,
                // drawn as gray 127.
                mstat = ((saturation / v) + ((hue / v) / 360) + (brightness / v)) / 3;

                // Shifts the window left, copying a slot only from a filled neighbour, so the
                // window fills from its right end. After column 0 only slot 7 is set, after column
                // 1 slots 6 and 7 are set, and slot 0 is first filled at column 7.
                for (int index = 0; index < ecart_precedent.Length-1; index++)
                {
                    if (ecart_precedent[index + 1] != -1)
                    {
                        ecart_precedent[index] = ecart_precedent[index + 1];
                    }
                }

                ecart_precedent[ecart_precedent.Length - 1] = mstat;
                float val_prec = 0;
                for (int k = 0; k < ecart_precedent.Length / 2; k++)
                {
                    val_prec = val_prec + ecart_precedent[k];
                }
                val_prec = val_prec / ecart_precedent.Length / 2;
                float val_current = 0;
                for (int k = ecart_precedent.Length / 2; k < ecart_precedent.Length; k++)
                {
                    val_current = val_current + ecart_precedent[k];
                }
                val_current = val_current / ecart_precedent.Length / 2;

                float variation = 0;
                // Mean absolute difference between this column's value and each of the eight
                // slots. The last slot is this column itself and adds zero.
                for (int k = 0; k < ecart_precedent.Length ; k++)
                {
                    variation = variation + Math.Abs(mstat - ecart_precedent[k]);
                }
                variation = variation / ecart_precedent.Length;

                float ecart = Math.Abs(val_prec - val_current);
                // Requiring slot 0 to be filled keeps the first seven columns, whose windows still
                // hold -1 placeholders, out of the maximum. With fewer than eight columns nothing
                // qualifies and index_max stays -1, so the red line is drawn at x = -1, outside
                // the image.
                if (variation > ecart_max && ecart_precedent[0]!=-1)
                {
                    ecart_max = variation;
                    index_max = i;
                }

                int color = (int)(mstat * 255);
                
                SolidBrush solidbrush = new SolidBrush(Color.FromArgb(color,color,color));
                Pen pen = new Pen(solidbrush);

                g.DrawLine(pen, new Point(i, 0), new Point(i, bitmap_Height));
                pen.Dispose();
                solidbrush.Dispose();

                

            }

            // The red line is drawn after all gray lines, so it lies on top of them.
            SolidBrush solidbrush2 = new SolidBrush(Color.FromArgb(255, 0, 0));
            Pen pen2 = new Pen(solidbrush2);

            g.DrawLine(pen2, new Point(index_max,0), new Point(index_max, bitmap_Height));
            pen2.Dispose();
            solidbrush2.Dispose();
            g.Dispose();

            // Assigning the new bitmap replaces what the PictureBox showed, and Refresh repaints
            // it at once.
            PictB.Image = bitmap;
            PictB.Refresh();
        }


        #region rectangle drawing 
        /// <summary>
        /// Fills every grid cell with its median colour directly on the PictureBox image. That
        /// image must exist and be in a pixel format that Graphics.FromImage accepts.
        /// </summary>
        public void DrawCaseMedian(PictureBox pictB)
        {

            Graphics g = Graphics.FromImage(pictB.Image);

            for (int i = 0; i < Case_Tab.GetLength(0); i++)
            {
                for (int j = 0; j < Case_Tab.GetLength(1); j++)
                {
                    SolidBrush SolidB = new SolidBrush(Case_Tab[i, j].Color_Median);

                    g.FillRectangle(SolidB, new Rectangle(Case_Tab[i, j].X1, Case_Tab[i, j].Y1, Case_Tab[i, j].width, Case_Tab[i, j].height));
                    SolidB.Dispose();
                }
            }
            g.Dispose();
            pictB.Refresh();
        }

        /// <summary>
        /// Outlines in green-yellow the cells whose luminosity lies strictly between 0 and
        /// Setup_Bright_max. The column and row counts are the image size divided by the first
        /// cell's size, truncated, so a partial last column or row is skipped.
        /// </summary>
        public void DrawAllCase(PictureBox pictB)
        {
            // Fixed at 0 here, not taken from Setup_Bright_min.
            float bright_min = 0;

            Graphics g = Graphics.FromImage(pictB.Image);
            SolidBrush SolidB = new SolidBrush(Color.GreenYellow);

            for (int i = 0; i < pictB.Image.Width / Case_Tab[0, 0].width; i++)
            {
                for (int j = 0; j < pictB.Image.Height / Case_Tab[0, 0].height; j++)
                {
                    Pen pen = new Pen(SolidB);
                    if ((Case_Tab[i, j].Infos.Lumi < Setup_Bright_max) &&
                        (Case_Tab[i, j].Infos.Lumi > bright_min))
                    {
                        g.DrawRectangle(pen, new Rectangle(Case_Tab[i, j].X1, Case_Tab[i, j].Y1, Case_Tab[i, j].width, Case_Tab[i, j].height));
                    }
                    pen.Dispose();
                }
            }
            SolidB.Dispose();
            g.Dispose();

            pictB.Refresh();
        }

        /// <summary>
        /// on colorie les zones correspondantes avec leur couleur mediane, sinon en blanc
        /// </summary>
        /// <param name="pictB"></param>
        public void DrawAllCase2(PictureBox pictB)
        {
            float bright_min = 0;

            Graphics g = Graphics.FromImage(pictB.Image);
            // Clearing first means cells that fail the test show as white, not as the original
            // image.
            g.Clear(Color.White);

            // Whole-cell counts: a 1000-pixel image with 334-pixel cells gives 1000 / 334 = 2
            // columns, so the third column of Case_Tab is never painted and stays white.
            int width = pictB.Image.Width / Case_Tab[0, 0].width;
            int height = pictB.Image.Height / Case_Tab[0, 0].height;
            SolidBrush SolidB;
            
            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    SolidB = new SolidBrush(Case_Tab[i, j].Color_Median);

                    if ((Case_Tab[i, j].Infos.Lumi < Setup_Bright_max) &&
                        (Case_Tab[i, j].Infos.Lumi > bright_min))
                    {
                        g.FillRectangle(SolidB, new Rectangle(Case_Tab[i, j].X1, Case_Tab[i, j].Y1, Case_Tab[i, j].width, Case_Tab[i, j].height));
                    }
                    SolidB.Dispose();
                }
            }
            g.Dispose();

            pictB.Refresh();
        }
        #endregion

        #region histo 
        /// <summary>
        /// On a white background, paints the median colour of each whole cell whose histogram
        /// spread reaches Setup_Ecart_min. With rough_filter_actif false, every whole cell is
        /// painted.
        /// </summary>
        public void DrawAllCase3(PictureBox pictB, bool rough_filter_actif)
        {
            Graphics g = Graphics.FromImage(pictB.Image);
            g.Clear(Color.White);
            // MinMaxhisto compares with a strict >, so a bin needs at least two pixels to bound
            // the spread.
            int threshold_histo = 1;

            SolidBrush SolidB;

            for (int i = 0; i < pictB.Image.Width / Case_Tab[0, 0].width; i++)
            {
                for (int j = 0; j < pictB.Image.Height / Case_Tab[0, 0].height; j++)
                {
                    SolidB = new SolidBrush(Case_Tab[i, j].Color_Median);

                    int[] histo = MinMaxhisto(threshold_histo, i, j);
                    int ecart = histo[1] - histo[0];

                    if ((ecart >= Setup_Ecart_min) || !rough_filter_actif)
                    {
                        g.FillRectangle(SolidB, new Rectangle(Case_Tab[i, j].X1, Case_Tab[i, j].Y1, Case_Tab[i, j].width, Case_Tab[i, j].height));
                    }
                    SolidB.Dispose();
                }
            }
            g.Dispose();

            pictB.Refresh();
        }

        #endregion

        #region currentview drawing

        /// <summary>
        /// Outlines cells that pass both the spread test, which can be switched off, and the
        /// brightness window, which always applies. Each outline is moved by a random offset of up
        /// to gap_value pixels.
        /// </summary>
        public void DrawAllCase4(PictureBox pictB, float random_gap, bool rough_filter_actif)
        {
            float bright_min = Setup_Bright_min;

            float gap_value = 0;
            if(random_gap != 0)
            {
                // Jitter amplitude in pixels, taken from the first cell's width. Example: 40-pixel
                // cells and random_gap 0.1 give 4, so offsets range from -4 to 3.96 before
                // truncation to whole pixels.
                gap_value = Case_Tab[0, 0].width*random_gap;
            }
            Random random = new Random();

            Graphics g = Graphics.FromImage(pictB.Image);
            int threshold_histo = 1;

            SolidBrush SolidB = new SolidBrush(Color.GreenYellow);
            Pen pen = new Pen(SolidB);

            for (int i = 0; i < pictB.Image.Width / Case_Tab[0, 0].width; i++)
            {
                for (int j = 0; j < pictB.Image.Height / Case_Tab[0, 0].height; j++)
                {
                    int[] histo = MinMaxhisto(threshold_histo, i, j);
                    int ecart = histo[1] - histo[0];

                    if ((ecart >= Setup_Ecart_min)|| !rough_filter_actif)
                    {
                        if ((Case_Tab[i, j].Infos.Lumi < Setup_Bright_max) &&
                        (Case_Tab[i, j].Infos.Lumi > bright_min))
                        {
                            // Random.Next(-100, 100) excludes 100, so the factor runs from -1 to
                            // 0.99.
                            float rand_x = (random.Next(-100, 100) / 100f) * gap_value;
                            float rand_y = (random.Next(-100, 100) / 100f) * gap_value;

                            g.DrawRectangle(pen, new Rectangle((int)(Case_Tab[i, j].X1 + rand_x), (int)(Case_Tab[i, j].Y1 + rand_y), Case_Tab[i, j].width, Case_Tab[i, j].height));
                        }
                    }
                }
            }
            g.Dispose();

            pictB.Refresh();
        }

        #endregion

        #region Saturation filtre 

        /// <summary>
        /// Outlines cells whose mean local saturation contrast, on a 0..255 scale, exceeds
        /// rough_Sat_score, with the same random offsets as DrawAllCase4.
        /// </summary>
        public void DrawSatRoughCase(PictureBox pictB, float random_gap, float rough_Sat_score)
        {
            float gap_value = 0;
            if(random_gap != 0)
            {
                gap_value = Case_Tab[0, 0].width*random_gap;
            }
            Random random = new Random();

            Graphics g = Graphics.FromImage(pictB.Image);

            SolidBrush SolidB = new SolidBrush(Color.GreenYellow);
            Pen pen = new Pen(SolidB);

            for (int i = 0; i < pictB.Image.Width / Case_Tab[0, 0].width; i++)
            {
                for (int j = 0; j < pictB.Image.Height / Case_Tab[0, 0].height; j++)
                {
                    int cpt = 0;
                    float cumul = 0;
                    int x2 = Case_Tab[i, j].X1 + Case_Tab[i, j].width;
                    int y2 = Case_Tab[i, j].Y1 + Case_Tab[i, j].height;
                    // The end is clamped to the last index and the loops below use <, so the last
                    // image row and column are never sampled.
                    if(x2 >= bitmap_Width) 
                    {
                        x2 = bitmap_Width - 1;
                    }
                    if(y2 >= bitmap_Height)
                    {
                        y2 = bitmap_Height - 1;
                    }
                    for (int x = Case_Tab[i, j].X1; x < x2; x++)
                    {
                        for (int y = Case_Tab[i, j].Y1; y < y2; y++)
                        {
                            float ecart = 0;
                            int cpt2 = 0;
                            float val_pix = Saturation_Tab[x, y] * 255;
                            // For each offset e in -1..1, the pixel is compared with one
                            // horizontal and one vertical neighbour. At e = 0 it is compared with
                            // itself twice, which adds 0 but counts 2. Example for an interior
                            // pixel of saturation 0.5 (127.5), left 0.4 (102), right 0.6 (153) and
                            // equal vertical neighbours: (25.5 + 25.5) / 6 = 8.5.
                            for (int e = -1; e <= 1; e++)
                            {
                                if ((x + e >= 0) && (x + e < bitmap_Width))
                                {
                                    ecart += Math.Abs(val_pix - (Saturation_Tab[x + e, y] * 255));
                                    cpt2++;
                                }

                                if ((y + e >= 0) && (y + e < bitmap_Width))
                                {
                                    ecart += Math.Abs(val_pix - (Saturation_Tab[x, y + e] * 255));
                                    cpt2++;
                                }
                            }
                            ecart = ecart / cpt2;
                            cpt++;
                            cumul += ecart;
                        }
                    }
                    // A cell with no sampled pixel leaves cpt at 0 and cumul becomes NaN. NaN >
                    // rough_Sat_score is false, so such a cell is not drawn.
                    cumul = cumul / cpt;

                    if (cumul > rough_Sat_score)
                    {
                        float rand_x = (random.Next(-100, 100) / 100f) * gap_value;
                        float rand_y = (random.Next(-100, 100) / 100f) * gap_value;

                        g.DrawRectangle(pen, new Rectangle((int)(Case_Tab[i, j].X1 + rand_x), (int)(Case_Tab[i, j].Y1 + rand_y), Case_Tab[i, j].width, Case_Tab[i, j].height));
                    }
                }
            }

            g.Dispose();

            pictB.Refresh();

        }

        /// <summary>
        /// Same spread test as DrawAllCase4, without the brightness window and compared with
        /// Sat_indice instead of Setup_Ecart_min.
        /// </summary>
        public void DrawAllCase_Sat2(PictureBox pictB, float random_gap, bool rough_filter_actif)
        {
            float gap_value = 0;
            if (random_gap != 0)
            {
                gap_value = Case_Tab[0, 0].width * random_gap;
            }
            Random random = new Random();

            Graphics g = Graphics.FromImage(pictB.Image);
            int threshold_histo = 1;

            SolidBrush SolidB = new SolidBrush(Color.GreenYellow);
            Pen pen = new Pen(SolidB);

            for (int i = 0; i < pictB.Image.Width / Case_Tab[0, 0].width; i++)
            {
                for (int j = 0; j < pictB.Image.Height / Case_Tab[0, 0].height; j++)
                {
                    int[] histo = MinMaxhisto(threshold_histo, i, j);
                    int ecart = histo[1] - histo[0];

                    if ((ecart >= Sat_indice) || !rough_filter_actif)
                    {
                        float rand_x = (random.Next(-100, 100) / 100f) * gap_value;
                        float rand_y = (random.Next(-100, 100) / 100f) * gap_value;

                        g.DrawRectangle(pen, new Rectangle((int)(Case_Tab[i, j].X1 + rand_x), (int)(Case_Tab[i, j].Y1 + rand_y), Case_Tab[i, j].width, Case_Tab[i, j].height));

                    }
                }
            }
            g.Dispose();

            pictB.Refresh();
        }


        /// <summary>
        /// Outlines cells whose GetPixelSatVariant score reaches Sat_indice, or every whole cell
        /// when the filter is off. The score is on the 0..1 saturation scale, unlike
        /// DrawSatRoughCase.
        /// </summary>
        public void DrawAllCase_Sat3(PictureBox pictB, float random_gap, bool rough_filter_actif)
        {
            float gap_value = 0;
            if (random_gap != 0)
            {
                gap_value = Case_Tab[0, 0].width * random_gap;
            }
            Random random = new Random();

            Graphics g = Graphics.FromImage(pictB.Image);

            SolidBrush SolidB = new SolidBrush(Color.GreenYellow);
            Pen pen = new Pen(SolidB);

            for (int i = 0; i < pictB.Image.Width / Case_Tab[0, 0].width; i++)
            {
                for (int j = 0; j < pictB.Image.Height / Case_Tab[0, 0].height; j++)
                {
                    float satVariant = GetPixelSatVariant(i, j);

                    if ((satVariant >= Sat_indice) || !rough_filter_actif)
                    {
                        float rand_x = (random.Next(-100, 100) / 100f) * gap_value;
                        float rand_y = (random.Next(-100, 100) / 100f) * gap_value;

                        g.DrawRectangle(pen, new Rectangle((int)(Case_Tab[i, j].X1 + rand_x), (int)(Case_Tab[i, j].Y1 + rand_y), Case_Tab[i, j].width, Case_Tab[i, j].height));

                    }
                }
            }
            g.Dispose();

            pictB.Refresh();
        }

        #endregion

        /// <summary>
        /// Rebuilds list_Case_valid from the whole-cell grid using the two tests of DrawAllCase4,
        /// each of which can be switched off. With both off, every whole cell is kept. The loop
        /// bounds come from the table size, not from a PictureBox image.
        /// </summary>
        public void FillListCaseValid(bool rough_filter_actif, bool bright_filter_actif)
        {
            

            list_Case_valid = new List<BitmapCase>();

            float bright_min = Setup_Bright_min;

            int threshold_histo = 1;

            

            for (int i = 0; i < bitmap_Width / Case_Tab[0, 0].width; i++)
            {
                for (int j = 0; j < bitmap_Height / Case_Tab[0, 0].height; j++)
                {
                    int[] histo = MinMaxhisto(threshold_histo, i, j);
                    int ecart = histo[1] - histo[0];

                    // The brightness window is only checked for cells that pass the spread test,
                    // or for all cells when that test is off.
                    if ((ecart >= Setup_Ecart_min) || !rough_filter_actif)
                    {
                        if (((Case_Tab[i, j].Infos.Lumi < Setup_Bright_max) &&
                        (Case_Tab[i, j].Infos.Lumi > bright_min))
                        || !bright_filter_actif)
                        {
                            list_Case_valid.Add(Case_Tab[i, j]);
                        }
                        
                    }
                }
            }           
        }

        /// <summary>
        /// Makes the same selection as FillListCaseValid but returns a new list. The local variable
        /// shadows the property, so list_Case_valid is not changed.
        /// </summary>
        public List<BitmapCase> FillListCaseValid_old(float random_gap, bool rough_filter_actif, bool bright_filter_actif)
        {

            List<BitmapCase> list_Case_valid = new List<BitmapCase>();

            float bright_min = Setup_Bright_min;

            int threshold_histo = 1;

            for (int i = 0; i < bitmap_Width / Case_Tab[0, 0].width; i++)
            {
                for (int j = 0; j < bitmap_Height / Case_Tab[0, 0].height; j++)
                {
                    int[] histo = MinMaxhisto(threshold_histo, i, j);
                    int ecart = histo[1] - histo[0];

                    if ((ecart >= Setup_Ecart_min) || !rough_filter_actif)
                    {
                        if (((Case_Tab[i, j].Infos.Lumi < Setup_Bright_max) &&
                        (Case_Tab[i, j].Infos.Lumi > bright_min))
                        || !bright_filter_actif)
                        {
                            list_Case_valid.Add(Case_Tab[i,j]);
                        }
                        
                    }
                }
            }
            
            return list_Case_valid;
        }

        /// <summary>
        /// Draws each cell of list_Case_valid in Rectcolor, outlined or filled, with optional
        /// jitter scaled by the first cell's width. An empty list returns before any Graphics is
        /// created.
        /// </summary>
        public void DrawCasesValid(PictureBox pictB, float random_Gap, Color Rectcolor, bool Fill)
        {
            if(list_Case_valid.Count == 0){ return; }
            
            float gap_value = 0;
            if (random_Gap != 0)
            {
                gap_value = list_Case_valid[0].width * random_Gap;
            }

            Random random = new Random();

            Graphics g = Graphics.FromImage(pictB.Image);

            SolidBrush SolidB = new SolidBrush(Rectcolor);
            Pen pen = new Pen(SolidB);

            foreach (BitmapCase bc in list_Case_valid)
            {
                float rand_x = 0; 
                float rand_y = 0;
                // With no jitter, no random numbers are drawn and positions are exact.
                if (gap_value != 0)
                {
                    rand_x = (random.Next(-100, 100) / 100f) * gap_value;
                }
                if (gap_value != 0)
                {
                    rand_y = (random.Next(-100, 100) / 100f) * gap_value;
                }
                if (!Fill)
                {
                    g.DrawRectangle(pen, new Rectangle((int)(bc.X1 + rand_x), 
                                                        (int)(bc.Y1 + rand_y),
                                                        bc.width,
                                                        bc.height));

                }
                if (Fill)
                {
                    g.FillRectangle(SolidB, new Rectangle((int)(bc.X1 + rand_x), (int)(bc.Y1 + rand_y), bc.width, bc.height));
                }
            }

            g.Dispose();

            pictB.Refresh();
        }

        /// <summary>
        /// Turns each cell that passes the spread and brightness tests into a
        /// ligne_AGNRectangularVegetation. GetFromPixelCoordinates receives the jittered top-left
        /// corner, the cell size and the PictureBox image size, and every record gets the same GUID
        /// string.
        /// </summary>
        public List<ligne_AGNRectangularVegetation> FillAGNobject_Cas4_old(PictureBox pictB, float random_gap, bool rough_filter_actif,
                                                                bool bright_filter_actif, string GUID)
        {
            float bright_min = Setup_Bright_min;
            

            float gap_value = 0;
            if (random_gap != 0)
            {
                gap_value = Case_Tab[0, 0].width * random_gap;
            }
            Random random = new Random();
            int threshold_histo = 1;

            List<ligne_AGNRectangularVegetation> AGNRects_list = new List<ligne_AGNRectangularVegetation>();

            for (int i = 0; i < pictB.Image.Width / Case_Tab[0, 0].width; i++)
            {
                for (int j = 0; j < pictB.Image.Height / Case_Tab[0, 0].height; j++)
                {
                    int[] histo = MinMaxhisto(threshold_histo, i, j);
                    int ecart = histo[1] - histo[0];

                    if ((ecart >= Setup_Ecart_min) || !rough_filter_actif)
                    {
                        if (((Case_Tab[i, j].Infos.Lumi < Setup_Bright_max) &&
                        (Case_Tab[i, j].Infos.Lumi > bright_min))
                        || !bright_filter_actif)
                        {
                            float rand_x = (random.Next(-100, 100) / 100f) * gap_value;
                            float rand_y = (random.Next(-100, 100) / 100f) * gap_value;

                            float x1 = Case_Tab[i, j].X1 + rand_x;
                            float y1 = Case_Tab[i, j].Y1 + rand_y;
                            float width = Case_Tab[i, j].width;
                            float height = Case_Tab[i, j].height;
 
                            ligne_AGNRectangularVegetation ligne_AGN_Rectangular_Vegetation = new ligne_AGNRectangularVegetation();
                            ligne_AGN_Rectangular_Vegetation.Type = "AGNRectangularVegetation";
                            ligne_AGN_Rectangular_Vegetation.GetFromPixelCoordinates( x1, y1, width, height, pictB.Image.Width, pictB.Image.Height);
                           ligne_AGN_Rectangular_Vegetation.GUID = GUID;

                            AGNRects_list.Add(ligne_AGN_Rectangular_Vegetation);
                            
                        }
                    }
                }
            }            

            return AGNRects_list;
        }

        /// <param name="pictB"></param>
        /// <param name="random_gap"></param>
        /// <param name="rough_filter_actif"></param>
        /// <param name="bright_filter_actif"></param>
        /// <param name="GUID"></param>
        /// <returns></returns>
        public List<ligne_AGNRectangularVegetation> FillAGNobject_Cas4_old2(PictureBox pictB, float random_gap, bool rough_filter_actif,
                                                        bool bright_filter_actif, string GUID)
        {
            // Uses Setup_Bright_min as the exclusive lower brightness bound, as FillListCaseValid
            // does.
            float bright_min = Setup_Bright_min;

            float gap_value = 0;
            if (random_gap != 0)
            {
                gap_value = Case_Tab[0, 0].width * random_gap;
            }
            Random random = new Random();
            int threshold_histo = 1;

            List<ligne_AGNRectangularVegetation> AGNRects_list = new List<ligne_AGNRectangularVegetation>();

            for (int i = 0; i < pictB.Image.Width / Case_Tab[0, 0].width; i++)
            {
                for (int j = 0; j < pictB.Image.Height / Case_Tab[0, 0].height; j++)
                {
                    int[] histo = MinMaxhisto(threshold_histo, i, j);
                    int ecart = histo[1] - histo[0];

                    if ((ecart >= Setup_Ecart_min) || !rough_filter_actif)
                    {
                        if (((Case_Tab[i, j].Infos.Lumi < Setup_Bright_max) &&
                        (Case_Tab[i, j].Infos.Lumi > bright_min))
                        || !bright_filter_actif)
                        {
                            float rand_x = (random.Next(-100, 100) / 100f) * gap_value;
                            float rand_y = (random.Next(-100, 100) / 100f) * gap_value;

                            float x1 = Case_Tab[i, j].X1 + rand_x;
                            float y1 = Case_Tab[i, j].Y1 + rand_y;
                            float width = Case_Tab[i, j].width;
                            float height = Case_Tab[i, j].height;
                            
                            // Coordinates are converted relative to the PictureBox image size, so
                            // the displayed image must match the table size for positions to line
                            // up with Case_Tab.
                            ligne_AGNRectangularVegetation ligne_AGN_Rectangular_Vegetation = new ligne_AGNRectangularVegetation();
                            ligne_AGN_Rectangular_Vegetation.Type = "AGNRectangularVegetation";
                            ligne_AGN_Rectangular_Vegetation.GetFromPixelCoordinates(x1, y1, width, height, pictB.Image.Width, pictB.Image.Height);
                            ligne_AGN_Rectangular_Vegetation.GUID = GUID;

                            AGNRects_list.Add(ligne_AGN_Rectangular_Vegetation);

                        }
                    }
                }
            }

            return AGNRects_list;
        }

        /// <param name="GUID"></param>
        /// <param name="random_gap"></param>
        /// <returns></returns>
        public List<ligne_AGNRectangularVegetation> GetAGNRectVeget_from_ListCaseValid(string GUID, float random_gap)
        {
            // Builds one ligne_AGNRectangularVegetation per cell of list_Case_valid. Coordinates
            // are converted against bitmap_Width by bitmap_Height rather than a displayed image.
            List<ligne_AGNRectangularVegetation> AGNRects_list = new List<ligne_AGNRectangularVegetation>();

            float gap_value = 0;
            if (random_gap != 0)
            {
                // Reading list_Case_valid[0] needs at least one cell whenever random_gap is
                // non-zero.
                gap_value = list_Case_valid[0].width * random_gap;
            }
            Random random = new Random();

            foreach (BitmapCase bc in list_Case_valid )
            {
                float rand_x = 0; 
                float rand_y =0;
                if (gap_value != 0)
                {
                    rand_x = (random.Next(-100, 100) / 100f) * gap_value;
                }
                if (gap_value != 0)
                {
                    rand_y = (random.Next(-100, 100) / 100f) * gap_value;
                }

                ligne_AGNRectangularVegetation ligne_AGN_Rectangular_Vegetation = new ligne_AGNRectangularVegetation();
                ligne_AGN_Rectangular_Vegetation.Type = "AGNRectangularVegetation";
                ligne_AGN_Rectangular_Vegetation.GetFromPixelCoordinates(bc.X1 + rand_x,
                                                                        bc.Y1 + rand_y,
                                                                        bc.width,
                                                                        bc.height,
                                                                        bitmap_Width, bitmap_Height);
                ligne_AGN_Rectangular_Vegetation.GUID = GUID;

                AGNRects_list.Add(ligne_AGN_Rectangular_Vegetation);
            }

            return AGNRects_list;

        }

        /// <summary>
        /// Builds AGNRectangularVegetation objects with Position set to the jittered top-left
        /// corner relative to the image centre and Offset set to the cell size, both as fractions
        /// of the image size. Example: width 1000, X1 750 and cell width 40 give position (750 -
        /// 500) / 1000 = 0.25 and offset 0.04; X1 0 gives -0.5. The y axis keeps the image's
        /// downward direction.
        /// </summary>
        public List<AGNRectangularVegetation> GetDLL_AGNRectVeget_from_ListCaseValid(string GUID, float random_gap)
        {
             List<AGNRectangularVegetation> AGNRects_list = new List<AGNRectangularVegetation>();

            float gap_value = 0;
            if (random_gap != 0 && list_Case_valid.Count > 0)
            {
                // The jitter size comes from the first cell's width, which treats all cells as one
                // size. With no cell there is nothing to move.
                gap_value = list_Case_valid[0].width * random_gap;
            }
            Random random = new Random();

            foreach (BitmapCase bc in list_Case_valid )
            {
                AGNRectangularVegetation AGNRect = new AGNRectangularVegetation();
                float rand_x = 0; 
                float rand_y =0;
                if (gap_value != 0)
                {
                    rand_x = (random.Next(-100, 100) / 100f) * gap_value;
                }
                if (gap_value != 0)
                {
                    rand_y = (random.Next(-100, 100) / 100f) * gap_value;
                }

                // Integer division: an odd width of 1001 puts the centre at 500.
                float centre_x = bitmap_Width/2;
                float centre_y = bitmap_Height/2;
                float position_x = (bc.X1 + rand_x - centre_x) / bitmap_Width;
                float position_y = (bc.Y1 + rand_y - centre_y) / bitmap_Height;
                float offset_x = (float)bc.width / (float)bitmap_Width;
                float offset_y = (float)bc.height / (float)bitmap_Height;

                // new Guid throws FormatException when the string is not a valid GUID; it is
                // parsed again for each cell.
                AGNRect.GUID = new Guid(GUID);
                AGNRect.Position = new ASToFra.ObjectModel3D.Vector3d( position_x, position_y, 0);
                AGNRect.Offset = new  ASToFra.ObjectModel3D.Vector3d( offset_x, offset_y,0);

                AGNRects_list.Add(AGNRect);
            }

            return AGNRects_list;
        }

        /// <summary>
        /// donne un niveau de luminance maxi pour l'identification des cases correspondant à la végétation
        /// </summary>
        /// <param name="coef_bright"></param>
        /// <param name="threshold_bright"></param>
        /// <returns></returns>
        public float getBrightMaxFromImageLevel(float[] coef_bright, int[] threshold_bright)
        {

            // Mean of the three percentile luma bins, in 0..255. Each later test overrides the
            // earlier ones, so with thresholds in descending order the result is the coefficient
            // after the last threshold the level falls below. Example: thresholds 200, 180, 160, …
            // and level 170 pass only the first two tests, giving coef_bright[2]; a level at or
            // above 200 keeps coef_bright[0]. The method needs at least ten coefficients and nine
            // thresholds.
            float level = (Level30_50_70[0] + Level30_50_70[1] + Level30_50_70[2]) / 3f;
            float bright_max = coef_bright[0];
            if (level < threshold_bright[0]) { bright_max = coef_bright[1]; }
            if (level < threshold_bright[1]) { bright_max = coef_bright[2]; }
            if (level < threshold_bright[2]) { bright_max = coef_bright[3]; }
            if (level < threshold_bright[3]) { bright_max = coef_bright[4]; }
            if (level < threshold_bright[4]) { bright_max = coef_bright[5]; }
            if (level < threshold_bright[5]) { bright_max = coef_bright[6]; }
            if (level < threshold_bright[6]) { bright_max = coef_bright[7]; }
            if (level < threshold_bright[7]) { bright_max = coef_bright[8]; }
            if (level < threshold_bright[8]) { bright_max = coef_bright[9]; }


            return bright_max;
        }

        /// <summary>
        /// donne un écart mini de luminance censé distinguer la végétation du sol nu en fonction de la luminance globale de l'image
        /// </summary>
        /// <param name="coef_perso"></param>
        /// <param name="threshold_bright"></param>
        /// <param name="threshold_ecart"></param>
        /// <returns></returns>
        public float getEcartMiniFromImageLevel(float[] coef_perso, int[] threshold_bright, float threshold_ecart)
        {

            int width = Case_Tab[0, 0].width;
            float level = (Level30_50_70[0] + Level30_50_70[1] + Level30_50_70[2]) / 3f;
            float gain = 0.7f;
            // The Setup_Ecart_min property is not changed; the value is only returned. Example:
            // threshold_ecart 10, coefficient 1.5, cell width 20 gives 15 + 20 = 35 on the first
            // rung and 15 + 14 = 29 on the darker rungs. Case_Tab must already be filled.
            float ecart_min = threshold_ecart * coef_perso[0] + width;
            // Same ladder as getBrightMaxFromImageLevel: the last threshold the level falls below
            // picks the coefficient. Every rung below the first scales the width term by 0.7.
            if (level < threshold_bright[0]) { ecart_min = threshold_ecart * coef_perso[1] + width * gain; }
            if (level < threshold_bright[1]) { ecart_min = threshold_ecart * coef_perso[2] + width * gain; }
            if (level < threshold_bright[2]) { ecart_min = threshold_ecart * coef_perso[3] + width * gain; }
            if (level < threshold_bright[3]) { ecart_min = threshold_ecart * coef_perso[4] + width * gain; }
            if (level < threshold_bright[4]) { ecart_min = threshold_ecart * coef_perso[5] + width * gain; }
            if (level < threshold_bright[5]) { ecart_min = threshold_ecart * coef_perso[6] + width * gain; }
            if (level < threshold_bright[6]) { ecart_min = threshold_ecart * coef_perso[7] + width * gain; }
            if (level < threshold_bright[7]) { ecart_min = threshold_ecart * coef_perso[8] + width * gain; }
            if (level < threshold_bright[8]) { ecart_min = threshold_ecart * coef_perso[9] + width * gain; }


            return ecart_min;
        }


        /// <summary>
        /// donne un indice de seuillage du ratio saturation pour identifier les cases correspondant à la végétation
        /// </summary>
        /// <param name="threshold_bright"></param>
        public void GetIndexType(int[] threshold_bright)
        {
            // Sets Index to the rung of the same ladder: 0 when the level is at or above
            // threshold_bright[0], up to 9. With level 170 and thresholds 200, 180, 160, …, Index
            // becomes 2. Nothing is returned; the result exists only in Index.
            float level = (Level30_50_70[0] + Level30_50_70[1] + Level30_50_70[2]) / 3f;
            Index = 0;
            if (level < threshold_bright[0]) { Index = 1; }
            if (level < threshold_bright[1]) { Index = 2; }
            if (level < threshold_bright[2]) { Index = 3; }
            if (level < threshold_bright[3]) { Index = 4; }
            if (level < threshold_bright[4]) { Index = 5; }
            if (level < threshold_bright[5]) { Index = 6; }
            if (level < threshold_bright[6]) { Index = 7; }
            if (level < threshold_bright[7]) { Index = 8; }
            if (level < threshold_bright[8]) { Index = 9; }

        }



        /// <summary>
        /// Returns the lowest and the highest bin of histogram slot 2 in the cell's Infos whose
        /// count exceeds nb_pixel_seuil. When no bin qualifies, the pair stays {255, 0}, so the
        /// spread is -255 and fails any non-negative Setup_Ecart_min. Example: with threshold 1,
        /// bins 40 and 200 holding two pixels each and all others at most one give {40, 200}, a
        /// spread of 160.
        /// </summary>
        private int[] MinMaxhisto(int nb_pixel_seuil, int casex, int casey)
        {
            int min_histo = 255;
            int max_histo = 0;
            for (int i = 0; i < 256; i++)
            {
                if (Case_Tab[casex, casey].Infos.RGBColor_Histogram[2][i] > nb_pixel_seuil)
                {
                    min_histo = i;
                    break;
                }
            }
            for (int i = 255; i >= 0; i--)
            {
                if (Case_Tab[casex, casey].Infos.RGBColor_Histogram[2][i] > nb_pixel_seuil)
                {
                    max_histo = i;
                    break;
                }
            }
            return new int[]{min_histo, max_histo};
        }

        /// <summary>
        /// Scans histogram slot 2 of the cell's Infos in the same way as MinMaxhisto and returns
        /// the same kind of pair.
        /// </summary>
        private int[] MinMaxSat(int nb_pixel_seuil, int casex, int casey)
        {
            int min_histo = 255;
            int max_histo = 0;
            for (int i = 0; i < 256; i++)
            {
                if (Case_Tab[casex, casey].Infos.RGBColor_Histogram[2][i] > nb_pixel_seuil)
                {
                    min_histo = i;
                    break;
                }
            }
            for (int i = 255; i >= 0; i--)
            {
                if (Case_Tab[casex, casey].Infos.RGBColor_Histogram[2][i] > nb_pixel_seuil)
                {
                    max_histo = i;
                    break;
                }
            }
            return new int[] { min_histo, max_histo };
        }

        /// <summary>
        /// Mean over the cell of each pixel's average absolute saturation difference from its 3 × 3
        /// neighbourhood, the pixel itself included. Interior pixels divide by 9 and edge pixels by
        /// fewer. The loops run from X1 to X1 + width without clamping, so the cell must lie inside
        /// the tables. Example: a centre of 0.5 with eight neighbours at 0.4 gives 0.8 / 9 ≈ 0.089.
        /// </summary>
        private float GetPixelSatVariant(int casex, int casey)
        {
            float cpt_saturation = 0;
            int n1 = 0;
            for (int x = Case_Tab[casex, casey].X1; x < Case_Tab[casex, casey].X1 + Case_Tab[casex, casey].width; x++)
            {
                for (int y = Case_Tab[casex, casey].Y1; y < Case_Tab[casex, casey].Y1 + Case_Tab[casex, casey].height; y++)
                {
                    float result = 0;
                    int cpt = 0;

                    float val_pix = Saturation_Tab[x, y];
                    n1++;

                    for (int i = -1; i <= 1; i++)
                    {
                        for (int j = -1; j <= 1; j++)
                        {
                            if ((x + i >= 0) && (x + i < bitmap_Width) &&
                                (y + j >= 0) && (y + j < bitmap_Height))
                            {
                                result += Math.Abs(val_pix - Saturation_Tab[x + i, y + j]);
                                cpt++;
                            }
                        }
                    }
                    result = result / cpt;

                    cpt_saturation += result;
                }
            }

            // An empty cell leaves n1 at 0 and gives a NaN score, which fails the >= test in
            // DrawAllCase_Sat3 unless the filter is off.
            cpt_saturation = cpt_saturation / n1;

            return cpt_saturation;
        }

        /// <summary>
        /// Same percentile search as Get30_50_70_prct_level, but the pixel total and the luma
        /// histogram (slot 0) come from Infos instead of this instance's tables.
        /// </summary>
        public int[] Get30_50_70_prct_level_old()
        {
            int[] tab = new int[3];
            float prct_30 = ((float)Infos.Total_pixel * 30) / 100f;
            float prct_50 = ((float)Infos.Total_pixel * 50) / 100f;
            float prct_70 = ((float)Infos.Total_pixel * 70) / 100f;
            int prct_30_niv = -1;
            int prct_50_niv = -1;
            int prct_70_niv = -1;

            int cumul = 0;
            for (int i = 0; i < 256; i++)
            {
                cumul += Infos.RGBColor_Histogram[0][i];
                if ((cumul > prct_30) && (prct_30_niv == -1))
                {
                    prct_30_niv = i;
                }
                if ((cumul > prct_50) && (prct_50_niv == -1))
                {
                    prct_50_niv = i;
                }
                if ((cumul > prct_70) && (prct_70_niv == -1))
                {
                    prct_70_niv = i;
                    break;
                }
            }

            tab[0] = prct_30_niv;
            tab[1] = prct_50_niv;
            tab[2] = prct_70_niv;

            return tab;
        }

        /// <summary>
        /// Walks the luma histogram, adding up counts, and records the first bin where the running
        /// total strictly exceeds 30, 50 and 70 percent of nb_pixel; the loop stops at the 70
        /// percent bin. Example: with 100 pixels and 40 of them in bin 0, the total of 40 passes 30
        /// at bin 0, so the 30 percent level is 0. One bin can set several levels at once, and an
        /// image with no pixels leaves all three at -1.
        /// </summary>
        public int[] Get30_50_70_prct_level()
        {
            int[] tab = new int[3];
            float prct_30 = ((float)nb_pixel * 30) / 100f;
            float prct_50 = ((float)nb_pixel * 50) / 100f;
            float prct_70 = ((float)nb_pixel * 70) / 100f;
            int prct_30_niv = -1;
            int prct_50_niv = -1;
            int prct_70_niv = -1;

            int cumul = 0;
            for (int i = 0; i < 256; i++)
            {
                cumul += RGB_Histo_tab[0][i];
                if ((cumul > prct_30) && (prct_30_niv == -1))
                {
                    prct_30_niv = i;
                }
                if ((cumul > prct_50) && (prct_50_niv == -1))
                {
                    prct_50_niv = i;
                }
                if ((cumul > prct_70) && (prct_70_niv == -1))
                {
                    prct_70_niv = i;
                    break;
                }
            }

            tab[0] = prct_30_niv;
            tab[1] = prct_50_niv;
            tab[2] = prct_70_niv;

            return tab;
        }


        /// <summary>
        /// Shifts each channel so that its median matches the reference value, then recomputes all
        /// per-pixel tables, histograms and percentile levels from the shifted colours. The order
        /// matters: FillInfosTable reads PixelColor_Tab, and the levels read the rebuilt histogram.
        /// Example: Ref_Red 120 with a red median of 100 adds 20 to every red value, so 245 clips
        /// to 255. Infos must already hold the medians.
        /// </summary>
        public void Radiometric_Filter(int Ref_Red, int Ref_Green, int Ref_Blue)
        {
            int Apply_red = Ref_Red - Infos.Red.median;
            int Apply_Green = Ref_Green - Infos.Green.median;
            int Apply_Blue = Ref_Blue - Infos.Blue.median;

            HistoAdjust(Apply_red, Apply_Green, Apply_Blue);
            FillInfosTable(this);

            Level30_50_70 = Get30_50_70_prct_level();
        }


        /// <summary>
        /// Writes shifted, clipped colours to bmp_retour with SetPixel and leaves PixelColor_Tab
        /// unchanged. bmp_retour must be at least as large as the tables.
        /// </summary>
        public void HistoAdjust(Bitmap bmp_retour, int offset_Red, int offset_Green, int offset_Blue)
        {
            for (int x = 0; x < bitmap_Width; x++)
            {
                for (int y = 0; y < bitmap_Height; y++)
                {
                    // Each channel is clamped to 0..255 on its own, so a large offset flattens
                    // part of the range: an offset of -30 maps every red value from 0 to 30 to 0.
                    int R = PixelColor_Tab[x, y].R + offset_Red;
                    if (R < 0)
                    { R = 0; }

                    if (R > 255)
                    { R = 255; }

                    int G = PixelColor_Tab[x, y].G + offset_Green;
                    if (G < 0)
                    { G = 0; }
                    if (G > 255)
                    { G = 255; }

                    int B = PixelColor_Tab[x, y].B + offset_Blue;
                    if (B < 0)
                    { B = 0; }
                    if (B > 255)
                    { B = 255; }

                    bmp_retour.SetPixel(x, y, Color.FromArgb( R, G, B));
                }
            }
        }


        /// <summary>
        /// Same shift and clamp, but stored back into PixelColor_Tab. The derived tables stay as
        /// they were until FillInfosTable(this) runs, which Radiometric_Filter does straight after.
        /// </summary>
        private void HistoAdjust(int offset_Red, int offset_Green, int offset_Blue)
        {
            for (int x = 0; x < bitmap_Width; x++)
            {
                for (int y = 0; y < bitmap_Height; y++)
                {
                    int R = PixelColor_Tab[x, y].R + offset_Red;
                    if (R < 0)
                    { R = 0; }

                    if (R > 255)
                    { R = 255; }

                    int G = PixelColor_Tab[x, y].G + offset_Green;
                    if (G < 0)
                    { G = 0; }
                    if (G > 255)
                    { G = 255; }

                    int B = PixelColor_Tab[x, y].B + offset_Blue;
                    if (B < 0)
                    { B = 0; }
                    if (B > 255)
                    { B = 255; }

                    PixelColor_Tab[x,y] = Color.FromArgb(R, G, B);
                }
            }
        }

        /// <summary>
        /// Copies the stored colours into bmp_out pixel by pixel, as opaque colours. bmp_out must
        /// be at least bitmap_Width by bitmap_Height.
        /// </summary>
        public void ToBitmap(Bitmap bmp_out)
        {
            for (int x = 0; x < bitmap_Width; x++)
            {
                for (int y = 0; y < bitmap_Height; y++)
                {
                    int R = PixelColor_Tab[x, y].R;
                    int G = PixelColor_Tab[x, y].G;
                    int B = PixelColor_Tab[x, y].B;

                    bmp_out.SetPixel(x, y, Color.FromArgb(R, G, B));
                }
            }
        }


        private void GetLabValue()
        {

        }

        /// <summary>
        /// Converts an 8-bit colour to CIE XYZ, using sRGB linearisation (threshold 0.04045,
        /// exponent 2.4, linear divisor 12.92) followed by the sRGB primaries matrix. Results are
        /// scaled by 100: white (255, 255, 255) gives about X 95.05, Y 100.0 and Z 108.88.
        /// </summary>
        public double[] RGB_to_XYZ( Color color)
        {
            // gamma correction
            // convert rgb input to sRGB system
            double var_R = color.R / 255f;
            double var_G = color.G / 255f;
            double var_B = color.B / 255f;

            if (var_R > 0.04045)
            {
                var_R = Math.Pow((var_R + 0.055) / 1.055, 2.4);
            }
            else
            {
                var_R = var_R / 12.92f;
            }

            if (var_G > 0.04045)
            {
                var_G = Math.Pow((var_G + 0.055) / 1.055, 2.4);
            }
            else
            {
                var_G = var_G / 12.92f;
            }

            if (var_B > 0.04045)
            {
                var_B = Math.Pow((var_B + 0.055) / 1.055, 2.4);
            }
            else
            {
                var_B = var_B /12.92f;
            }

            var_R = var_R * 100;
            var_G = var_G * 100;
            var_B = var_B * 100;

            //XYZ_values;
            double X = var_R * 0.4124564f + var_G * 0.3575761f + var_B * 0.1804375f;
            double Y = var_R * 0.2126729f + var_G * 0.7151522f + var_B * 0.0721750f;
            double Z = var_R * 0.0193339f + var_G * 0.1191920f + var_B * 0.9503041f;

            return new double[] { X, Y, Z };
        }

        /// <summary>
        /// Converts XYZ to CIE L*a*b* against the reference white in ref_x, ref_y and ref_z, whose
        /// Y is 1, so input is read on that scale. Ratios above 0.008856 take the cube root;
        /// smaller ones use the linear segment 7.787 t + 16/116, which avoids the cube root's
        /// unbounded slope near zero. Example: an input equal to the reference white gives ratios
        /// of 1, so L is 100 and a and b are 0.
        /// </summary>
        public double[] XYZ_to_Lab( float x, float y, float z)
        {
            //d50
            float ref_x = 0.964296f; float ref_y = 1.000000f; float ref_z = 0.825105f;
            double var_x = x / ref_x;
            double var_y = y / ref_y;
            double var_z = z / ref_z;
            float threshold = 0.008856f;

            if (var_x > threshold)
            {
                var_x = Math.Pow(var_x, 1.0 / 3);
            }
            else
            {
                var_x = 7.787 * var_x + 16.0 / 116;
            }
            if (var_y > threshold)
            {
                var_y = Math.Pow(var_y, 1.0 / 3);
            }
            else
            {
                var_y = 7.787 * var_y + 16.0 / 116;
            }
            if (var_z > threshold)
            {
                var_z = Math.Pow(var_z, 1.0 / 3);
            }
            else
            {
                var_z = 7.787 * var_z + 16.0 / 116;
            }

            //CIE-L*ab
            double CIE_L = 116f * var_y - 16;
            double CIE_a = 500f * (var_x - var_y);
            double CIE_b = 200f * (var_y - var_z);

            return new double[] { CIE_L, CIE_a, CIE_b };
        }
    }
    #endregion
}
