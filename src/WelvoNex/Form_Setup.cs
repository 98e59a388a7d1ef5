/*
 * Turns the setup window's controls into a small settings file, and keeps each column of per-tile
 * sliders enabled only while its checkbox is ticked. The save routine walks the tile rows by
 * building each control's name from an index. It copies thresholds as raw text, scales slider
 * positions into decimals and writes five "[KEY]=value" lines. The checkbox handlers only change
 * Enabled, so disabled sliders keep their positions and are still written out by the save routine.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace WelvoNex
{
    public partial class Form_Setup : Form
    {
        public Form_Setup()
        {
            InitializeComponent();
        }

        private void btn_save_config_Click_old(object sender, EventArgs e)
        {
            String str_threshold = "[THRESHOLD]=";
            // Only nine threshold boxes exist (00 to 08) for ten rows, so this loop stops at 8;
            // text is copied unchecked and each value keeps a trailing comma, e.g.
            // "[THRESHOLD]=12,40,".
            for (int i = 0; i < 9; i++) 
            {
                // Passing true makes Find search child controls, which is needed because these
                // boxes sit inside panel1; a name with no match returns an empty array, and
                // indexing it on the next line throws.
                Control[] controls = this.Controls.Find("txtB_threshold_0"+i, true);
                TextBox txt = controls[0] as TextBox; // Gets  first matching textbox
                str_threshold = str_threshold + txt.Text + ",";
            }

            String str_rough = "[ROUGH]=";
            String str_brightMax = "[BRIGHT_MAX]=";
            for (int i = 0; i < 10; i++)
            {
                Control[] controls = this.Controls.Find("trkB_rough_0" + i, true);
                TrackBar track = controls[0] as TrackBar; // Gets  first matching trackBar
                // Rough sliders run 0 to 200, so dividing by 100 gives 0 to 2; position 150 is
                // written as 1.5, with a dot under any culture because of InvariantCulture.
                str_rough += (track.Value / (float)100).ToString(CultureInfo.InvariantCulture) + ",";

                controls = this.Controls.Find("trkB_bright_0" + i, true);
                track = controls[0] as TrackBar; // Gets  first matching trackBar
                // Brightness sliders run 0 to 1000, so position 456 is written as 0.456.
                str_brightMax += (track.Value / (float)1000).ToString(CultureInfo.InvariantCulture) + ",";
            }

            // The width slider runs 2 to 1001 and starts at 5, so the default writes 0.5 and the
            // full range is 0.2 to 100.1.
            String str_width = "[TREE_WIDTH]=" + (trkB_width.Value / (float)10).ToString(CultureInfo.InvariantCulture);
            // The shifting slider runs 0 to 100, so the written value runs 0 to 1.
            String str_shifting = "[RANDOM_SHIFT]=" + (trkB_shifting.Value / (float)100).ToString(CultureInfo.InvariantCulture);

            String [] arr_content = { str_threshold, str_rough, str_brightMax, str_width, str_shifting };
            // WriteAllLines replaces any existing file of this name in the executable's folder.
            System.IO.File.WriteAllLines(Application.StartupPath+"\\WelvoNex.ini", arr_content);
        }

        private void chkB_roughTreeEffect_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = sender as CheckBox;
            // Both checkboxes start ticked in the designer, so the sliders start enabled and this
            // handler runs only when the tick changes.
            if (!chkB.Checked)
            {
                trkB_rough_00.Enabled = false;
                trkB_rough_01.Enabled = false;
                trkB_rough_02.Enabled = false;
                trkB_rough_03.Enabled = false;
                trkB_rough_04.Enabled = false;
                trkB_rough_05.Enabled = false;
                trkB_rough_06.Enabled = false;
                trkB_rough_07.Enabled = false;
                trkB_rough_08.Enabled = false;
                trkB_rough_09.Enabled = false;
            }
            else
            {
                trkB_rough_00.Enabled = true;
                trkB_rough_01.Enabled = true;
                trkB_rough_02.Enabled = true;
                trkB_rough_03.Enabled = true;
                trkB_rough_04.Enabled = true;
                trkB_rough_05.Enabled = true;
                trkB_rough_06.Enabled = true;
                trkB_rough_07.Enabled = true;
                trkB_rough_08.Enabled = true;
                trkB_rough_09.Enabled = true;
            }
        }

        private void chkB_Max_Brightness_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkB = sender as CheckBox;
            // Same toggle as the rough column, applied to the ten brightness sliders.
            if (!chkB.Checked)
            {
                trkB_bright_00.Enabled = false;
                trkB_bright_01.Enabled = false;
                trkB_bright_02.Enabled = false;
                trkB_bright_03.Enabled = false;
                trkB_bright_04.Enabled = false;
                trkB_bright_05.Enabled = false;
                trkB_bright_06.Enabled = false;
                trkB_bright_07.Enabled = false;
                trkB_bright_08.Enabled = false;
                trkB_bright_09.Enabled = false;
            }
            else
            {
                trkB_bright_00.Enabled = true;
                trkB_bright_01.Enabled = true;
                trkB_bright_02.Enabled = true;
                trkB_bright_03.Enabled = true;
                trkB_bright_04.Enabled = true;
                trkB_bright_05.Enabled = true;
                trkB_bright_06.Enabled = true;
                trkB_bright_07.Enabled = true;
                trkB_bright_08.Enabled = true;
                trkB_bright_09.Enabled = true;
            }
        }
    }
}
