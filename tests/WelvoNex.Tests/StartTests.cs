/*
 * Tests start-up and the ini file round trip: a first start writes defaults, and closing stores
 * the opened folder. A second Session with keepIni: true then reads values edited in between. One
 * test runs under a French culture to check that saved numbers keep dots and read back to the same
 * slider values, and the last one answers the about box to read its version label.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Zenreza.File;

namespace WelvoNex.Tests
{
    public class StartTests
    {
        [Fact]
        public void Start_without_ini_shows_the_window_and_writes_the_defaults()
        {
            Ui.Run(() =>
            {
                using (Session session = new Session())
                {
                    Assert.Equal("WelvoNex 1.4b", session.Form.Text);
                    Assert.True(Directory.Exists(Session.Results));
                    InitFile ini = new InitFile(Session.IniPath);
                    ini.Load();
                    // A start with a fresh ini writes the three sections with defaults; key names
                    // such as Thresold are checked as they stand in the file.
                    Assert.Equal(new[] { "General", "Detection", "FS9_Setup" }, ini.Sections.Select(s => s.Name));
                    Assert.Equal("120,110,100,72,50,35,24,14,8", Session.IniValue("Detection", "Thresold"));
                    Assert.Equal("8.3", Session.IniValue("Detection", "Tree_width"));
                    Assert.Equal("True,True,False,600", Session.IniValue("Detection", "CheckBox_State"));
                    Assert.Equal("0.42", Session.IniValue("FS9_Setup", "Density_max"));
                }
            });
        }

        [Fact]
        public void Closing_saves_the_folder_and_the_next_start_reads_the_edited_ini()
        {
            string folder = Tiles.NewFolder();
            Ui.Run(() =>
            {
                // Disposing the session closes the window, which stores the opened folder under
                // General.
                using (Session session = new Session())
                    session.OpenFolder(folder);
                Assert.Equal(folder, Session.IniValue("General", "Folder_path"));

                // The file is edited as plain text between the two runs, so the second start must
                // read these values.
                File.WriteAllText(Session.IniPath, File.ReadAllText(Session.IniPath)
                    .Replace("Tree_width=8.3", "Tree_width=9.5").Replace("Class1_Type=1", "Class1_Type=4"));
                using (Session session = new Session(keepIni: true))
                {
                    // Tree width 9.5 maps to slider 95, and class type 4 selects "Shrub dry".
                    Assert.Equal("9.5", session.Form.frm_setup.lbl_width.Text);
                    Assert.Equal(95, session.Form.frm_setup.trkB_width.Value);
                    Assert.Equal("Shrub dry", session.Form.frm_fs9.cmB_vegclass1.SelectedItem);
                    Assert.Equal(folder, session.Get<FolderBrowserDialog>("folderBrowserDialog1").SelectedPath);
                }
            });
        }

        [Fact]
        public void A_comma_decimal_system_starts_saves_with_dots_reads_back_and_names_area_tiles()
        {
            Ui.Run(() =>
            {
                CultureInfo culture = Thread.CurrentThread.CurrentCulture;
                // fr-FR uses a comma as its decimal separator, which would clash with the commas
                // that separate the Rough list.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
                try
                {
                    using (Session session = new Session())
                    {
                        // Both windows are shown before their Save buttons are pressed.
                        session.Click("btn_setup");
                        session.Click("btn_FS9");
                        Ui.Slide(session.Form.frm_setup.trkB_width, 95);
                        Ui.Slide(session.Form.frm_setup.trkB_rough_00, 120);
                        Ui.Press(session.Form.frm_setup, "Save setup");
                        Ui.Press(session.Form.frm_fs9, "Save");
                    }
                    // Saved numbers use dots: slider 95 gives 9.5, and the class 1 maximum of 1780
                    // gives 17.8.
                    Assert.Equal("9.5", Session.IniValue("Detection", "Tree_width"));
                    Assert.Equal("1.2,0.8,0.8,0.81,0.81,1.04,0.56,0.79,0.3,0.2", Session.IniValue("Detection", "Rough"));
                    Assert.Equal("17.8", Session.IniValue("FS9_Setup", "Class1_max"));

                    using (Session session = new Session(keepIni: true))
                    {
                        // Reading back under the same culture gives the slider values that were
                        // saved.
                        Assert.Equal(95, session.Form.frm_setup.trkB_width.Value);
                        Assert.Equal(1780, session.Form.frm_fs9.trkB_class01_max.Value);
                        string folder = Tiles.NewFolder();
                        // A bitmap whose name follows another pattern than the tile-name files is
                        // still given a tile name under this culture.
                        Tiles.Bmp(folder, "Tile_Area_1_N045113000_2_E005420000.bmp");
                        session.OpenFolder(folder);
                        Assert.Equal("011222332202321", session.Text("lbl_pict_name"));
                    }
                }
                finally
                {
                    // Restores the thread culture so later code on this thread runs under the
                    // culture it had before.
                    Thread.CurrentThread.CurrentCulture = culture;
                }
            });
        }

        [Fact]
        public void About_opens_the_about_box_with_the_version()
        {
            // Filled inside the handler and checked after the run ends.
            string shown = null;
            Ui.Run(() =>
            {
                using (Session session = new Session())
                using (Ui.Answer(f =>
                {
                    Form_Apropos about = f as Form_Apropos;
                    // Other forms are left alone by returning false.
                    if (about == null)
                        return false;
                    shown = about.lbl_version.Text;
                    return Ui.Press(about, "OK");
                }))
                {
                    session.Click("btn_about");
                }
            });
            Assert.Equal("v1.4b", shown);
        }
    }
}
