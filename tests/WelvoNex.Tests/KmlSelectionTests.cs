/*
 * Tests the choice of tiles by KML or KMZ polygons. Small helpers build grid points in degrees,
 * write a two-placemark file in either format, and drive the main window's restrict checkbox
 * through its file dialog and polygon dialog. One test runs the whole flow over three opened
 * tiles, inside and then outside the polygon, and launches the run. Other tests check which tile
 * centres a square or an L-shaped polygon holds, and that the polygon dialog reads both formats.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zenreza.AGNLocation;
using Zenreza.AGNobject;
using Zenreza.PolyKml;

namespace WelvoNex.Tests
{
    public class KmlSelectionTests
    {
        /// <summary>
        /// Size of one tile in degrees, longitude then latitude: 8192 tiles span 120 degrees across
        /// and 90 degrees down. So tile u = 6890 starts at -180 + 6890 * W, about -79.07.
        /// </summary>
        private const double W = 120.0 / 8192, H = 90.0 / 8192;
        /// <summary>
        /// Tile row index v used by every polygon here; each shape lies on this row or the two rows
        /// south of it.
        /// </summary>
        private const int V = 4269;
        /// <summary>
        /// Names of tiles u = 6890, 6891 and 6892 on row V, west to east, as the assertions use
        /// them: Row[0] is the tile West covers, and the other two lie under East.
        /// </summary>
        private static readonly string[] Row = { "003101031303212", "003101031303213", "003101031303302" };

        /// <summary>
        /// A point of the LOD13 grid, in tiles: u eastward from 180 W, v southward from 90 N.
        /// </summary>
        private static PointF Grid(double u, double v)
        {
            // Example: Grid(6890.5, V + 0.5) is the centre of tile 6890 on row V, at longitude
            // about -79.07 + W / 2 and latitude about 43.09.
            return new PointF((float)(-180 + u * W), (float)(90 - v * H));
        }

        private static string Name(PointF p)
        {
            // Latitude comes from Y and longitude from X; the result is the string the tests
            // compare with tile names such as those in Row.
            return new AGN_location(new Coordinates(p.Y, "Latitude"), new Coordinates(p.X, "Longitude")).numDalletostring();
        }

        /// <summary>
        /// Two placemarks over the row of tiles u = 6890 to 6892: "West" holds the first tile's
        /// centre, "East" the other two.
        /// </summary>
        private static string Kml()
        {
            // Each ring gets its first corner again at the end, so four corners become five
            // coordinates. They are written as longitude,latitude,0 with round-trip formatting and
            // the invariant culture, so they parse back exactly and with dots under any culture.
            Func<string, PointF[], string> placemark = (name, ring) =>
                "<Placemark><name>" + name + "</name><Polygon><outerBoundaryIs><LinearRing><coordinates>\n"
                + string.Join(" ", ring.Concat(ring.Take(1)).Select(p => p.X.ToString("R", CultureInfo.InvariantCulture) + "," + p.Y.ToString("R", CultureInfo.InvariantCulture) + ",0"))
                + "\n</coordinates></LinearRing></outerBoundaryIs></Polygon></Placemark>";
            // West spans u 6890.2 to 6890.8, so it holds the centre 6890.5 only. East spans 6891.3
            // to 6892.7, holding centres 6891.5 and 6892.5. Both stay between V + 0.2 and V + 0.8,
            // inside row V.
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<kml xmlns=\"http://www.opengis.net/kml/2.2\"><Document><name>Area</name>"
                + placemark("West", new[] { Grid(6890.2, V + 0.2), Grid(6890.8, V + 0.2), Grid(6890.8, V + 0.8), Grid(6890.2, V + 0.8) })
                + placemark("East", new[] { Grid(6891.3, V + 0.3), Grid(6892.7, V + 0.3), Grid(6892.7, V + 0.7), Grid(6891.3, V + 0.7) })
                + "</Document></kml>";
        }

        private static string Write(string folder, bool kmz)
        {
            // The two formats get different file names, so one folder can hold both files at once,
            // as the restrict test needs.
            string path = Path.Combine(folder, kmz ? "area.kmz" : "area.kml");
            if (!kmz)
            {
                File.WriteAllText(path, Kml());
                return path;
            }
            // The writer is disposed before the archive, so the text is flushed into the doc.kml
            // entry before the zip is finished.
            using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("doc.kml").Open()))
                writer.Write(Kml());
            return path;
        }

        /// <summary>
        /// Checks "Restrict Selection": the file dialog gets the path typed in and Open, then the
        /// polygon dialog gets "East" unchecked and OK, or Cancel.
        /// </summary>
        private static void Restrict(Session session, string kml, bool cancel = false)
        {
            using (Ui.Answer(f =>
            {
                // A combo box with a drop-down style is taken as the file name field of the file
                // dialog.
                ComboBox fileName = Ui.All(f).OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                // Returning false leaves the form to the other lambda; the polygon dialog and
                // forms without a file name box are skipped here.
                if (Ui.IsOwn(f) || f is OpenKMLDialog || fileName == null)
                    return false;
                fileName.Text = kml;
                return Ui.Press(f, "Open");
            }))
            using (Ui.Answer(f =>
            {
                OpenKMLDialog dialog = f as OpenKMLDialog;
                if (dialog == null)
                    return false;
                // The list keeps the file's placemark order and starts with both items checked;
                // unchecking item 1 leaves only West.
                Assert.Equal(new[] { "West", "East" }, dialog.chkLB_polygons.Items.Cast<Poly_kml>().Select(p => p.Name));
                Assert.Equal(2, dialog.chkLB_polygons.CheckedItems.Count);
                dialog.chkLB_polygons.SetItemChecked(1, false);
                return Ui.Press(dialog, cancel ? "Cancel" : "OK");
            }))
            {
                // Setting the box inside both using blocks opens the two dialogs while both
                // lambdas are still in place.
                session.Get<CheckBox>("chkB_restrict").Checked = true;
            }
        }

        [Fact]
        public void Restrict_selection_keeps_the_tiles_in_or_out_of_the_chosen_polygon()
        {
            string folder = Tiles.NewFolder();
            foreach (string tile in Row)
                Tiles.Bmp(folder, tile + "su.bmp");
            // Both files sit next to the tile bitmaps in the same folder.
            string kml = Write(folder, kmz: false), kmz = Write(folder, kmz: true);
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    session.OpenTiles(folder);
                    CheckBox restrict = session.Get<CheckBox>("chkB_restrict");
                    // The first 15 characters of each selected file name are the tile name, since
                    // each bitmap is named tile + "su.bmp".
                    Func<IEnumerable<string>> selected = () => session.Get<List<string>>("list_en_cours_selected").Select(p => Path.GetFileName(p).Substring(0, 15));

                    // Cancelling the polygon dialog keeps all three tiles selected.
                    Restrict(session, kml, cancel: true);
                    Assert.Equal("3/3", session.Text("lbl_files_nb_selected"));
                    // The box is cleared before each Restrict call, so checking it again is a real
                    // change and runs the selection anew.
                    restrict.Checked = false;

                    Restrict(session, kml);
                    // In mode is the default: only the tile whose centre West holds stays
                    // selected.
                    Assert.Equal("1/3", session.Text("lbl_files_nb_selected"));
                    Assert.Equal(new[] { Row[0] }, selected());
                    Assert.Equal("area.kml", session.Text("lbl_kml_filename"));
                    restrict.Checked = false;
                    Assert.Equal("3/3", session.Text("lbl_files_nb_selected"));

                    // Out mode keeps the tiles outside West, here the two under East; the names
                    // are sorted before comparing.
                    session.Get<RadioButton>("rdB_kml_out").Checked = true;
                    Restrict(session, kmz);
                    Assert.Equal("2/3", session.Text("lbl_files_nb_selected"));
                    Assert.Equal(new[] { Row[1], Row[2] }, selected().OrderBy(n => n));
                    Assert.Equal("area.kmz", session.Text("lbl_kml_filename"));

                    // Launching processes only the selected tiles, so the results folder holds
                    // output for Row[1] and Row[2] alone.
                    session.Click("btn_Launch");
                    Assert.Equal(new[] { Row[1], Row[2] }, Directory.GetFiles(Session.Results).Select(p => Path.GetFileName(p).Substring(0, 15)).OrderBy(n => n));
                }
            });
        }

        [Fact]
        public void Tiles_in_a_square_are_the_tiles_whose_centres_it_holds()
        {
            // Corners run from u 6890.1 to 6893 and from v V to V + 1.9. So centres at u 6890.5,
            // 6891.5 and 6892.5 and at v V + 0.5 and V + 1.5 lie inside, giving 3 x 2 = 6 tiles;
            // 6893.5 and V + 2.5 fall outside.
            AGN_Polygon square = new AGN_Polygon(new List<PointF> { Grid(6890.1, V), Grid(6893, V), Grid(6893, V + 1.9), Grid(6890.1, V + 1.9) }, "geo");
            List<PointF> centres = square.Get_list_Tiles_in_precis();
            Assert.Equal(new[] { "003101031303212", "003101031303213", "003101031303230", "003101031303231", "003101031303302", "003101031303320" },
                centres.Select(Name).OrderBy(n => n));
            // Each returned point sits half a tile from its tile's edges: (X + 180) / W has a
            // fractional part of 0.5 to two decimals, and the same holds for latitude.
            Assert.All(centres, c => Assert.Equal(0.5, (c.X + 180) / W % 1, 2));
            Assert.All(centres, c => Assert.Equal(0.5, (90 - c.Y) / H % 1, 2));
        }

        [Fact]
        public void Tiles_of_a_concave_polygon_leave_out_its_notch()
        {
            // An L over a 3 x 3 block of tiles: the left column and the bottom row.
            AGN_Polygon l = new AGN_Polygon(new List<PointF> { Grid(0, V), Grid(1, V), Grid(1, V + 2), Grid(3, V + 2), Grid(3, V + 3), Grid(0, V + 3) }
                .Select(p => new PointF(p.X + (float)(6890 * W), p.Y)).ToList(), "geo");
            // Relative to u 6890 and row V, the column gives u 0 at v 0, 1 and 2, and the row
            // gives u 0, 1 and 2 at v 2. The corner tile counts once, so there are 5 names, while
            // the notch u 1 to 2, v 0 to 1 holds 4 centres that must be missing.
            List<string> names = l.Get_list_Tiles_in_precis().Select(Name).ToList();
            Assert.Equal(5, names.Count);
            Assert.Contains(Name(Grid(6890.5, V + 0.5)), names);
            Assert.Contains(Name(Grid(6892.5, V + 2.5)), names);
            Assert.DoesNotContain(Name(Grid(6891.5, V + 0.5)), names);
            Assert.DoesNotContain(Name(Grid(6892.5, V + 1.5)), names);
        }

        [Fact]
        public void The_dialog_reads_every_placemark_of_a_kml_and_of_a_kmz()
        {
            string folder = Tiles.NewFolder();
            foreach (bool kmz in new[] { false, true })
            {
                Ui.Run(() =>
                {
                    // Each format is read in its own run, first area.kml and then area.kmz from
                    // the same folder.
                    using (OpenKMLDialog dialog = new OpenKMLDialog(Write(folder, kmz)))
                    {
                        dialog.Show();
                        Ui.Press(dialog, "OK");
                        Assert.Equal(DialogResult.OK, dialog.DialogResult);
                        List<Poly_kml> polys = dialog.Polys_retour.Poly_kml;
                        Assert.Equal(new[] { "West", "East" }, polys.Select(p => p.Name));
                        // East has five points: its four corners plus the repeated first one. The
                        // first equals the Grid value exactly because Kml writes round-trip
                        // numbers.
                        Assert.Equal(5, polys[1].GetListPoint().Count);
                        Assert.Equal(Grid(6891.3, V + 0.3), polys[1].GetListPoint()[0]);
                    }
                });
            }
        }
    }
}
