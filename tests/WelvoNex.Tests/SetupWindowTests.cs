/*
 * Tests the FS9 and detection setup windows opened from the main window. Button clicks toggle each
 * window, sliders move labels and linked sliders, Save writes the ini file, and saved FS9 values
 * end up in a written AGN file. Previewed opens one tile and previews it; the tests that count
 * detected cells or save an AGN file call it first. Each test runs inside its own Session and
 * reaches the windows as fields of the main form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Zenreza.File;
using Zenreza.ImageAnalyser;

namespace WelvoNex.Tests
{
    public class SetupWindowTests
    {
        private static void Previewed(Session session)
        {
            // One tile bitmap in a new folder is enough for a preview.
            string folder = Tiles.NewFolder();
            Tiles.Bmp(folder, "003101031303212su.bmp");
            session.OpenTiles(folder);
            session.Click("btn_pict_preview");
        }

        [Fact]
        public void Fs9_window_shows_the_saved_values_saves_the_new_ones_and_they_reach_the_agn_file()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    Form_FS9 fs9 = session.Form.frm_fs9;
                    session.Click("btn_FS9");
                    Assert.True(fs9.Visible);
                    // The same window instance is reused: the second click shows it again after
                    // Close, so closing hides it rather than disposing it.
                    fs9.Close();
                    Assert.False(fs9.Visible);
                    Assert.False(fs9.IsDisposed);
                    session.Click("btn_FS9");
                    Assert.True(fs9.Visible);

                    // In the start values, class sliders show hundredths, so 171 reads 1.71, and
                    // the relative slider at 71 leaves 100 - 71 = 29 for class 2.
                    Assert.Equal("Coniferous1", fs9.cmB_vegclass1.SelectedItem);
                    Assert.Equal(new[] { 171, 1780, 1199, 2397, 42, 71 }, new[] { fs9.trkB_class01_min, fs9.trkB_class01_max, fs9.trkB_class02_min, fs9.trkB_class02_max, fs9.trkB_overall, fs9.trkB_relative }.Select(t => t.Value));
                    Assert.Equal("1.71", fs9.lbl_class01_min.Text);
                    Assert.Equal("Class02: 29", fs9.lbl_relative_02.Text);

                    fs9.cmB_vegclass1.SelectedIndex = 5;
                    fs9.cmB_vegclass2.SelectedIndex = 3;
                    // Moving the class 1 minimum to 2000, above its maximum of 1780, pushes the
                    // maximum up to 2000, shown as 20.
                    Ui.Slide(fs9.trkB_class01_min, 2000);
                    Ui.Slide(fs9.trkB_overall, 60);
                    // At 30 the relative slider reads as class 1's share on the class 1 label.
                    Ui.Slide(fs9.trkB_relative, 30);
                    Assert.Equal(2000, fs9.trkB_class01_max.Value);
                    Assert.Equal("20", fs9.lbl_class01_max.Text);
                    Assert.Equal("60", fs9.lbl_overall.Text);
                    Assert.Equal("Class01: 30", fs9.lbl_relative_01.Text);

                    Ui.Press(fs9, "Save");
                    // Saved text divides each slider by 100: 2000 gives 20, 60 gives 0.6 and 30
                    // gives 0.3. The class types are saved as their list indexes.
                    Assert.Equal(new[] { "5", "3", "20", "20", "0.6", "0.3" },
                        new[] { "Class1_Type", "Class2_Type", "Class1_min", "Class1_max", "Density_max", "Density_Class1" }.Select(p => Session.IniValue("FS9_Setup", p)));

                    session.Click("btn_FS9");
                    // A further click hides the window again.
                    Assert.False(fs9.Visible);
                    Previewed(session);
                    session.Get<RadioButton>("rdB_FS9").Checked = true;
                    session.Click("btn_Save_AGN");
                    // The AGN file written for the previewed tile is read as raw bytes at fixed
                    // offsets.
                    byte[] agn = File.ReadAllBytes(session.Agn("003101031303212"));
                    // Four ints from offset 39 hold class types 5 and 3, then relative 30 and
                    // overall 60, in slider units.
                    Assert.Equal(new[] { 5, 3, 30, 60 }, Enumerable.Range(0, 4).Select(i => BitConverter.ToInt32(agn, 39 + 4 * i)));
                    // Four floats from offset 55 hold the class 1 limits 20 and 20, then class 2's
                    // unchanged 1199 and 2397 divided by 100.
                    Assert.Equal(new[] { 20f, 20f, 11.99f, 23.97f }, Enumerable.Range(0, 4).Select(i => BitConverter.ToSingle(agn, 55 + 4 * i)));
                }
            });
        }

        [Fact]
        public void Moving_a_maximum_below_its_minimum_pushes_the_minimum_down()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    Form_FS9 fs9 = session.Form.frm_fs9;
                    // The class 2 maximum starts at 2397 and the minimum at 1199; 1000 is below
                    // the minimum, so the minimum follows it down to 1000, shown as 10.
                    Ui.Slide(fs9.trkB_class02_max, 1000);
                    Assert.Equal(1000, fs9.trkB_class02_min.Value);
                    Assert.Equal("10", fs9.lbl_class02_min.Text);
                    // 1000 stays above the class 1 minimum of 171, which stays put; 100 is below
                    // it, so the minimum is pushed down to 100.
                    Ui.Slide(fs9.trkB_class01_max, 1000);
                    Assert.Equal(171, fs9.trkB_class01_min.Value);
                    Ui.Slide(fs9.trkB_class01_max, 100);
                    Assert.Equal(100, fs9.trkB_class01_min.Value);
                }
            });
        }

        [Fact]
        public void Detection_window_sliders_and_filters_run_the_detection_again_and_save()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    Form_Setup setup = session.Form.frm_setup;
                    session.Click("btn_setup");
                    Assert.True(setup.Visible);
                    Previewed(session);
                    // Number of detected cells shown on the main window, read again after each
                    // change.
                    Func<int> cells = () => int.Parse(session.Text("lbl_nb_poly"));
                    int before = cells();

                    // Rough sliders show hundredths, so 120 reads 1.2; the brightness slider below
                    // shows thousandths, so 200 reads 0.2.
                    Ui.Slide(setup.trkB_rough_00, 120);
                    Assert.Equal("1.2", setup.lbl_rough_00.Text);
                    Assert.Equal("33", session.Text("lbl_pict_rough_max"));
                    Ui.Slide(setup.trkB_bright_00, 200);
                    Assert.Equal("0.2", setup.lbl_bright_00.Text);
                    Assert.Equal("0.2", session.Text("lbl_pict_bright_max"));
                    // Both limits are tighter than before, so fewer cells pass.
                    Assert.True(cells() < before);

                    // Width shows tenths: 230 reads 23.
                    Ui.Slide(setup.trkB_width, 230);
                    Assert.Equal("23", setup.lbl_width.Text);
                    Assert.Equal(5, session.Get<BitmapTables>("bitmap_tab_en_cours").Case_Tab[0, 0].width);

                    int filtered = cells();
                    // Clearing the max brightness filter disables its last slider and lets more
                    // cells through.
                    setup.chkB_Max_Brightness.Checked = false;
                    Assert.False(setup.trkB_bright_04.Enabled);
                    int unlimited = cells();
                    Assert.True(unlimited > filtered);

                    // With an empty limit text, checking the limit leaves the count unchanged.
                    setup.txtB_limit.Text = "";
                    setup.chkB_limit.Checked = true;
                    Assert.Equal(unlimited, cells());
                    // The box is cleared before the text changes, so checking it again applies 50
                    // and caps the count at 50.
                    setup.chkB_limit.Checked = false;
                    setup.txtB_limit.Text = "50";
                    setup.chkB_limit.Checked = true;
                    Assert.Equal("50", session.Text("lbl_nb_poly"));

                    Ui.Press(setup, "Save setup");
                    Assert.Equal("1.2", Session.IniValue("Detection", "Rough").Split(',')[0]);
                    Assert.Equal("0.2", Session.IniValue("Detection", "Bright_max").Split(',')[0]);
                    Assert.Equal("23", Session.IniValue("Detection", "Tree_width"));
                    // Against the default True,True,False,600, the second flag follows the cleared
                    // brightness box, the third the checked limit and the last the limit text.
                    Assert.Equal("True,False,True,50", Session.IniValue("Detection", "CheckBox_State"));

                    session.Click("btn_setup");
                    // Clicking setup again hides the window.
                    Assert.False(setup.Visible);
                }
            });
        }

        [Fact]
        public void Default_after_a_change_brings_back_three_sections_of_defaults()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    Form_Setup setup = session.Form.frm_setup;
                    session.Click("btn_setup");
                    Ui.Slide(setup.trkB_width, 230);
                    Ui.Slide(setup.trkB_rough_03, 150);
                    setup.chkB_limit.Checked = true;
                    Ui.Press(setup, "Save setup");
                    Assert.Equal("23", Session.IniValue("Detection", "Tree_width"));

                    // Restore Default resets the sliders, labels and limit box: width goes back to
                    // 83, shown as 8.3, and rough 3 goes back to 0.81, the fourth default in the
                    // Rough list.
                    Ui.Press(setup, "Restore Default");
                    Assert.Equal("8.3", setup.lbl_width.Text);
                    Assert.Equal(83, setup.trkB_width.Value);
                    Assert.Equal("0.81", setup.lbl_rough_03.Text);
                    Assert.False(setup.chkB_limit.Checked);
                    // Three sections are in memory, matching the three that Save setup then writes
                    // in order.
                    Assert.Equal(3, session.Get<InitFile>("SaveParametres").Sections.Count);

                    Ui.Press(setup, "Save setup");
                    InitFile ini = new InitFile(Session.IniPath);
                    ini.Load();
                    Assert.Equal(new[] { "General", "Detection", "FS9_Setup" }, ini.Sections.Select(s => s.Name));
                    // The save after the reset overwrites the 23 saved above with 8.3.
                    Assert.Equal("8.3", Session.IniValue("Detection", "Tree_width"));
                }
            });
        }
    }
}
