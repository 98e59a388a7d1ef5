using System;
using System.Windows.Forms;

namespace WelvoNex
{
    /// <summary>
    /// About box: the program's name and the version that the caller writes into lbl_version.
    /// </summary>
    public partial class Form_Apropos : Form
    {
        public Form_Apropos()
        {
            InitializeComponent();
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
