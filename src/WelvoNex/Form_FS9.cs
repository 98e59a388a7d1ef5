using System.Windows.Forms;

namespace WelvoNex
{
    /// <summary>
    /// FS2004 vegetation setup. frm_principal fills its controls, wires their events and reads
    /// them back.
    /// </summary>
    public partial class Form_FS9 : Form
    {
        public Form_FS9()
        {
            InitializeComponent();
        }
    }
}
