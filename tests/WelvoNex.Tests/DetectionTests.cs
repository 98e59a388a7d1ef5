/*
 * Tests the tile-detection window end to end, then some of its image-analysis classes directly.
 * Most tests build a folder of generated tiles with Tiles, open it in a Session and click controls
 * by name. They read results back from labels, from controls and fields fetched by name through
 * Session.Get, and from the .agn files written. Ui.Answer wraps a click with a callback that
 * answers the windows it opens through Ui.Press. FsxSections parses the FSX output so that tests
 * can check each section by its label. The last five tests call ImagesType, ImageInfos and
 * BitmapTables with small bitmaps, without the window.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;
using Zenreza.ImageAnalyser;

namespace WelvoNex.Tests
{
    public class DetectionTests
    {
        /// <summary>
        /// Bmp and Tga are 15-digit tile names. The .bmp is saved with the suffix "su" and the .tga
        /// with "Su", so the first test also checks that the suffix is matched whatever its case.
        /// </summary>
        private const string Bmp = "003101031303212";
        private const string Tga = "003101031303213";
        /// <summary>
        /// Expected as the key of the only VGRE section when the cells are saved with the default
        /// settings.
        /// </summary>
        private static readonly Guid DefaultGuid = new Guid("EB4AE517-06A4-4CB6-8762-9D2328BF286D");

        /// <summary>
        /// A folder of two tiles and two files that are not tiles, listed by the main window.
        /// </summary>
        private static string TileFolder(Session session)
        {
            string folder = Tiles.NewFolder();
            Tiles.Bmp(folder, Bmp + "su.bmp");
            Tiles.Tga(folder, Tga + "Su.tga");
            // "overview.bmp" is an image without a tile name, and the .txt has a tile name but no
            // image extension; the first test expects neither of them in the list.
            Tiles.Bmp(folder, "overview.bmp");
            File.WriteAllText(Path.Combine(folder, Bmp + "su.txt"), "");
            session.OpenTiles(folder);
            return folder;
        }

        /// <summary>
        /// BitConverter reads in the machine's byte order and BinaryWriter writes little-endian, so
        /// these readers match the files only on a little-endian machine.
        /// </summary>
        private static int Int(byte[] data, int offset) { return BitConverter.ToInt32(data, offset); }
        private static float Float(byte[] data, int offset) { return BitConverter.ToSingle(data, offset); }
        private static string Label(byte[] data, int offset) { return Encoding.ASCII.GetString(data, offset, 4); }

        /// <summary>
        /// The FSX sections of the file, by label: RIFF, its size, AGNX, then labelled sections.
        /// </summary>
        internal static Dictionary<string, byte[]> FsxSections(string path)
        {
            byte[] data = File.ReadAllBytes(path);
            Assert.Equal("RIFF", Label(data, 0));
            // The RIFF size counts every byte after its own field, so a 100-byte file stores 92.
            Assert.Equal(data.Length - 8, Int(data, 4));
            Assert.Equal("AGNX", Label(data, 8));
            Dictionary<string, byte[]> sections = new Dictionary<string, byte[]>();
            // Each section is a 4-byte label, a 4-byte length and that many bytes, so the next
            // label starts 8 + length further on: a VERS of 4 bytes at 12 puts the next label at
            // 24. Only top-level sections are split, so the VGRE sections stay inside VGRG's
            // bytes. A repeated label keeps only its last section.
            for (int offset = 12; offset < data.Length; offset += 8 + Int(data, offset + 4))
                sections[Label(data, offset)] = data.Skip(offset + 8).Take(Int(data, offset + 4)).ToArray();
            return sections;
        }

        [Fact]
        public void Select_folder_lists_the_tiles_and_shows_the_first()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    TileFolder(session);
                    Assert.Equal(new object[] { Bmp + "su.bmp", Tga + "Su.tga" }, session.Get<ListBox>("listB_files").Items.Cast<object>());
                    Assert.Equal("2/2", session.Text("lbl_files_nb_selected"));
                    Assert.Equal(Bmp, session.Text("lbl_pict_name"));
                    // The first tile is shown as loaded, so a pixel near the corner has the ground
                    // colour Tiles paints.
                    Assert.Equal(Tiles.Ground.ToArgb(), ((Bitmap)session.Get<PictureBox>("pictureBox_preview").Image).GetPixel(5, 5).ToArgb());
                }
            });
        }

        [Fact]
        public void Picking_a_tga_tile_loads_it_upright_and_detects_at_once()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    TileFolder(session);
                    // With automatic detection on, selecting the second tile alone must load it
                    // and detect, with no preview click, as the cell count at the end shows.
                    session.Get<CheckBox>("chkB_pict_detection_auto").Checked = true;
                    session.Get<ListBox>("listB_files").SelectedIndex = 1;

                    Assert.Equal(Tga, session.Text("lbl_pict_name"));
                    Assert.Equal("256x256", session.Text("lbl_pict_size"));
                    Bitmap tile = session.Get<Bitmap>("bmp_en_cours_safe");
                    // TGA rows may be stored bottom first, so a pixel near the top must be ground
                    // and one near the bottom must not; the test fails if the rows are read upside
                    // down.
                    Assert.Equal(Tiles.Ground.ToArgb(), tile.GetPixel(200, 40).ToArgb());
                    Assert.NotEqual(Tiles.Ground.ToArgb(), tile.GetPixel(200, 190).ToArgb());
                    Assert.True(int.Parse(session.Text("lbl_nb_poly")) > 500);
                }
            });
        }

        [Fact]
        public void Preview_draws_the_masks_and_finds_cells_on_the_tree_patches_only()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    TileFolder(session);
                    session.Click("btn_pict_preview");

                    // These exact values follow from the generated tile and the window's settings.
                    // 0.388 and 23 are also used as Setup_Bright_max and Setup_Ecart_min in the
                    // last test.
                    Assert.Equal("Light Tile - very High", session.Text("lbl_pict_Type"));
                    Assert.Equal("149", session.Text("lbl_pict_brightness"));
                    Assert.Equal("0.388", session.Text("lbl_pict_bright_max"));
                    Assert.Equal("23", session.Text("lbl_pict_rough_max"));
                    List<BitmapCase> cells = session.Get<BitmapTables>("bitmap_tab_en_cours").list_Case_valid;
                    Assert.Equal(cells.Count.ToString(), session.Text("lbl_nb_poly"));
                    // The patches hold about 1200 cells of 3 x 3 pixels.
                    Assert.InRange(cells.Count, 1000, 1500);
                    // Adding 1 to a 3-pixel cell's corner gives its centre pixel, which must lie
                    // on a tree patch, so no cell may be found on flat ground.
                    Assert.All(cells, c => Assert.True(Tiles.IsTree(256, c.X1 + 1, c.Y1 + 1)));
                    Bitmap brightMask = (Bitmap)session.Get<PictureBox>("pictureBox_bright").Image;
                    Assert.Equal(Color.Black.ToArgb(), brightMask.GetPixel(77, 77).ToArgb());
                    Assert.Equal(Color.WhiteSmoke.ToArgb(), brightMask.GetPixel(200, 40).ToArgb());
                }
            });
        }

        [Fact]
        public void Save_agn_writes_the_cells_in_fsx_then_fs9_layout_only_after_a_preview()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    TileFolder(session);
                    // Saving before any preview must write nothing.
                    session.Click("btn_Save_AGN");
                    Assert.False(File.Exists(session.Agn(Bmp)));

                    session.Click("btn_pict_preview");
                    int cells = int.Parse(session.Text("lbl_nb_poly"));
                    session.Click("btn_Save_AGN");
                    // FSX is the expected default: no layout button is set before this save.
                    Dictionary<string, byte[]> fsx = FsxSections(session.Agn(Bmp));
                    Assert.Equal(1091777331, Int(fsx["VERS"], 0));
                    Assert.Equal(new[] { 20, 0, 0, 0 }, Enumerable.Range(0, 4).Select(i => Int(fsx["GBDD"], 4 * i)));
                    // GBTE is padded with zeros to a multiple of 4 bytes, so the 7 bytes of
                    // "Default" are followed by one zero.
                    Assert.Equal("Default\0", Encoding.ASCII.GetString(fsx["GBTE"]));
                    byte[] vgrg = fsx["VGRG"];
                    Assert.Equal("VGRE", Label(vgrg, 0));
                    Assert.Equal(vgrg.Length - 8, Int(vgrg, 4));
                    // A VGRE section is 8 bytes of label and length, 16 of GUID, then 16 per
                    // rectangle (four floats), hence (length - 24) / 16. For 1200 cells the VGRG
                    // holds 24 + 19200 bytes.
                    Assert.Equal(DefaultGuid, new Guid(vgrg.Skip(8).Take(16).ToArray()));
                    Assert.Equal(cells, (vgrg.Length - 24) / 16);
                    // The first rectangle is the first cell, its corner measured from the middle of the
                    // tile and moved by at most the random shift (0.37 of the 3 pixel cell).
                    BitmapCase first = session.Get<BitmapTables>("bitmap_tab_en_cours").list_Case_valid[0];
                    // The X at byte 24 is a tile fraction from the middle, so times 256 plus 128
                    // gives pixels: 0.1 gives 153.6, which must lie within 1.12 of the cell's X1.
                    Assert.InRange(Float(vgrg, 24) * 256 + 128 - first.X1, -1.12, 1.12);
                    Assert.InRange(Float(vgrg, 28) * 256 + 128 - first.Y1, -1.12, 1.12);
                    // The width is the 3-pixel cell over the 256-pixel tile, about 0.011719,
                    // compared to 5 decimals.
                    Assert.Equal(3f / 256, Float(vgrg, 32), 5);

                    // Ticking FS9 alone is expected to change nothing: the file written next still
                    // begins with RIFF. Only after a new preview does the FS9 layout appear.
                    session.Get<RadioButton>("rdB_FS9").Checked = true;
                    session.Click("btn_Save_AGN");
                    Assert.Equal("RIFF", Label(File.ReadAllBytes(session.Agn(Bmp)), 0));
                    session.Click("btn_pict_preview");
                    session.Click("btn_Save_AGN");
                    byte[] fs9 = File.ReadAllBytes(session.Agn(Bmp));
                    // The FS9 header is four building integers, a zero, then the rectangle count.
                    Assert.Equal(new[] { 20, 0, 0, 0, 0, cells }, Enumerable.Range(0, 6).Select(i => Int(fs9, 4 * i)));
                    // The sum of the rectangle areas as fractions of the tile: each 3 by 3 cell
                    // covers 9/65536 of a 256 by 256 tile, so 1200 cells give about 0.1648.
                    Assert.Equal(cells * 9f / 65536, Float(fs9, 24), 4);
                    // The texture name is stored as its length, 7, then its bytes with no padding,
                    // so the next field starts at 39, not 40.
                    Assert.Equal(7, Int(fs9, 28));
                    Assert.Equal("Default", Encoding.ASCII.GetString(fs9, 32, 7));
                    Assert.Equal(new[] { 1, 1, 71, 42 }, Enumerable.Range(0, 4).Select(i => Int(fs9, 39 + 4 * i)));
                    Assert.Equal(new[] { 1.71f, 17.8f, 11.99f, 23.97f }, Enumerable.Range(0, 4).Select(i => Float(fs9, 55 + 4 * i)));
                    // There are 71 bytes of header up to the last height, 16 per rectangle and 28
                    // bytes after them: 1200 cells give 71 + 19200 + 28 = 19299.
                    Assert.Equal(71 + cells * 16 + 28, fs9.Length);
                }
            });
        }

        [Fact]
        public void Batch_writes_one_file_per_tile_asking_once_whether_to_keep_the_old_ones()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    string folder = TileFolder(session);
                    // The text "old" shows whether a later batch kept a file or rewrote it.
                    File.WriteAllText(session.Agn(Bmp), "old");
                    File.WriteAllText(session.Agn(Tga), "old");
                    // Adding a third tile and reopening the folder makes a batch of three, one of
                    // them with no earlier .agn.
                    Tiles.Bmp(folder, "003101031303210su.bmp");
                    session.OpenFolder(folder);
                    Assert.Equal("3/3", session.Text("lbl_files_nb_selected"));

                    int asked = 0;
                    bool disabledDuringBatch = false;
                    // The callback returns false for every window. It notes whether the preview
                    // button was ever disabled while windows were open. It counts only the Yes
                    // presses on windows that Ui.IsOwn rejects.
                    using (Ui.Answer(f =>
                    {
                        disabledDuringBatch |= !session.Get<Button>("btn_pict_preview").Enabled;
                        if (!Ui.IsOwn(f) && Ui.Press(f, "Yes"))
                            asked++;
                        return false;
                    }))
                    {
                        session.Click("btn_Launch");
                    }
                    // One question covers the whole batch. Yes keeps both old files, and only the
                    // new tile gets an .agn.
                    Assert.Equal(1, asked);
                    Assert.True(disabledDuringBatch);
                    Assert.True(session.Get<Button>("btn_pict_preview").Enabled);
                    Assert.Equal("Operation terminated", session.Get<ToolStripLabel>("toolStripLabel1").Text);
                    Assert.Equal("old", File.ReadAllText(session.Agn(Bmp)));
                    Assert.Equal("old", File.ReadAllText(session.Agn(Tga)));
                    Assert.True(FsxSections(session.Agn("003101031303210")).ContainsKey("VGRG"));

                    // Answering No replaces both old files with FSX output.
                    using (Ui.Answer(f => !Ui.IsOwn(f) && Ui.Press(f, "No")))
                        session.Click("btn_Launch");
                    Assert.True(FsxSections(session.Agn(Bmp)).ContainsKey("VGRG"));
                    Assert.True(FsxSections(session.Agn(Tga)).ContainsKey("VGRG"));
                }
            });
        }

        [Fact]
        public void Batch_writes_a_tile_without_trees_with_no_rectangle_and_goes_on()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    string folder = Tiles.NewFolder();
                    // A tile of plain ground gives no cells. Its VGRG must be empty, with not even
                    // a VGRE, and the next tile must still be written.
                    using (Bitmap bare = Solid(256, Tiles.Ground))
                        bare.Save(Path.Combine(folder, "003101031303200su.bmp"), ImageFormat.Bmp);
                    Tiles.Bmp(folder, Bmp + "su.bmp");
                    session.OpenTiles(folder);
                    session.Click("btn_Launch");
                    Assert.Empty(FsxSections(session.Agn("003101031303200"))["VGRG"]);
                    Assert.NotEmpty(FsxSections(session.Agn(Bmp))["VGRG"]);
                }
            });
        }

        [Fact]
        public void Cancel_stops_the_batch_between_tiles()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    string folder = TileFolder(session);
                    Tiles.Bmp(folder, "003101031303210su.bmp");
                    session.OpenFolder(folder);
                    string status = null;
                    using (Ui.Answer(f =>
                    {
                        // Nothing is done until the first .agn exists in Session.Results; the
                        // status line is then recorded and Launch is clicked again while the batch
                        // runs, with Yes answered to the question that follows.
                        if (Directory.GetFiles(Session.Results).Length == 0)
                            return false;
                        status = session.Get<ToolStripLabel>("toolStripLabel1").Text;
                        using (Ui.Answer(box => !Ui.IsOwn(box) && Ui.Press(box, "Yes")))
                            session.Click("btn_Launch");
                        return true;
                    }))
                    {
                        session.Click("btn_Launch");
                    }
                    // The expected status begins with a space, the new file's name and the count
                    // done so far.
                    Assert.Matches(@"^ \d{15}an\.agn created - 1/3 files - Remaining time: ", status);
                    // The tile in progress when Cancel is answered is finished, no later one.
                    Assert.InRange(Directory.GetFiles(Session.Results).Length, 1, 2);
                    // After the stop, the button caption is back to its idle text.
                    Assert.Equal("Launch Batch Detection", session.Get<Button>("btn_Launch").Text);
                }
            });
        }

        /// <summary>
        /// A folder of reference images for ImagesType, which opens folder + "\\" + name: GDI+
        /// under Mono takes that as it is, backslash and all, so each is saved under that name too.
        /// </summary>
        private static string References(params Bitmap[] references)
        {
            string folder = Tiles.NewFolder();
            for (int i = 0; i < references.Length; i++)
                using (references[i])
                {
                    references[i].Save(Path.Combine(folder, "ref" + i + ".bmp"));
                    // A second copy under a literal backslash name, next to the one Path.Combine
                    // makes.
                    references[i].Save(folder + "\\" + "ref" + i + ".bmp");
                }
            return folder;
        }

        private static Bitmap Solid(int size, Color color)
        {
            Bitmap bitmap = new Bitmap(size, size, PixelFormat.Format24bppRgb);
            using (Graphics g = Graphics.FromImage(bitmap))
                g.Clear(color);
            return bitmap;
        }

        [Fact]
        public void Images_type_scores_an_image_like_its_references_above_an_unlike_one()
        {
            // Three drawings of the same scene at 64, 80 and 96 pixels form the category; a
            // 72-pixel drawing of it must score above a plain colour.
            ImagesType type = new ImagesType(References(Tiles.Draw(64), Tiles.Draw(80), Tiles.Draw(96)));
            Assert.Equal(3, type.Infos.count);
            using (Bitmap like = Tiles.Draw(72))
            using (Bitmap unlike = Solid(72, Color.FromArgb(200, 30, 60)))
                Assert.True(type.GetImageScore(like) > type.GetImageScore(unlike));

            // A folder without bitmaps gives an empty category, as a missing folder does.
            Assert.Equal(0, new ImagesType(Tiles.NewFolder()).Infos.count);
        }

        [Fact]
        public void The_channel_difference_bonus_falls_from_the_middle_of_the_range_and_a_one_value_range_scores_finite()
        {
            ImagesType type = new ImagesType(References(Solid(8, Color.FromArgb(140, 95, 45)), Solid(8, Color.FromArgb(150, 100, 50)), Solid(8, Color.FromArgb(160, 110, 60))));
            ImageInfos infos;
            using (Bitmap image = Solid(8, Color.FromArgb(150, 100, 50)))
                infos = new ImageInfos(image);
            Func<int, int, double> score = (min, max) =>
            {
                // Only the red-minus-green range changes between calls, so the score differences
                // below come from its bonus alone.
                type.Infos.R_G_min = min;
                type.Infos.R_G_max = max;
                return type.GetImageScore(infos);
            };
            // Red - green is 50: 1 from the middle of 29..69 gives a bonus of 0.95, 18 from the
            // middle of 48..88 gives 0.1.
            double nearMiddle = score(29, 69), nearBound = score(48, 88);
            Assert.Equal(0.85, nearMiddle - nearBound, 3);
            // Outside a range of one value, as from one reference image, no bonus and no NaN.
            Assert.Equal(nearBound - 0.1, score(40, 40), 3);
        }

        [Fact]
        public void Colour_measures_hold_for_a_large_picture_and_on_the_Lab_scale()
        {
            // 9 million white pixels sum to more than an int holds.
            using (Bitmap large = Solid(3000, Color.White))
                Assert.Equal(255, new ImageInfos(large).Red.median);

            BitmapTables table = new BitmapTables(new Bitmap(4, 4));
            // The input is the D50 reference white, which must map to L 100, a 0, b 0.
            Assert.Equal(new[] { 100.0, 0, 0 }, table.XYZ_to_Lab(0.964296f, 1f, 0.825105f).Select(v => Math.Round(v, 3)));
            // Below 0.008856 the curve is linear: L = 903.3 * Y.
            Assert.Equal(4.516, table.XYZ_to_Lab(0.004821f, 0.005f, 0.004126f)[0], 3);
        }
    
        [Fact]
        public void The_threshold_ladder_gives_the_type_and_its_max_brightness()
        {
            // Nine thresholds split the levels into ten types, 0 to 9. The coefficients are i /
            // 10, so the returned value gives the index back.
            int[] thresholds = { 120, 110, 100, 72, 50, 35, 24, 14, 8 };
            float[] coefs = Enumerable.Range(0, 10).Select(i => i / 10f).ToArray();
            BitmapTables table = new BitmapTables(new Bitmap(4, 4));
            // The level is the mean of the 30, 50 and 70 % levels; a level equal to a threshold
            // stays on the lighter type.
            foreach (var (levels, index) in new[] { (new[] { 200, 200, 200 }, 0), (new[] { 120, 120, 120 }, 0),
                (new[] { 100, 110, 121 }, 1), (new[] { 110, 110, 109 }, 2), (new[] { 8, 8, 8 }, 8), (new[] { 0, 0, 21 }, 9) })
            {
                // The index counts the thresholds that the level lies strictly below. A level of
                // 200 gives 0, and 120 also gives 0, as it is not below 120. A mean of 110 to 111
                // gives 1. Levels of 110, 110 and 109 lie below 120 and 110 and give 2. A level of
                // 8 gives 8. A mean of 7 lies below all nine and gives 9.
                table.Level30_50_70 = levels;
                table.GetIndexType(thresholds);
                Assert.Equal(index, table.Index);
                Assert.Equal(coefs[index], table.getBrightMaxFromImageLevel(coefs, thresholds));
            }
        }

        [Fact]
        public void Each_filter_keeps_its_cells_and_lets_every_cell_pass_when_off()
        {
            BitmapTables table = new BitmapTables(Tiles.Draw(64));
            // On the 64-pixel drawing this makes a 16 by 16 grid of 256 cells, all of which pass
            // with both filters off.
            table.FillCaseTable(16, 16);
            table.Setup_Bright_max = 0.388f;
            table.Setup_Ecart_min = 23;
            Func<bool, bool, List<BitmapCase>> keep = (rough, bright) =>
            {
                table.FillListCaseValid(rough, bright);
                return table.list_Case_valid;
            };
            // The four results must stay apart, so each FillListCaseValid call is expected to give
            // list_Case_valid a new list; if the calls refilled one list, the four variables would
            // share it.
            List<BitmapCase> none = keep(false, false), roughOnly = keep(true, false), brightOnly = keep(false, true), both = keep(true, true);

            Assert.Equal(256, none.Count);
            // With both filters on, a cell passes only when each filter alone passes it, and the
            // order of the cells is kept.
            Assert.Equal(roughOnly.Intersect(brightOnly), both);
            // Cell (4, 4) is all trees, cell (0, 0) all flat ground; cells on the edge of a patch
            // are rough but mostly bright.
            Assert.Contains(table.Case_Tab[4, 4], both);
            Assert.DoesNotContain(table.Case_Tab[0, 0], roughOnly);
            Assert.DoesNotContain(table.Case_Tab[0, 0], brightOnly);
            Assert.NotEmpty(roughOnly.Except(brightOnly));
        }
    }
}
