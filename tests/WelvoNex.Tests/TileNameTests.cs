/*
 * Checks the tile names that AGN_location gives for coordinates, both through the main window and
 * directly. The window test goes through Ui.Run and a Session and checks that saving writes the
 * area file under the name shown. The other tests call Name and compare the 15-digit strings,
 * including at tile edges and in negative hemispheres.
 */
using System.IO;
using Xunit;
using Zenreza.AGNLocation;

namespace WelvoNex.Tests
{
    public class TileNameTests
    {
        private static string Name(double lat, double lon)
        {
            return new AGN_location(new Coordinates(lat, "latitude"), new Coordinates(lon, "Longitude")).numDalletostring();
        }

        [Fact]
        public void An_area_file_is_named_after_the_tile_of_its_coordinates_and_saved_under_that_name()
        {
            // Session creates and shows Windows Forms, so the whole body must run on the single
            // STA thread that Ui.Run owns.
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    string folder = Tiles.NewFolder();
                    Tiles.Bmp(folder, "Tile_Area_1_N045113000_2_E005420000.bmp");
                    session.OpenTiles(folder);
                    Assert.Equal("1/1", session.Text("lbl_files_nb_selected"));
                    Assert.Equal("011222332202321", session.Text("lbl_pict_name"));

                    session.Click("btn_pict_preview");
                    session.Click("btn_Save_AGN");
                    Assert.True(File.Exists(session.Agn("011222332202321")));
                }
            });
        }

        [Fact]
        public void The_checked_examples_give_their_names()
        {
            Assert.Equal("003101031303212", Name(43.0938, -79.07));
            // Just inside the north-west corner S22.6538 W43.5791.
            Assert.Equal("030210001102221", Name(-22.6538 - 0.0001, -43.5791 + 0.0001));
        }

        [Fact]
        public void A_point_on_either_side_of_a_tile_edge_falls_in_either_tile()
        {
            // The edge values are computed the same way on both sides, so a step of 1e-9 across
            // them must change only the trailing digits: eastward 212 becomes 213, and southward
            // it becomes 230.
            double east = -180 + 6891 * 120.0 / 8192, south = 90 - 4270 * 90.0 / 8192;
            Assert.Equal("003101031303212", Name(43.0938, east - 1e-9));
            Assert.Equal("003101031303213", Name(43.0938, east + 1e-9));
            Assert.Equal("003101031303212", Name(south + 1e-9, -79.07));
            Assert.Equal("003101031303230", Name(south - 1e-9, -79.07));
        }

        [Fact]
        public void Southern_and_western_hemispheres_count_negative()
        {
            // Minutes count as sixtieths of a degree, so 33° 54' is 33.9, and the S letter makes
            // it -33.9.
            Assert.Equal(-33.9, new Coordinates(33, 54, 0, "latitude", "S").Decimal, 9);
            Assert.Equal(-70.6, new Coordinates(70, 36, 0, "longitude", "W").Decimal, 9);
            Assert.Equal(151.2, new Coordinates(151, 12, 0, "longitude", "E").Decimal, 9);
            Assert.Equal("121320001012203", Name(-33.9, 151.2));
            Assert.Equal("021330100103302", Name(-33.9, -70.6));
        }
    }
}
