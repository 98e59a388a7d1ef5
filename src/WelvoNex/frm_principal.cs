/*
 * Runs the main window of a batch tool that loads tile images from a folder, divides each image
 * into cases sized from a tree width in metres, keeps the cases that pass brightness and roughness
 * tests through BitmapTables, and encodes the kept cases as rectangular vegetation in AGN tile
 * files under the results folder. Settings live in an ini file that is read by fixed section and
 * parameter indexes into the fields, then pushed into the Form_Setup and Form_FS9 windows.
 * Handlers on those two child forms copy slider values back into the fields and rerun the preview
 * through MajCalculs; their save buttons write the fields back to the file. Picking a list entry
 * or clicking Preview runs CreateImageTable, Fillcase and MajCalculs in that order. The batch
 * button repeats that chain for each selected file and then encodes, and it calls
 * Application.DoEvents so that a second click on the same button can cancel.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Globalization;
using ASToFra.TextureLoader;
using ASToFra.TextureObject;
using ASToFra.Autogen;
using Zenreza.ImageAnalyser;
using Zenreza.PolyKml;
using Zenreza.AGNobject;

namespace WelvoNex
{
    public partial class frm_principal : Form
    {
        /// <summary>
        /// Reference width and height that fix the window's aspect ratio. They match the
        /// MinimumSize set in the designer, so both the constructor and WndProc scale one side from
        /// the other by 619/845.
        /// </summary>
        const double widthRatio = 845;
        const double heightRatio = 619;  
        /// <summary>
        /// Win32 message sent repeatedly while the user drags a window edge or corner. The WMSZ_
        /// constants below are the edge codes Windows passes in WParam with that message.
        /// </summary>
        const int WM_SIZING = 0x0214;
        const int WMSZ_LEFT = 1;    // Left edge         
        const int WMSZ_RIGHT = 2;   // Right edge
        const int WMSZ_TOP = 3;     // Top edge 
        const int WMSZ_BOTTOM = 6;  // Bottom edge

        /// <summary>
        /// Mirrors the Win32 RECT layout (Left, Top, Right, Bottom as 32-bit ints in that order),
        /// so Marshal can copy the drag rectangle from LParam into this struct and back again.
        /// </summary>
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
            
        /// <summary>
        /// Keeps the aspect ratio while the user resizes the window. For WM_SIZING it rewrites the
        /// proposed rectangle in place before the default handling runs, so Windows draws the
        /// corrected size during the drag.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_SIZING) {
                // LParam points at the rectangle Windows proposes for this step of the drag. It is
                // copied out here, edited, and written back below.
                RECT rc = (RECT)Marshal.PtrToStructure(m.LParam, typeof(RECT));
                int wParam = m.WParam.ToInt32();
                // Side edges drive the height and top/bottom edges drive the width, both taken from
                // the proposed rectangle.
                if (wParam == WMSZ_LEFT || wParam == WMSZ_RIGHT) {
                    // Dragging a side edge makes the width drive the height: at a width of 1000
                    // the bottom is set to top + (int)(619 * 1000 / 845) = top + 732.
                    rc.Bottom = rc.Top + (int)(heightRatio * (rc.Right - rc.Left) / widthRatio);
                } else if (wParam == WMSZ_TOP || wParam == WMSZ_BOTTOM) {
                    // Dragging the top or bottom edge makes the height drive the width: at a
                    // height of 700 the right edge is set to left + (int)(845 * 700 / 619) = left
                    // + 955.
                    rc.Right = rc.Left + (int)(widthRatio * (rc.Bottom - rc.Top) / heightRatio);
                } else if (wParam == WMSZ_BOTTOM + WMSZ_RIGHT) {
                    // 8 is the bottom-right corner code (6 + 2). Width wins there, as for side
                    // edges. The top-right (5) and bottom-left (7) corner codes match no branch,
                    // so their rectangle passes through unchanged.
                    rc.Bottom = rc.Top + (int)(heightRatio * (rc.Right - rc.Left) / widthRatio);
                } else if (wParam == WMSZ_LEFT + WMSZ_TOP) {
                    // 4 is the top-left corner code (1 + 3). Height wins, and the left edge moves
                    // so the right edge stays where the user holds it.
                    rc.Left = rc.Right - (int)(widthRatio * (rc.Bottom - rc.Top) / heightRatio);
                }
                // Writes the edited rectangle back into the memory Windows gave, which is how the
                // adjusted size takes effect. The true flag frees any old contents first; RECT
                // holds only ints, so nothing is freed.
                Marshal.StructureToPtr(rc, m.LParam, true);
            }
            // Every message, WM_SIZING included, still goes to the base handler so normal form
            // behaviour is kept.
            base.WndProc(ref m);
        }
        
        /// <summary>
        /// Shown in the title bar by Initialisation and in the About box. It replaces the
        /// designer's Text.
        /// </summary>
        private string version = "1.4b";

        /// <summary>
        /// Image folder. It is overwritten from the ini General section at startup and by the
        /// folder picker, and saved on close through folderBrowserDialog1.SelectedPath.
        /// </summary>
        private string folder_path = "c:";
        /// <summary>
        /// Longitude span in degrees. Initialisation converts it to metres for the case grid, and
        /// GetnumdalleFromFstileName adds half of it to a parsed longitude.
        /// </summary>
        private double cote_Long = 0.0146484375;//8,32s,0x8sx4s
        private double cote_Lat = 0.0109863281;//8,32s
        /// <summary>
        /// Latitude passed as both endpoints when the longitude span is converted to metres, so the
        /// conversion measures an east-west distance along this one parallel.
        /// </summary>
        private double Lat1 = 45.19302;
        private double Lat2 = 45.19302;
        
        /// <summary>
        /// Ten brightness coefficients, one per image type index. Slider values are divided by 1000
        /// into them, and they go to getBrightMaxFromImageLevel together with threshold_bright.
        /// </summary>
        private float[] coef_bright = {0.390f, 0.320f, 0.300f, 0.29f, 0.24f, 0.200f, 0.150f, 0.080f, 0.070f, 0.060f};
        /// <summary>
        /// Nine brightness thresholds, one fewer than the per-type arrays. GetIndexType and the two
        /// level functions in MajCalculs all receive this array.
        /// </summary>
        private int[] threshold_bright = {120, 110, 100, 72, 50, 35, 24, 14, 8 };
        
        /// <summary>
        /// Ten display names, indexed by BitmapTables.Index in MajCalculs to fill the Type label.
        /// ApplySaveParameter overwrites them from the ini file.
        /// </summary>
        private string[] Picture_types = {"Light Tile - very High", "Light Tile - High","Light Tile - Medium", "Light Tile - Low", "Standard Tile - Light", "Standard Tile - Medium", "Standard Tile - Dark", "Dark Tile - Low", "Dark Tile - Medium", "Dark Tile - High"};
        /// <summary>
        /// Ten roughness coefficients, one per type index. Slider values are divided by 100 into
        /// them, and they go to getEcartMiniFromImageLevel.
        /// </summary>
        private float[] coef_ecart = { 0.8f, 0.8f, 0.8f, 0.9f, 0.90f, 0.8f, 0.7f , 0.6f, 0.3f, 0.20f };
        /// <summary>
        /// Identifier passed to GetDLL_AGNRectVeget_from_ListCaseValid for every vegetation
        /// rectangle. It is shown in and saved from the setup form, and loaded from the
        /// Default_GUID parameter.
        /// </summary>
        private string default_GUID = "EB4AE517-06A4-4CB6-8762-9D2328BF286D";
        
        /// <summary>
        /// Constant third argument to getEcartMiniFromImageLevel. Nothing in this form changes it,
        /// and it is not saved.
        /// </summary>
        private int Threshold_Ecart = 25;
       
        /// <summary>
        /// Random shift factor for case positions. It is set from trkB_shifting as Value / 100 and
        /// passed both to the drawing of valid cases and to AGN rectangle creation.
        /// </summary>
        private float Random_Gap = 0.2f;
        /// <summary>
        /// Case size in metres. Fillcase uses it for both case dimensions, and trkB_width sets it
        /// as Value / 10, so 83 gives 8.3.
        /// </summary>
        private float width_tree_meter = 7f;
        /// <summary>
        /// Metre size of one tile side, computed once in Initialisation. Fillcase passes it for
        /// both tile dimensions; AGN_height_meter is assigned the same value but is not passed
        /// there.
        /// </summary>
        private float AGN_width_meter = 0;
        private float AGN_height_meter = 0;

       /// <summary>
       /// Vegetation settings for the AGN file: class types are combo indexes, min/max are heights,
       /// and overall and prcent_class1 are fractions. They are loaded from the FS9_Setup section,
       /// edited in Form_FS9 and copied into AGNTile.
       /// </summary>
       private int class01_type ;
       private double class01_min;
       private double class01_max;
       private int class02_type;
       private double class02_min;
       private double class02_max ;
       private float overall;
       private float prcent_class1;

        /// <summary>
        /// Settings file next to the executable. Sections are addressed by position: 0 is General,
        /// 1 is Detection and 2 is FS9_Setup, in the order CreateSaveParameters builds them.
        /// </summary>
        Zenreza.File.InitFile SaveParametres = new Zenreza.File.InitFile(System.Windows.Forms.Application.StartupPath + "\\WelvoNex.ini");
        /// <summary>
        /// Full paths of every image that passed the name filter in the chosen folder. Its order
        /// matches listB_files, so a list index selects the same file in both.
        /// </summary>
        private List<string> list_en_cours = new List<string>();
        /// <summary>
        /// Paths the batch processes. It is all of list_en_cours, or the subset that the KML
        /// restriction picks.
        /// </summary>
        private List<string> list_en_cours_selected = new List<string>();
        private int index_fichier = 0;
        /// <summary>
        /// Tile name of the current image. It becomes the AGN tile's LOD value and the stem of the
        /// result file name.
        /// </summary>
        private string num_dalle_en_cours = "";
        private Bitmap bmp_en_cours_safe;
        private UnsafeBitmap bmp_en_cours;
        /// <summary>
        /// Case table for the current image. LoadNewImage sets it to null, and the slider and
        /// checkbox handlers test for null so they do nothing until a detection has built a new
        /// table.
        /// </summary>
        private BitmapTables bitmap_tab_en_cours;

        /// <summary>
        /// Child forms created once in Initialisation. Their FormClosing handlers hide them instead
        /// of closing them, so these references and the handlers wired to them stay valid.
        /// </summary>
        public Form_Setup frm_setup ;
        public Form_FS9 frm_fs9;
        /// <summary>
        /// Set by the Cancel branch of btn_Launch_Click while the batch loop is paused in
        /// Application.DoEvents. The loop breaks when it sees true, and the flag is reset at the
        /// end of the run.
        /// </summary>
        private bool _annuller = false ;
        /// <summary>
        /// Answer to the keep-existing-files question for the current batch: -1 means not asked
        /// yet, 1 keeps existing AGN files and 0 overwrites them. It is reset to -1 after each
        /// batch.
        /// </summary>
        private int _conserve_old = -1;
        /// <summary>
        /// True after MajCalculs has produced a result that has not been encoded yet. Changing
        /// image or folder then asks whether to save, and encoding clears it.
        /// </summary>
        private bool previewed = false;
        /// <summary>
        /// Colour and control name of the type label that ChangeTrackBarColor turned red, kept so
        /// ResetTrackbarColor can restore it. The name stays null until the first highlight.
        /// </summary>
        private Color old_type_color;
        private string old_type_name;

        /// <summary>
        /// Builds the default settings tree in memory. ApplySaveParameter and MAJ*Setup address
        /// sections and parameters only by index, so the order of sections and of the Add calls
        /// here must not change. Thresholds take nine values; the other per-type lists take ten.
        /// </summary>
        private void CreateSaveParameters()
        {
            Zenreza.File.Section Folder_setup = new Zenreza.File.Section("General");
            Folder_setup.Parametres.Add(new Zenreza.File.Parametre("Folder_path", "C:\\"));
            SaveParametres.Sections.Add(Folder_setup);

            Zenreza.File.Section Detection_setup = new Zenreza.File.Section("Detection");
            // The parameter name is stored with this spelling. Lookups go by index, so the name is
            // not used for reading.
            Detection_setup.Parametres.Add(new Zenreza.File.Parametre("Thresold", "120", "110", "100", "72", "50", "35", "24", "14", "8"));
            Detection_setup.Parametres.Add(new Zenreza.File.Parametre("Rough", "0.8", "0.8", "0.8", "0.81", "0.81", "1.04", "0.56", "0.79", "0.3", "0.2"));
            Detection_setup.Parametres.Add(new Zenreza.File.Parametre("Bright_max", "0.388", "0.319", "0.3", "0.298", "0.275", "0.209", "0.142", "0.082", "0.07", "0.059"));
            Detection_setup.Parametres.Add(new Zenreza.File.Parametre("Tree_width", "8.3"));
            Detection_setup.Parametres.Add(new Zenreza.File.Parametre("Random_shift", "0.37"));
            Detection_setup.Parametres.Add(new Zenreza.File.Parametre("Picture_types", "Light Tile - very High", "Light Tile - High", "Light Tile - Medium", "Light Tile - Low", "Standard Tile - Light", "Standard Tile - Medium", "Standard Tile - Dark", "Dark Tile - Low", "Dark Tile - Medium", "Dark Tile - High"));
            Detection_setup.Parametres.Add(new Zenreza.File.Parametre("Default_GUID", "EB4AE517-06A4-4CB6-8762-9D2328BF286D"));
            // Four values: the roughness effect, maximum brightness and limit checkboxes as
            // True/False, then the text of the tree limit box.
            Detection_setup.Parametres.Add(new Zenreza.File.Parametre("CheckBox_State", "True", "True", "False", "600"));
            SaveParametres.Sections.Add(Detection_setup);

            // Values for the Class1/Class2 fields, written with invariant decimal points so
            // float.Parse with InvariantCulture reads them back.
            Zenreza.File.Section Fs9_Setup = new Zenreza.File.Section("FS9_Setup");
            Fs9_Setup.Parametres.Add(new Zenreza.File.Parametre("Class1_Type","1"));
            Fs9_Setup.Parametres.Add(new Zenreza.File.Parametre("Class2_Type", "1"));
            Fs9_Setup.Parametres.Add(new Zenreza.File.Parametre("Class1_min", "1.71"));
            Fs9_Setup.Parametres.Add(new Zenreza.File.Parametre("Class1_max", "17.8"));
            Fs9_Setup.Parametres.Add(new Zenreza.File.Parametre("Class2_min", "11.99"));
            Fs9_Setup.Parametres.Add(new Zenreza.File.Parametre("Class2_max", "23.97"));
            Fs9_Setup.Parametres.Add(new Zenreza.File.Parametre("Density_max", "0.42"));
            Fs9_Setup.Parametres.Add(new Zenreza.File.Parametre("Density_Class1", "0.71"));
            SaveParametres.Sections.Add(Fs9_Setup);
        }
        

        /// <summary>
        /// US FONCTIONS
        /// </summary>
        public List<string> listNomfichiers(string repertoire, string filtre)
        {
            // Returns only the file names (no directories) matching the pattern in the top level
            // of the folder, in the order Directory.GetFiles gives them.
            List<string> f = new List<string>();
            //----Lister les noms des fichiers du dossier dans 1 liste---
            string[] filePaths = Directory.GetFiles(repertoire, filtre);
            foreach (string filename in filePaths)
            {
                FileInfo fichier = new FileInfo(filename);
                string info_fichier = fichier.Name;
                f.Add(info_fichier);
            }
            return f;
        }

         
        /// <summary>
        /// liste the full paths of files in the folder
        /// with filter type
        /// </summary>
        /// <param name="repertoire"></param>
        /// <param name="filtre"></param>
        /// <returns></returns>
        public List<string> listfichiers(string repertoire, string filtre)
        {
            // Returns full paths of top-level files matching one pattern. A missing folder makes
            // Directory.GetFiles throw.
            List<string> f = new List<string>();
             //----Lister les fichiers du dossier dans 1 liste---
            string[] filePaths = Directory.GetFiles(repertoire, filtre, SearchOption.TopDirectoryOnly);
            foreach (string filename in filePaths)
            {
                f.Add(filename);
            }
            return f;
        }

        /// <summary>
        /// Runs one top-level search per pattern and appends the results in pattern order, so a
        /// file that matches two patterns appears twice.
        /// </summary>
        public List<string> listfichiers_multifiltre(string repertoire, string[] filtre)
        {
            List<string> f = new List<string>();
            for (int j = 0; j < filtre.Length; j++)
            {
                //----Lister les fichiers du dossier dans 1 liste---
                string[] filePaths = Directory.GetFiles(repertoire, filtre[j], SearchOption.TopDirectoryOnly);
                foreach (string filename in filePaths)
                {
                    f.Add(filename);
                }
            }
            return f;
        }

        /// <summary>
        /// Supprime tous les fichiers d'un dossier et de ses sous-dossiers correspondant au filtre
        /// </summary>
        /// <param name="chem_complet_dossier"></param>
        /// <param name="pattern"></param>
        private void DeleteFileInDir(string chem_complet_dossier, string pattern)
        {
            string[] filePaths = Directory.GetFiles(chem_complet_dossier, pattern, SearchOption.AllDirectories);
            foreach (string filename in filePaths)
            {
                File.Delete(filename);
            }
        }

        /// <summary>
        /// Conversion d'une distance en degrés en mètres
        /// </summary>
        ///
        /// http://fr.wikipedia.org/wiki/Formule_de_haversine
        /// http://www.freevbcode.com/ShowCode.asp?ID=9253
        public float ConvertDegInMeter(double Width_Lat, double Width_Lon, double lat1, double lat2)
        {
            //-- Rayon terrestre en km
            float R = (6378.137f);
            // Great-circle (haversine) distance on a sphere whose radius is the equatorial Earth
            // radius in km. The first two arguments are spans in degrees, the last two are the
            // latitudes used for the cosine terms, and the result is returned in metres.
            double diflat, diflon, a, c;

            //-- Calcul en radians
            diflat = (Width_Lat * Math.PI / 180);
            // With a latitude span of 0, as Initialisation passes, a is
            // cos(lat1)·cos(lat2)·sin²(Δlon/2). For the stored values this gives roughly 1150 m
            // for the longitude span.
            diflon = (Width_Lon * Math.PI / 180);

            //-- Méthode 2, plus économe en calcul
            a = Math.Sin(diflat / 2) * Math.Sin(diflat / 2)
                + Math.Cos(lat1 * Math.PI / 180) * Math.Cos(lat2 * Math.PI / 180) * Math.Sin(diflon / 2)
                * Math.Sin(diflon / 2);
            // Atan2 of √a and √(1−a) gives the central angle; multiplying by R turns it into km.
            c = 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
            double d = R * c;
            return (float)(d * 1000);//retour en m
        }

         /// <summary>
        /// Ask if the user wants to keep or erase the existing AGN file
        /// </summary>
        /// <returns></returns>
        private int AskKeepOldFile()
        {
            // Yes keeps existing files and No overwrites them. The dialog offers only these two
            // buttons, so after this call the field is always 0 or 1 and the batch stops asking.
            DialogResult result = MessageBox.Show("Keep AGN files if already exist in Destination Dir ?", "Warning !", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
            if (result == DialogResult.Yes)
            {
                _conserve_old = 1;
            }
            if (result == DialogResult.No)
            {
                _conserve_old = 0;
            }
            return _conserve_old;
        }
        /// <summary>
        ///  FIN
        /// </summary>

        public frm_principal()
        {
            // The window height is recomputed from the width right after the designer layout, so
            // the form opens with the same aspect ratio that WndProc enforces. At a width of 845
            // the height is 619; at 1000 it would be 732.
            InitializeComponent();
            this.Height = (int)(heightRatio * this.Width / widthRatio);
            Initialisation();
        }

        /// <summary>
        /// Startup sequence. The order matters: the child forms must exist before
        /// ApplySaveParameter writes into their checkboxes, and event handlers are wired only after
        /// the sliders and combos have been filled, so filling them does not run handlers that
        /// would overwrite the freshly loaded values.
        /// </summary>
        private void Initialisation()
        {
            //Extraction folder in the exe path
            if(!Directory.Exists(Application.StartupPath+"\\results"))
            {
                // Output folder for encoded AGN files. Both encoders and the batch existence check
                // use StartupPath\results.
                Directory.CreateDirectory(Application.StartupPath + "\\results");
            }

            this.Text = "WelvoNex " + version;

            /////CALCUL UNITS PER DEGRE
            AGN_width_meter = ConvertDegInMeter(0, cote_Long, Lat1, Lat2);
            // Both case dimensions use this width, since Fillcase passes AGN_width_meter twice.
            AGN_height_meter = AGN_width_meter;

            frm_setup = new Form_Setup();

            frm_fs9 = new Form_FS9();

            
            /////Read Save parameter file
            if (System.IO.File.Exists(SaveParametres.Path))
            {
                // When the file exists it is only loaded here. On first run the defaults are
                // built, applied and written to disk. ApplySaveParameter then runs on both paths,
                // so a first run applies the defaults twice.
                SaveParametres.Load();
            }
            else
            {
                //if save file doesn't exist create default and apply them
               CreateSaveParameters();
               ApplySaveParameter();
               SaveParametres.Save();
            }
            ApplySaveParameter();
            // Pushes the loaded detection values into the setup form's text boxes, sliders and
            // labels.
            InitSetup();

            InitFS9();
            // Wired after InitFS9 so that setting the combo selections there does not reach
            // cmB_vegclass_SelectedIndexChanged.
            InitEvenementFS9();

            // Opens the folder picker at the saved folder; on close MAJGeneralSetup writes
            // SelectedPath back to the file.
            folderBrowserDialog1.SelectedPath = folder_path;
            InitEvenement();
            /////INIT_label
            lbl_files_nb_selected.Text = "";

            // The designer puts "." placeholders in these labels; they start empty until an image
            // is loaded.
            lbl_folder_name.Text = "";
            lbl_kml_filename.Text = "";
            lbl_pict_bright_max.Text = "";
            lbl_pict_brightness.Text = "";
            lbl_pict_name.Text = "";
            lbl_pict_rough_max.Text = "";
            lbl_pict_size.Text = "";
            lbl_pict_title.Text = "";
            lbl_pict_Type.Text = "";
            lbl_nb_poly.Text = "";

            toolStripLabel1.Text = "";
        }
        /// <summary>
        /// Activation / désactivation des controls
        /// </summary>
        private void ChangeEnabledControl(Control ctrl_parent, bool enabled)
        {
            //Parcourt de tous les container et enfants (profondeur illimitée)  
            foreach (Control ctrl in ctrl_parent.Controls)
            {
                // Walks the control tree depth first. Only controls without children are enabled
                // or disabled; containers such as panels keep their own state and are just passed
                // through.
                if (ctrl.Controls.Count > 0)  //Si le control simple est un container de control                  
                {
                    ChangeEnabledControl(ctrl, enabled);  // On relance la procédure récursivement avec le control enfant                    
                }
                else
                {
                    // Matches on the exact runtime type name, so only plain Button, CheckBox,
                    // RadioButton, TrackBar, TextBox and ComboBox instances change. btn_Launch
                    // stays enabled so it can act as Cancel, and btn_setup, btn_FS9 and
                    // chkB_preview stay usable during a batch.
                    if (ctrl.GetType().Name.ToLower() == "button" &&
                        ctrl.Name != "btn_Launch" && ctrl.Name != "btn_setup" &&
                        ctrl.Name != "btn_FS9")
                    {
                        ctrl.Enabled = enabled;
                    }
                    if (ctrl.GetType().Name.ToLower() == "checkbox" && ctrl.Name != "chkB_preview")
                    {
                        ctrl.Enabled = enabled;
                    }
                    if (ctrl.GetType().Name.ToLower() == "radiobutton")
                    {
                        ctrl.Enabled = enabled;
                    }
                    if (ctrl.GetType().Name.ToLower() == "trackbar")
                    {
                        ctrl.Enabled = enabled;
                    }
                    if (ctrl.GetType().Name.ToLower() == "textbox")
                    {
                        ctrl.Enabled = enabled;
                    }
                    if (ctrl.GetType().Name.ToLower() == "combobox")
                    {
                        ctrl.Enabled = enabled;
                    }
                }
            }
        }

        /// <summary>
        /// Entry point for a whole form. The top-level loop repeats the leaf rules of
        /// ChangeEnabledControl and hands each container to that recursive method.
        /// </summary>
        private void ChangeEnabledButton(Form form, bool enabled)
        {
            foreach (Control ctrl in form.Controls)
            {
                if (ctrl.Controls.Count > 0)  //Si le control simple est un container de control                  
                {
                    ChangeEnabledControl(ctrl, enabled);  // On relance la procédure récursivement avec le control enfant                    
                }
                else
                {
                    if (ctrl.GetType().Name.ToLower() == "button" &&
                        ctrl.Name != "btn_Launch" && ctrl.Name != "btn_setup" &&
                        ctrl.Name != "btn_FS9")
                    {
                        ctrl.Enabled = enabled;
                    }
                    if (ctrl.GetType().Name.ToLower() == "checkbox" && ctrl.Name != "chkB_preview")
                    {
                        ctrl.Enabled = enabled;
                    }
                    if (ctrl.GetType().Name.ToLower() == "radiobutton")
                    {
                        ctrl.Enabled = enabled;
                    }
                    if (ctrl.GetType().Name.ToLower() == "trackbar")
                    {
                        ctrl.Enabled = enabled;
                    }
                    if (ctrl.GetType().Name.ToLower() == "textbox")
                    {
                        ctrl.Enabled = enabled;
                    }
                    if (ctrl.GetType().Name.ToLower() == "combobox")
                    {
                        ctrl.Enabled = enabled;
                    }
                }
            }
        }

        /// <summary>
        /// Connects the setup form's controls to this form. Scroll handlers copy slider values into
        /// the coefficient arrays and labels, and MouseUp handlers rerun the detection preview once
        /// the user releases the slider.
        /// </summary>
        private void InitEvenement()
        {
            frm_setup.trkB_rough_00.Scroll += new EventHandler(trkB_rough_Scroll);
            frm_setup.trkB_rough_01.Scroll += new EventHandler(trkB_rough_Scroll);
            frm_setup.trkB_rough_02.Scroll += new EventHandler(trkB_rough_Scroll);
            frm_setup.trkB_rough_03.Scroll += new EventHandler(trkB_rough_Scroll);
            frm_setup.trkB_rough_04.Scroll += new EventHandler(trkB_rough_Scroll);
            frm_setup.trkB_rough_05.Scroll += new EventHandler(trkB_rough_Scroll);
            frm_setup.trkB_rough_06.Scroll += new EventHandler(trkB_rough_Scroll);
            frm_setup.trkB_rough_07.Scroll += new EventHandler(trkB_rough_Scroll);
            frm_setup.trkB_rough_08.Scroll += new EventHandler(trkB_rough_Scroll);
            frm_setup.trkB_rough_09.Scroll += new EventHandler(trkB_rough_Scroll);

            frm_setup.trkB_bright_00.Scroll += new EventHandler(trkB_bright_Scroll);
            frm_setup.trkB_bright_01.Scroll += new EventHandler(trkB_bright_Scroll);
            frm_setup.trkB_bright_02.Scroll += new EventHandler(trkB_bright_Scroll);
            frm_setup.trkB_bright_03.Scroll += new EventHandler(trkB_bright_Scroll);
            frm_setup.trkB_bright_04.Scroll += new EventHandler(trkB_bright_Scroll);
            frm_setup.trkB_bright_05.Scroll += new EventHandler(trkB_bright_Scroll);
            frm_setup.trkB_bright_06.Scroll += new EventHandler(trkB_bright_Scroll);
            frm_setup.trkB_bright_07.Scroll += new EventHandler(trkB_bright_Scroll);
            frm_setup.trkB_bright_08.Scroll += new EventHandler(trkB_bright_Scroll);
            frm_setup.trkB_bright_09.Scroll += new EventHandler(trkB_bright_Scroll);

            // Recalculation is tied to MouseUp rather than Scroll, so a full MajCalculs runs once
            // per release instead of at every slider step.
            frm_setup.trkB_rough_00.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_rough_01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_rough_02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_rough_03.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_rough_04.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_rough_05.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_rough_06.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_rough_07.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_rough_08.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_rough_09.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);

            frm_setup.trkB_bright_00.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_bright_01.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_bright_02.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_bright_03.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_bright_04.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_bright_05.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_bright_06.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_bright_07.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_bright_08.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);
            frm_setup.trkB_bright_09.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);



            // The shift slider only rescales the random offset, so it uses the simple handler with
            // no rebuild of the case grid.
            frm_setup.trkB_shifting.Scroll += new EventHandler(trkB_shifting_Scroll);
            frm_setup.trkB_shifting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_simple_MouseUp);

            frm_setup.trkB_width.Scroll += new EventHandler(trkB_width_Scroll);
            // Changing the tree width changes the case size, so its MouseUp uses the handler that
            // refills the cases before recalculating.
            frm_setup.trkB_width.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trkB_medium_MouseUp);

            
            // Keeps the setup form alive when the user closes it, so its controls and these
            // handlers can be reused.
            frm_setup.FormClosing += new FormClosingEventHandler(frm_setup_FormClosing);

            
            // Toggling any of the three options reruns MajCalculs, which reads these checkboxes
            // when it builds the final list of valid cases.
            frm_setup.chkB_roughTreeEffect.CheckedChanged += new EventHandler(chkB_Effect_CheckedChanged);
            frm_setup.chkB_Max_Brightness.CheckedChanged += new EventHandler(chkB_Effect_CheckedChanged);
            frm_setup.chkB_limit.CheckedChanged += new EventHandler(chkB_Effect_CheckedChanged);
           
            
            // Restore-defaults and save buttons of the setup form are handled here because the
            // values they act on are fields of this form.
            frm_setup.btn_defaut.Click += new EventHandler(btn_defaut_Click);
            frm_setup.btn_save_config.Click += new EventHandler(btn_save_config_Click);
        }

        /// <summary>
        /// Recalculates only when a case table exists for the current image and no batch is
        /// running; during a batch btn_Launch shows "Cancel".
        /// </summary>
        private void chkB_Effect_CheckedChanged(object sender, EventArgs e)
        {
            if (bitmap_tab_en_cours != null )
            {
                if (btn_Launch.Text != "Cancel")
                {
                    MajCalculs();
                }
            }
        }

        /// <summary>
        /// A user close is turned into a hide so the form instance and its wired handlers survive.
        /// For other close reasons the close goes ahead, but the form is hidden first.
        /// </summary>
        private void frm_setup_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            frm_setup.Hide();
        }

        /// <summary>
        /// Same guards as chkB_Effect_CheckedChanged. Brightness and roughness changes only need
        /// the type index and the case filtering redone, not a new case grid.
        /// </summary>
        private void trkB_simple_MouseUp(object sender, EventArgs e)
        {
            if (bitmap_tab_en_cours != null )
            {
                if (btn_Launch.Text != "Cancel")
                {
                    MajCalculs();
                }
            }
        }

       private void trkB_medium_MouseUp(object sender, EventArgs e)
       {
           if (bitmap_tab_en_cours != null )
           {
               if (btn_Launch.Text != "Cancel")
               {
                   // The width slider changes the case size, so the existing table is refilled
                   // with the new width before the filtering runs again.
                   Fillcase();
                   MajCalculs();
               }
           }
        }    

        /// <summary>
        /// GESTION DES BOUTON DU SETUP FORM
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void trkB_rough_Scroll(object sender, EventArgs e)
        {
            // The slider index comes from the last character of its name: "trkB_rough_07" gives 7.
            // This relies on the 00–09 naming, so a two-digit index would not parse correctly.
            TrackBar trkB = sender as TrackBar;
            int num = int.Parse(trkB.Name.Substring(trkB.Name.Length - 1, 1));
            // Slider units are hundredths: a value of 81 stores 0.81 in coef_ecart[7].
            coef_ecart[num] = (float)trkB.Value/100;
            MAJ_Setup_from_value("rough", num);
        }

        private void trkB_bright_Scroll(object sender, EventArgs e)
        {
            TrackBar trkB = sender as TrackBar;
            int num = int.Parse(trkB.Name.Substring(trkB.Name.Length - 1, 1));
            // Brightness sliders use thousandths: a value of 209 stores 0.209.
            coef_bright[num] = (float)trkB.Value / 1000;
            MAJ_Setup_from_value("bright", num);
        }

        private void trkB_shifting_Scroll(object sender, EventArgs e)
        {
            TrackBar trkB = sender as TrackBar;
            // Hundredths: a value of 37 gives a shift factor of 0.37. Only the field and label
            // change; the preview is redrawn on MouseUp.
            Random_Gap = ((float)trkB.Value)/100;
            frm_setup.lbl_shifting.Text = Random_Gap.ToString();
        }
        private void trkB_width_Scroll(object sender, EventArgs e)
        {
            TrackBar trkB = sender as TrackBar;
            // Tenths of a metre: a value of 83 gives 8.3 m.
            width_tree_meter = ((float)trkB.Value) / 10;
            frm_setup.lbl_width.Text = width_tree_meter.ToString();
        }

        private void btn_defaut_Click(object sender, EventArgs e)
        {
            // The loaded sections are cleared first, so ApplySaveParameter reads the defaults by
            // index and the next Save writes three sections.
            SaveParametres.Sections.Clear();
            CreateSaveParameters();
            ApplySaveParameter();

            // Pushes the restored values back into both child forms. The defaults are applied in
            // memory only and are written to disk when a save button is clicked.
            InitSetup();
            InitFS9();
        }

        private void btn_save_config_Click(object sender, EventArgs e)
        {
            // Writes the current in-memory detection settings and checkbox states to the ini file.
            MAJDetectionSetup();
        }

        /// <summary>
        /// FIN BOUTON SETUP FORM
        /// </summary>

        /////Initialisation du Setup Detection
        private void InitSetup()
        {
            // Fills the nine threshold text boxes, found by name anywhere in the setup form.
            // Controls.Find with true searches nested containers, and the result's first entry is
            // used.
            for (int i = 0; i < 9; i++)
            {
                Control[] ctrl = frm_setup.Controls.Find("txtB_threshold_0" + i, true);
                TextBox textB = ctrl[0] as TextBox;
                textB.Text = threshold_bright[i].ToString();
            }

            for (int i = 0; i < 10; i++)
            {
                Control[] ctrl = frm_setup.Controls.Find("trkB_rough_0" + i, true);
                TrackBar trackB = ctrl[0] as TrackBar;
                // Slider positions are the inverse of the Scroll handlers: coefficient × 100 for
                // roughness and × 1000 for brightness, truncated to int by the cast.
                trackB.Value = (int)(coef_ecart[i] * 100f);

                ctrl = frm_setup.Controls.Find("trkB_bright_0" + i, true);
                trackB = ctrl[0] as TrackBar;
                trackB.Value = (int)(coef_bright[i] * 1000f);

                // Refreshes the text label next to each slider from the arrays, since setting
                // Value in code does not raise Scroll.
                MAJ_Setup_from_value("rough", i);
                MAJ_Setup_from_value("bright", i);
            }
            frm_setup.txtB_GUID.Text = default_GUID;
            // Same scaling as the Scroll handlers: Random_Gap × 100 and width × 10.
            frm_setup.trkB_shifting.Value = (int)(Random_Gap * 100f);
            frm_setup.lbl_shifting.Text = Random_Gap.ToString();
            frm_setup.trkB_width.Value = (int)(width_tree_meter * 10f);
            frm_setup.lbl_width.Text = width_tree_meter.ToString();
        }

        private void LoadSetup_old()
        {
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\WelvoNex.ini"))
            {
                string[] Lignes = System.IO.File.ReadAllLines(System.Windows.Forms.Application.StartupPath + "\\WelvoNex.ini");
                foreach (string ligne_en_cours in Lignes)
                {
                    if (ligne_en_cours.IndexOf("TREE_WIDTH", 0) != -1)
                    {
                        float.TryParse(ParseSetup_one(ligne_en_cours), NumberStyles.Float, CultureInfo.InvariantCulture, out this.width_tree_meter);
                    }
                    if (ligne_en_cours.IndexOf("RANDOM_SHIFT", 0) != -1)
                    {
                        float.TryParse(ParseSetup_one(ligne_en_cours), NumberStyles.Float, CultureInfo.InvariantCulture, out Random_Gap);
                    }
                    if (ligne_en_cours.IndexOf("THRESHOLD", 0) != -1)
                    {
                        string[] str = ParseSetup_multi(ligne_en_cours, 9);
                        for (int i = 0; i < 9; i++)
                        {
                            int.TryParse(str[i], out threshold_bright[i]);
                        }
                    }
                    if (ligne_en_cours.IndexOf("ROUGH", 0) != -1)
                    {
                        string[] str = ParseSetup_multi(ligne_en_cours, 10);
                        for (int i = 0; i < 10; i++)
                        {
                            float.TryParse(str[i], NumberStyles.Float, CultureInfo.InvariantCulture, out coef_ecart[i]);
                        }
                    }
                    if (ligne_en_cours.IndexOf("BRIGHT_MAX", 0) != -1)
                    {
                        string[] str = ParseSetup_multi(ligne_en_cours, 10);
                        for (int i = 0; i < 10; i++)
                        {
                            float.TryParse(str[i], NumberStyles.Float, CultureInfo.InvariantCulture, out coef_bright[i]);
                        }
                    }

                }
            }
        }

         private void LoadSetup_old2()
        {
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\WelvoNex.ini"))
            {
                string[] Lignes = System.IO.File.ReadAllLines(System.Windows.Forms.Application.StartupPath + "\\WelvoNex.ini");
                foreach (string ligne_en_cours in Lignes)
                {
                    if (ligne_en_cours.IndexOf("TREE_WIDTH", 0) != -1)
                    {
                        float.TryParse(ParseSetup_one(ligne_en_cours), NumberStyles.Float, CultureInfo.InvariantCulture, out this.width_tree_meter);
                    }
                    if (ligne_en_cours.IndexOf("RANDOM_SHIFT", 0) != -1)
                    {
                        float.TryParse(ParseSetup_one(ligne_en_cours), NumberStyles.Float, CultureInfo.InvariantCulture, out Random_Gap);
                    }
                    if (ligne_en_cours.IndexOf("THRESHOLD", 0) != -1)
                    {
                        string[] str = ParseSetup_multi(ligne_en_cours, 9);
                        for (int i = 0; i < 9; i++)
                        {
                            int.TryParse(str[i], out threshold_bright[i]);
                        }
                    }
                    if (ligne_en_cours.IndexOf("ROUGH", 0) != -1)
                    {
                        string[] str = ParseSetup_multi(ligne_en_cours, 10);
                        for (int i = 0; i < 10; i++)
                        {
                            float.TryParse(str[i], NumberStyles.Float, CultureInfo.InvariantCulture, out coef_ecart[i]);
                        }
                    }
                    if (ligne_en_cours.IndexOf("BRIGHT_MAX", 0) != -1)
                    {
                        string[] str = ParseSetup_multi(ligne_en_cours, 10);
                        for (int i = 0; i < 10; i++)
                        {
                            float.TryParse(str[i], NumberStyles.Float, CultureInfo.InvariantCulture, out coef_bright[i]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the settings tree into the fields by fixed position. The array loops use each
        /// field array's own length, so the file must hold at least 9 thresholds and 10 values per
        /// coefficient list and names list. Numbers are parsed with the invariant culture to match
        /// how they are written.
        /// </summary>
        private void ApplySaveParameter()
        {
            // Section 0, parameter 0 is the General folder path.
            folder_path = this.SaveParametres.Sections[0].Parametres[0].Values[0];

            for (int i = 0; i < threshold_bright.Length; i++)
            {
                // int.Parse with the current culture, which suits whole numbers. A non-numeric
                // entry throws here and stops the rest of the loading.
                threshold_bright[i] = int.Parse(this.SaveParametres.Sections[1].Parametres[0].Values[i]);
            }
            for (int i = 0; i < coef_ecart.Length; i++)
            {
                // Section 1 parameters 1 and 2 hold the roughness and brightness coefficient
                // lists, in that order.
                coef_ecart[i] = float.Parse(this.SaveParametres.Sections[1].Parametres[1].Values[i], CultureInfo.InvariantCulture);
            }
            for (int i = 0; i < coef_bright.Length; i++)
            {
                coef_bright[i] = float.Parse(this.SaveParametres.Sections[1].Parametres[2].Values[i], CultureInfo.InvariantCulture);
            }
            width_tree_meter = float.Parse(this.SaveParametres.Sections[1].Parametres[3].Values[0], CultureInfo.InvariantCulture);
            Random_Gap = float.Parse(this.SaveParametres.Sections[1].Parametres[4].Values[0], CultureInfo.InvariantCulture);

            for (int i = 0; i < coef_bright.Length; i++)
            {
                // Loops over coef_bright.Length (10), which matches the number of names in
                // Picture_types.
                Picture_types[i] = this.SaveParametres.Sections[1].Parametres[5].Values[i];
            }
            ///ajout contrôle présence GUID car il n'existait pas
            try
            {
                // Files without a GUID entry fail on index 6. The catch appends the entry and
                // stores the field's current GUID, so the next Save writes it.
                default_GUID = this.SaveParametres.Sections[1].Parametres[6].Values[0];
            }
            catch
            {
                // Add appends at the end, so this only lands at index 6 when the Detection section
                // had exactly six parameters.
                SaveParametres.Sections[1].Parametres.Add(new Zenreza.File.Parametre("Default_GUID", "EB4AE517-06A4-4CB6-8762-9D2328BF286D"));
                SaveParametres.Sections[1].Parametres[6].Values[0] = default_GUID;
            }

            ////ajout contrôle present CheckBox state because doesn't exist!
            try
            {
                // The check looks for the text "True" anywhere in each value. Anything else,
                // missing text included, leaves the checkbox unchecked.
                if (this.SaveParametres.Sections[1].Parametres[7].Values[0].IndexOf("True", 0) != -1)
                {
                    this.frm_setup.chkB_roughTreeEffect.Checked = true;
                }
                else
                {
                    this.frm_setup.chkB_roughTreeEffect.Checked = false;
                }

                if (this.SaveParametres.Sections[1].Parametres[7].Values[1].IndexOf("True", 0) != -1)
                {
                    this.frm_setup.chkB_Max_Brightness.Checked = true;
                }
                else
                {
                    this.frm_setup.chkB_Max_Brightness.Checked = false;
                }

                if (this.SaveParametres.Sections[1].Parametres[7].Values[2].IndexOf("True", 0) != -1)
                {
                    this.frm_setup.chkB_limit.Checked = true;
                }
                else
                {
                    this.frm_setup.chkB_limit.Checked = false;
                }
                // The limit is kept as text here; MajCalculs parses it each time it runs.
                this.frm_setup.txtB_limit.Text = this.SaveParametres.Sections[1].Parametres[7].Values[3];
            }
            catch
            {
                SaveParametres.Sections[1].Parametres.Add(new Zenreza.File.Parametre("CheckBox_State", "True", "True", "False", "600"));
                SaveParametres.Sections[1].Parametres[7].Values[0] = this.frm_setup.chkB_roughTreeEffect.CheckState.ToString();
                SaveParametres.Sections[1].Parametres[7].Values[1] = this.frm_setup.chkB_Max_Brightness.CheckState.ToString();
                SaveParametres.Sections[1].Parametres[7].Values[2] = this.frm_setup.chkB_limit.CheckState.ToString();
                SaveParametres.Sections[1].Parametres[7].Values[3] = this.frm_setup.txtB_limit.Text;
            }

            // Section 2 (FS9_Setup) in the order CreateSaveParameters adds it: types, then class1
            // min and max, class2 min and max, maximum density and the class1 share.
            class01_type = int.Parse(this.SaveParametres.Sections[2].Parametres[0].Values[0]);
            class02_type = int.Parse(this.SaveParametres.Sections[2].Parametres[1].Values[0]);
            class01_min = double.Parse(this.SaveParametres.Sections[2].Parametres[2].Values[0], CultureInfo.InvariantCulture);
            class01_max = double.Parse(this.SaveParametres.Sections[2].Parametres[3].Values[0], CultureInfo.InvariantCulture);
            class02_min = double.Parse(this.SaveParametres.Sections[2].Parametres[4].Values[0], CultureInfo.InvariantCulture);
            class02_max = double.Parse(this.SaveParametres.Sections[2].Parametres[5].Values[0], CultureInfo.InvariantCulture);
            overall = float.Parse(this.SaveParametres.Sections[2].Parametres[6].Values[0], CultureInfo.InvariantCulture);
            prcent_class1 = float.Parse(this.SaveParametres.Sections[2].Parametres[7].Values[0], CultureInfo.InvariantCulture);
        }
        

        /// <summary>
        /// Lecture du fichier config
        /// </summary>
        private void LoadConfig()
        {
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\Config.ini"))
            {
                string[] Lignes = System.IO.File.ReadAllLines(System.Windows.Forms.Application.StartupPath + "\\Config.ini");
                foreach (string ligne_en_cours in Lignes)
                {
                    if (ligne_en_cours.IndexOf("FOLDER_PATH", 0) != -1)
                    {
                        folder_path = ParseSetup_one(ligne_en_cours);
                    }
                }
            }
        }

        private void SaveConfig()
        {
            string[] config = { "[FOLDER_PATH]=" + folder_path };
            System.IO.File.WriteAllLines(System.Windows.Forms.Application.StartupPath + "\\Config.ini", config);
        }

        private void MAJGeneralSetup()
        {
            // Runs on form close. It takes the folder from the dialog's SelectedPath rather than
            // from folder_path, then saves the whole file.
            SaveParametres.Sections[0].Parametres[0].Values[0] = folderBrowserDialog1.SelectedPath;
            SaveParametres.Save();
        }

        /// <summary>
        /// Mise à jour du fichier de sauvegarde des infos de la form Setup (Detection)
        /// </summary>
        private void MAJDetectionSetup()
        {
            // Copies every detection field into section 1 and saves. Each group sits in its own
            // try, so an index that is missing in one group does not stop the others from being
            // written.
            try
            {
                for (int i = 0; i < threshold_bright.Length; i++)
                {
                    SaveParametres.Sections[1].Parametres[0].Values[i] = threshold_bright[i].ToString();
                }
            }
            catch { }

           try
            {
                for (int i = 0; i < coef_ecart.Length; i++)
                {
                    // Invariant formatting keeps '.' as the decimal separator, matching the
                    // invariant parsing in ApplySaveParameter.
                    SaveParametres.Sections[1].Parametres[1].Values[i] = coef_ecart[i].ToString(CultureInfo.InvariantCulture);
                }
            }
            catch { }
            try
            {
                for (int i = 0; i < coef_bright.Length; i++)
                {
                    SaveParametres.Sections[1].Parametres[2].Values[i] = coef_bright[i].ToString(CultureInfo.InvariantCulture);
                }
            }
            catch { }
            try
            {
                SaveParametres.Sections[1].Parametres[3].Values[0] = width_tree_meter.ToString(CultureInfo.InvariantCulture);
            }
            catch { }
            try
            {
                SaveParametres.Sections[1].Parametres[4].Values[0] = Random_Gap.ToString(CultureInfo.InvariantCulture);
            }
            catch { }
            try
            {
                for (int i = 0; i < coef_bright.Length; i++)
                {
                    SaveParametres.Sections[1].Parametres[5].Values[i] = Picture_types[i];
                }
            }
            catch { }
            try
            {
                // Same repair as in ApplySaveParameter: if index 6 is missing, a GUID parameter is
                // appended and filled.
                SaveParametres.Sections[1].Parametres[6].Values[0] = default_GUID;
            }
            catch
            {
                SaveParametres.Sections[1].Parametres.Add(new Zenreza.File.Parametre("Default_GUID", "EB4AE517-06A4-4CB6-8762-9D2328BF286D"));
                SaveParametres.Sections[1].Parametres[6].Values[0] = default_GUID;
            }

            try
            {   
                // bool.ToString writes "True"/"False", which the "True" check in
                // ApplySaveParameter reads back.
                SaveParametres.Sections[1].Parametres[7].Values[0] = this.frm_setup.chkB_roughTreeEffect.Checked.ToString();
                SaveParametres.Sections[1].Parametres[7].Values[1] = this.frm_setup.chkB_Max_Brightness.Checked.ToString();
                SaveParametres.Sections[1].Parametres[7].Values[2] = this.frm_setup.chkB_limit.Checked.ToString();
                SaveParametres.Sections[1].Parametres[7].Values[3] = this.frm_setup.txtB_limit.Text;
            }
            catch
            {
                SaveParametres.Sections[1].Parametres.Add(new Zenreza.File.Parametre("CheckBox_State", "True", "True", "False", "600"));
                SaveParametres.Sections[1].Parametres[7].Values[0] = this.frm_setup.chkB_roughTreeEffect.CheckState.ToString();
                SaveParametres.Sections[1].Parametres[7].Values[1] = this.frm_setup.chkB_Max_Brightness.CheckState.ToString();
                SaveParametres.Sections[1].Parametres[7].Values[2] = this.frm_setup.chkB_limit.CheckState.ToString();
                SaveParametres.Sections[1].Parametres[7].Values[3] = this.frm_setup.txtB_limit.Text;
            }
            // A single Save at the end writes all groups, including any appended entries.
            SaveParametres.Save();
        }

        /// <summary>
        /// Mise à jour du fichier de sauvegarde des infos de la form FS9_Setup
        /// </summary>
        private void MAJFS9Setup()
        {
            // Writes the eight FS9_Setup values in their fixed positions and saves at once,
            // independent of the detection settings.
            SaveParametres.Sections[2].Parametres[0].Values[0] = class01_type.ToString();
            SaveParametres.Sections[2].Parametres[1].Values[0] = class02_type.ToString();
            SaveParametres.Sections[2].Parametres[2].Values[0] = class01_min.ToString(CultureInfo.InvariantCulture);
            SaveParametres.Sections[2].Parametres[3].Values[0] = class01_max.ToString(CultureInfo.InvariantCulture);
            SaveParametres.Sections[2].Parametres[4].Values[0] = class02_min.ToString(CultureInfo.InvariantCulture);
            SaveParametres.Sections[2].Parametres[5].Values[0] = class02_max.ToString(CultureInfo.InvariantCulture);
            SaveParametres.Sections[2].Parametres[6].Values[0] = overall.ToString(CultureInfo.InvariantCulture);
            SaveParametres.Sections[2].Parametres[7].Values[0] = prcent_class1.ToString(CultureInfo.InvariantCulture);
            SaveParametres.Save();
        }
             

        private string ParseSetup_one(string stg_en_cours)
        {
            int index_un = stg_en_cours.IndexOf("=", 0) + 1;
            string varchar = stg_en_cours.Substring(index_un, stg_en_cours.Length - index_un);
            return varchar;
        }

        private string[] ParseSetup_multi(string stg_en_cours, int nb_index)
        {
            string[] ret = new string[nb_index];

            int index_un = stg_en_cours.IndexOf("=", 0) + 1;
            int index_deux = stg_en_cours.IndexOf(",", index_un);
            int length = 0;
            int i = 0;
            while (index_deux != (stg_en_cours.Length - 1) && index_deux != -1)
            {
                length = index_deux - index_un;
                ret[i] = stg_en_cours.Substring(index_un, length);

                index_un = index_deux + 1;
                index_deux = stg_en_cours.IndexOf(",", index_un);
                i++;
            }
            length = index_deux - index_un;
            ret[i] = stg_en_cours.Substring(index_un, length);
            return ret;
        }
        
        
        /// <summary>
        /// Mise à jour des labels en regard des trackBar
        /// </summary>
        /// <param name="name"></param>
        /// <param name="index"></param>
        private void MAJ_Setup_from_value(string name, int index)
        {
            // Builds the label name from the kind and index, for example "lbl_bright_03", and
            // shows that array entry with the current culture's number format.
            string lbl_name = "lbl_" + name + "_0" + index;
            Control[] ctrl = frm_setup.Controls.Find(lbl_name, true);
            Label lbl = ctrl[0] as Label;
            if (name == "bright")
            {
                lbl.Text = coef_bright[index].ToString();
            }
            if (name == "rough")
            {
                lbl.Text = coef_ecart[index].ToString();
            }
        }
    


     /// <summary>
     /// gestion des trackBar FS9
     /// </summary>




        private void InitEvenementFS9()
        {
            // Wires Form_FS9. Combo changes store class types at once, Scroll keeps min ≤ max and
            // updates labels, and MouseUp copies all six slider values into the fields.
            frm_fs9.cmB_vegclass1.SelectedIndexChanged += new EventHandler(cmB_vegclass_SelectedIndexChanged); 
            frm_fs9.cmB_vegclass2.SelectedIndexChanged += new EventHandler(cmB_vegclass_SelectedIndexChanged); 

            // All six sliders share one Scroll handler that tells them apart by the sender's name.
            frm_fs9.trkB_class01_min.Scroll += new EventHandler(trkB_Scroll);
            frm_fs9.trkB_class01_max.Scroll += new EventHandler(trkB_Scroll);
            frm_fs9.trkB_class02_min.Scroll += new EventHandler(trkB_Scroll);
            frm_fs9.trkB_class02_max.Scroll += new EventHandler(trkB_Scroll);
            frm_fs9.trkB_overall.Scroll += new EventHandler(trkB_Scroll);
            frm_fs9.trkB_relative.Scroll += new EventHandler(trkB_Scroll);

            // The fields are updated only on mouse release, and all six are read together from the
            // sliders.
            frm_fs9.trkB_class01_min.MouseUp += new MouseEventHandler(trkB_MouseUp);
            frm_fs9.trkB_class01_max.MouseUp += new MouseEventHandler(trkB_MouseUp);
            frm_fs9.trkB_class02_min.MouseUp += new MouseEventHandler(trkB_MouseUp);
            frm_fs9.trkB_class02_max.MouseUp += new MouseEventHandler(trkB_MouseUp);
            frm_fs9.trkB_overall.MouseUp += new MouseEventHandler(trkB_MouseUp);
            frm_fs9.trkB_relative.MouseUp += new MouseEventHandler(trkB_MouseUp);


            // As with the setup form, a user close becomes a hide.
            frm_fs9.FormClosing += new FormClosingEventHandler(frm_fs9_FormClosing);

            // Only this button persists FS9 settings; slider and combo changes alone live in
            // memory until then.
            frm_fs9.btn_save_fs9.Click += new EventHandler(btn_save_fs9_Click);
        }

        private void btn_save_fs9_Click(object sender, EventArgs e)
        {
            // Saves the FS9 section with the current field values.
            MAJFS9Setup();
        }

        private void cmB_vegclass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both types are reread whichever combo changed. The selected index is stored as the
            // class type.
            class01_type = frm_fs9.cmB_vegclass1.SelectedIndex;
            class02_type = frm_fs9.cmB_vegclass2.SelectedIndex;
        }

        private void frm_fs9_FormClosing(object sender, FormClosingEventArgs e)
        {
           // Same close-to-hide pattern as frm_setup_FormClosing.
           if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
            frm_fs9.Hide();
        }

        private void trkB_MouseUp(object sender, EventArgs e)
        {
            // Sliders hold hundredths: a value of 171 becomes 1.71. The overall and relative
            // sliders become fractions the same way, for example 71 becomes 0.71.
            class01_min = (float)frm_fs9.trkB_class01_min.Value / 100;
            class02_min = (float)frm_fs9.trkB_class02_min.Value / 100;
            class01_max = (float)frm_fs9.trkB_class01_max.Value / 100;
            class02_max = (float)frm_fs9.trkB_class02_max.Value / 100;

            overall = (float)frm_fs9.trkB_overall.Value / 100;
            prcent_class1 = (float)frm_fs9.trkB_relative.Value / 100;
        }

        /// <summary>
        /// met à jour les labels des controles trackbars
        /// </summary>
        private void FS9_MAJ_label()
        {
            // Height labels show the slider value divided by 100, matching the fields.
            frm_fs9.lbl_class01_max.Text = ((float)frm_fs9.trkB_class01_max.Value/100).ToString();
            frm_fs9.lbl_class02_max.Text = ((float)frm_fs9.trkB_class02_max.Value / 100).ToString();
            frm_fs9.lbl_class01_min.Text = ((float)frm_fs9.trkB_class01_min.Value / 100).ToString();
            frm_fs9.lbl_class02_min.Text = ((float)frm_fs9.trkB_class02_min.Value / 100).ToString();

            // The overall label shows the raw slider value, not the fraction stored in the field.
            frm_fs9.lbl_overall.Text = frm_fs9.trkB_overall.Value.ToString();
            // The two class shares always add up to 100: a relative value of 71 shows "Class01:
            // 71" and "Class02: 29".
            frm_fs9.lbl_relative_01.Text = "Class01: " + frm_fs9.trkB_relative.Value;
            frm_fs9.lbl_relative_02.Text = "Class02: " + (100 - frm_fs9.trkB_relative.Value);
        }

       private void FS9_MAJ_trackBar()
        {
            // The class type is used as an item index, so a stored type outside the combo's item
            // range throws.
            frm_fs9.cmB_vegclass1.SelectedItem = frm_fs9.cmB_vegclass1.Items[class01_type];
            // Fields × 100 back into slider units: 1.71 becomes 171. Setting Value in code throws
            // when the result falls outside the slider's range.
            frm_fs9.trkB_class01_min.Value = (int)(class01_min * 100);
            frm_fs9.trkB_class02_min.Value = (int)(class02_min * 100);

            frm_fs9.cmB_vegclass2.SelectedItem = frm_fs9.cmB_vegclass2.Items[class02_type];
            frm_fs9.trkB_class01_max.Value = (int)(class01_max * 100);
            frm_fs9.trkB_class02_max.Value = (int)(class02_max * 100);

            // overall and prcent_class1 are fractions, so 0.42 sets the slider to 42.
            frm_fs9.trkB_overall.Value = (int)(overall * 100);

            frm_fs9.trkB_relative.Value = (int)(prcent_class1 * 100);
        }

        private void trkB_Scroll(object sender, EventArgs e)
        {
            // Keeps min ≤ max for each class by moving the slider the user did not drag. Dragging
            // class01_max down to 150 while class01_min is 171 pulls min down to 150; dragging min
            // above max pushes max up to match.
            if ((sender as TrackBar).Name == "trkB_class01_max" && frm_fs9.trkB_class01_max.Value < frm_fs9.trkB_class01_min.Value) 
            {
                frm_fs9.trkB_class01_min.Value = frm_fs9.trkB_class01_max.Value;
            }
            if ((sender as TrackBar).Name == "trkB_class01_min" && frm_fs9.trkB_class01_max.Value < frm_fs9.trkB_class01_min.Value)
            {
                frm_fs9.trkB_class01_max.Value = frm_fs9.trkB_class01_min.Value;
            }
            if ((sender as TrackBar).Name == "trkB_class02_max" && frm_fs9.trkB_class02_max.Value < frm_fs9.trkB_class02_min.Value) 
            {
                frm_fs9.trkB_class02_min.Value = frm_fs9.trkB_class02_max.Value;
            }
            if ((sender as TrackBar).Name == "trkB_class02_min" && frm_fs9.trkB_class02_max.Value < frm_fs9.trkB_class02_min.Value)
            {
                frm_fs9.trkB_class02_max.Value = frm_fs9.trkB_class02_min.Value;
            }

            // Labels are refreshed at each scroll step; the fields themselves change only on
            // MouseUp.
            FS9_MAJ_label();   
        }

        private void InitFS9()
        {
            // Sliders first, then labels, since the labels are computed from slider values.
            FS9_MAJ_trackBar();
            FS9_MAJ_label();
        }

        /// <summary>
        /// lecture du fichier de sauvegarde des parametres FS9
        /// </summary>
        private void LoadFS9()
        {
            if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\FS9config.ini"))
            {
                string[] Lignes = System.IO.File.ReadAllLines(System.Windows.Forms.Application.StartupPath + "\\FS9config.ini");
                foreach (string ligne_en_cours in Lignes)
                {
                    if (ligne_en_cours.IndexOf("CLASS_01_TYPE", 0) != -1)
                    {
                        int.TryParse(ParseSetup_one(ligne_en_cours), out class01_type);
                    }
                    if (ligne_en_cours.IndexOf("CLASS_01_MAX", 0) != -1)
                    {
                        double.TryParse(ParseSetup_one(ligne_en_cours), out class01_max);
                    }
                    if (ligne_en_cours.IndexOf("CLASS_01_MIN", 0) != -1)
                    {
                        double.TryParse(ParseSetup_one(ligne_en_cours), out class01_min);
                    }
                    if (ligne_en_cours.IndexOf("CLASS_02_TYPE", 0) != -1)
                    {
                        int.TryParse(ParseSetup_one(ligne_en_cours), out class02_type);
                    }
                    if (ligne_en_cours.IndexOf("CLASS_02_MAX", 0) != -1)
                    {
                        double.TryParse(ParseSetup_one(ligne_en_cours), out class02_max);
                    }
                    if (ligne_en_cours.IndexOf("CLASS_02_MIN", 0) != -1)
                    {
                        double.TryParse(ParseSetup_one(ligne_en_cours), out class02_min);
                    }
                    if (ligne_en_cours.IndexOf("DENSITY_MAX", 0) != -1)
                    {
                        float.TryParse(ParseSetup_one(ligne_en_cours), out overall);
                    }
                    if (ligne_en_cours.IndexOf("DENSITY_CLASS1", 0) != -1)
                    {
                        float.TryParse(ParseSetup_one(ligne_en_cours), out prcent_class1);
                    }
                }
            }
        }
         
         /// <summary>
        /// Chargement de l'image BMP ou TGA vers bitmap
        /// </summary>
        /// <param name="path"></param>
        private Bitmap GetBitmapFromFile(string path)
        {
            // Picks the loader by file name: a name containing ".tga" (lower case) goes to
            // TGALoader and everything else to AllTextureLoader. Either way the result's Image is
            // cast to Bitmap.
            TextureImage textureImage;
            if (path.IndexOf(".tga", 0) != -1)
            {
                textureImage = new TGALoader().Read(path);
            }
            else
            {
                textureImage = new AllTextureLoader().Read(path);
            }
            return (Bitmap)textureImage.Image;
        }
           

        private void CreatAGNObject()
        {
            AGN_objet possible = new AGN_objet();
            possible.AGNGenericBuildingTexture = "Default";
            possible.AGNRowHouseTexture = "Default";
            possible.BuildingHeight.A = "1";
            possible.BuildingHeight.B = "0";
            possible.BuildingHeight.C = "0";
            possible.BuildingHeight.D = "0";
            possible.Variant = "0";
            possible.VegetationClasses.A = class01_type.ToString();
            possible.VegetationClasses.B = class02_type.ToString();
            possible.VegetationDensity.A = overall.ToString();
            possible.VegetationDensity.B = prcent_class1.ToString();
            possible.VegetationHeights.A = class01_min.ToString();
            possible.VegetationHeights.B = class02_min.ToString();
            possible.VegetationHeights.C = class01_max.ToString();
            possible.VegetationHeights.D = class02_max.ToString();
            possible.Location = num_dalle_en_cours;

            possible.list_RectangularVegetation = bitmap_tab_en_cours.GetAGNRectVeget_from_ListCaseValid("EB4AE517-06A4-4CB6-8762-9D2328BF286D", Random_Gap);
            if (rdB_FSX.Checked)
            {
                possible.Write2txt(System.Windows.Forms.Application.StartupPath + "\\work\\" , "FSX");
                txt2AGN_convert_FSX("work\\" + num_dalle_en_cours + "an.txt");    
            }
            if (rdB_FS9.Checked)
            {
                possible.Write2txt(System.Windows.Forms.Application.StartupPath + "\\work\\" , "FSX");
                txt2AGN_convert_FS9("work\\" + num_dalle_en_cours + "an.txt");    
            }
            possible.Dispose();
            previewed = false;
        }

        private void CreatAGNObject_Dll()
        {
            // Builds one AGN tile in memory for the current image and encodes it. The tile name
            // becomes the LOD, and building settings are fixed with every building in the 1–2
            // floor band.
            AGNTile ag = new AGNTile();
            ag.LOD = num_dalle_en_cours;
            ag.GenericBuildingTexture = "Default";
            ag.RowHouseTexture = "Default";
            ag.Variant = 0;
            ag.Percentage12Floor = 1;
            ag.Percentage35Floor = 0;
            ag.Percentage68Floor = 0;
            ag.Percentage912Floor = 0;
            ag.VegetationClass1 = class01_type;
            ag.VegetationClass2 = class02_type;
            ag.VegetationClass1MinHeight = class01_min;
            ag.VegetationClass2MinHeight = class02_min;
            ag.VegetationClass1MaxHeight = class01_max;
            ag.VegetationClass2MaxHeight = class02_max;
            ag.MaximumVegetationDensity = overall;
            ag.PercentageVegetationClass1 = prcent_class1;

            // Takes the valid cases from the current table, so MajCalculs must have run for this
            // image first; otherwise the table is null or still holds the unfiltered list.
            List<AGNRectangularVegetation> list = bitmap_tab_en_cours.GetDLL_AGNRectVeget_from_ListCaseValid(default_GUID, Random_Gap);
            foreach (AGNRectangularVegetation agn_rect in list)
            {
                ag.AddObject(agn_rect);
            }
            // rdB_FSX and rdB_FS9 share panel1, so one radio button is unchecked whenever the
            // other is checked, and a file is written in only one format. Both encoders write into
            // StartupPath\results.
            if (rdB_FSX.Checked)
            {
                AGNEncoderX encoder = new AGNEncoderX();
                encoder.Encode(ag, System.Windows.Forms.Application.StartupPath + "\\results");
            }
            if (rdB_FS9.Checked)
            {
                AGNEncoder9 encod = new AGNEncoder9();
                encod.Encode(ag, System.Windows.Forms.Application.StartupPath + "\\results");
            }
            // Clears the unsaved-result flag so that changing image does not ask to save a tile
            // that was just written.
            previewed = false;
        }

        /// <summary>
        /// Conversion du fichier txt généré pour Flightsim
        /// </summary>
        private void txt2AGN_convert_FSX(string nom_fichier_txt)
        {
            string dossier_txt2agn = System.Windows.Forms.Application.StartupPath;
            string dossier_work = dossier_txt2agn;
            string dossier_results = dossier_txt2agn + "\\results";

            if (!File.Exists(dossier_txt2agn + "\\" + nom_fichier_txt))
            {
                Refresh();
                return;
            }

            //https://www.daniweb.com/programming/software-development/threads/162475/run-cmd-exe-and-pass-commands-in-c
            //https://www.daniweb.com/programming/software-development/code/216702/start-a-process-and-redirectstandardoutput-c
            // convertisseur D:\\EXTRACT\\WORK D:\\EXTRACT\\RESULT
            Process p = new Process();

            p.StartInfo.FileName = "txt2agnx.exe";

            p.StartInfo.Arguments = "\"" + dossier_work + "\\" + nom_fichier_txt + "\" \"" + dossier_results + "\"";
            p.StartInfo.RedirectStandardOutput = false;
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();
            //https://msdn.microsoft.com/en-us/library/fb4aw7b8(v=vs.90).aspx
            p.WaitForExit();
            p.Close();
            p.Dispose();
            //Deletion of txt file
            File.Delete(dossier_work + "\\" + nom_fichier_txt);
        }

        /// <summary>
        /// Conversion du fichier txt généré pour FS2004
        /// </summary>
        private void txt2AGN_convert_FS9(string nom_fichier_txt)
        {
            ///Conversion du .txt en .agn via l'extérieur  
            string dossier_txt2agn = System.Windows.Forms.Application.StartupPath;
            string dossier_work = dossier_txt2agn;
            string dossier_results = dossier_txt2agn + "\\results";

            if (!File.Exists(dossier_txt2agn + "\\" + nom_fichier_txt))
            {
                Refresh();
                return;
            }

            //https://www.daniweb.com/programming/software-development/threads/162475/run-cmd-exe-and-pass-commands-in-c
            //https://www.daniweb.com/programming/software-development/code/216702/start-a-process-and-redirectstandardoutput-c
            // convertisseur D:\\EXTRACT\\WORK D:\\EXTRACT\\RESULT
            Process p = new Process();

            p.StartInfo.FileName = "txt2agn9.exe";

            p.StartInfo.Arguments = "\"" + dossier_work + "\\" + nom_fichier_txt + "\" \"" + dossier_results + "\"";
            p.StartInfo.RedirectStandardOutput = false;
            p.StartInfo.UseShellExecute = true;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();
            //https://msdn.microsoft.com/en-us/library/fb4aw7b8(v=vs.90).aspx
            p.WaitForExit();
            p.Close();
            p.Dispose();
            //Deletion of txt file
            File.Delete(dossier_work + "\\" + nom_fichier_txt);
        }

        private void MajLabelPicture()
        {
            // Shows the new image's tile name and pixel size and clears the detection labels until
            // MajCalculs fills them again.
            lbl_pict_name.Text = num_dalle_en_cours;
            lbl_pict_size.Text = bmp_en_cours_safe.Width + "x" + bmp_en_cours_safe.Height;
            lbl_pict_bright_max.Text = "";
            lbl_pict_brightness.Text = "";
            lbl_pict_rough_max.Text = "";
            lbl_pict_Type.Text = "";
            // Both mask boxes are reset to a gray image the size of the source picture.
            ClearPicturebox(pictureBox_bright);
            ClearPicturebox(pictureBox_rough);
        }

        private void ClearPicturebox(PictureBox pictB)
        {
            // Clones the source so the gray placeholder has the source's size and pixel format,
            // then paints it all gray. The Graphics is disposed; the clone becomes the PictureBox
            // image.
            Bitmap bmp_tampon = (Bitmap)bmp_en_cours_safe.Clone();
            Graphics g_bmp_tampon = Graphics.FromImage(bmp_tampon);
            g_bmp_tampon.Clear(Color.Gray);
            pictB.Image = bmp_tampon;
            g_bmp_tampon.Dispose();
        }

        private void AskSaveFile()
        {
            // Answering Yes encodes the pending result before the caller moves on; No drops it.
            DialogResult dr = MessageBox.Show("Would you like to save your change ?", "WelvoNex", MessageBoxButtons.YesNo);
            if (dr == DialogResult.Yes)
            {
                CreatAGNObject_Dll();
            }
        }

        private void listB_files_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing the selection raises this event with nothing selected, so it returns early.
            if (listB_files.SelectedIndices.Count < 1)
                return;
            // If the previous image had a result that was not saved, the user is asked before that
            // result is replaced.
            if (this.previewed)
                AskSaveFile();
            previewed = false;
            // The list box is filled in the same order as list_en_cours, so its index addresses
            // the path list directly.
            index_fichier = listB_files.SelectedIndices[0];
            LoadNewImage(index_fichier, list_en_cours);
            // With automatic detection on, the full detection runs as soon as a file is picked;
            // otherwise the user clicks Preview.
            if ( chkB_pict_detection_auto.Checked)
            {
                NewTreeDetection();
            }
        }

        private void LoadNewImage(int index_fichier, List<string> list_fichier)
        {
            //vide la liste de case pour retour à 0 lors d'un nouveau changement de ficheir, doit être recréé par create.
            bitmap_tab_en_cours = null;

            // The parameters let the batch load from list_en_cours_selected while the list box
            // handler loads from list_en_cours.
            FileInfo fichier_en_cours = new FileInfo(list_fichier[index_fichier]);

            //Création d'une image safe pour permettre panZoom et dessin
            // une image type "tampon" issu de l'image d'origine mais permettant toute manipulation
            bmp_en_cours_safe = GetBitmapFromFile(list_fichier[index_fichier]);
            
            

            //Trouve le nom de la dalle utilisé en fonction du fichier image
            if (fichier_en_cours.Name.IndexOf("Area_", 0) != -1)
            {
                // File names containing "Area_" carry coordinates, which GetnumdalleFromFstileName
                // turns into a tile name.
                num_dalle_en_cours = GetnumdalleFromFstileName(fichier_en_cours.Name);
            }
            else
            {
                // Other names drop their last six characters: a 20-character name keeps its first
                // 14.
                num_dalle_en_cours = fichier_en_cours.Name;
                num_dalle_en_cours = num_dalle_en_cours.Substring(0, num_dalle_en_cours.Length - 6);
            }
            // With preview off the image is still loaded for detection, but the picture boxes and
            // labels are left as they were.
            if (chkB_preview.Checked)
            {
                pictureBox_preview.Image = (Bitmap)bmp_en_cours_safe.Clone();
                MajLabelPicture();
            }
            // Removes the type highlight left on the setup form by the previous image.
            ResetTrackbarColor();
        }

        /// <summary>
        /// Lecture du contenu de l'image pour calcul des arbres
        /// </summary>
        /// <param name="bitmap"></param>
        private void AnalyseContenu(Bitmap bitmap)
        {
            int nbre_case_X =0;
            int nbre_case_Y=0;
            float Seuil_eclairage_max= 0;
            float Seuil_eclairage_min = 0;
            float Seuil_pcent_pix_valid = 0;

            int case_width = bitmap.Width / nbre_case_X;
            int case_height = bitmap.Height / nbre_case_Y;
            float ret=GetPourcentPixelValidCase(bitmap,Seuil_eclairage_max,Seuil_eclairage_min,case_width,case_height);
        }

        /// <summary>
        /// retourne le pourcentage de pixels de la case dont la luminosité est comprise entre les seuils
        /// </summary>
        /// <param name="bitmap"></param>
        /// <param name="Seuil_lumi_max"></param>
        /// <param name="Seuil_lumi_min"></param>
        /// <param name="case_width"></param>
        /// <param name="case_height"></param>
        private float GetPourcentPixelValidCase(Bitmap bitmap,float Seuil_lumi_max, float Seuil_lumi_min, int case_width, int case_height)
        {
            int pixel_valid = 0;
            float pcent_valid = 0;
            int nb_pixel_case = case_width * case_height;
            ////////
            /// attention pixel_height  renseigné en premier signifie que c'est le nbre de colonne et non de ligne
            ////////
            float[][] luminance = new float[][]
            { 
                new float[case_width],
                new float[case_height],
            };
            for (int i = 0; i < case_width; i++)
            {
                for (int j = 0; j < case_height; j++)
                {
                    Color pix = bitmap.GetPixel(i, j);
                    float luminosity = pix.GetBrightness();
                    if ((luminosity >= Seuil_lumi_min) && (luminosity <= Seuil_lumi_max))
                    {
                        pixel_valid++;
                    }
                    luminance[i][j] = luminosity;
                }
            }
            pcent_valid = ((pixel_valid * 100) / nb_pixel_case);
            return pcent_valid;
        }




        /// <summary>
        /// Rebuilds the case table from the current image, divides it into cases, then filters and
        /// shows them. The three steps depend on each other and must run in this order.
        /// </summary>
        private void NewTreeDetection()
        {

            //Cration de l'objet avec toutes les cases merdiflingue spral brillante!
            CreateImageTable();
            Fillcase();
            MajCalculs();
        }
        
        private void CreateImageTable()
        {
            // A new table replaces any previous one, so earlier filtering results are discarded.
            bitmap_tab_en_cours = new BitmapTables(bmp_en_cours_safe);
        }

        private void Fillcase()
        {
            // Passes the tree width as both case dimensions and the tile's metre width as both
            // tile dimensions.
            bitmap_tab_en_cours.FillCaseTable(width_tree_meter, width_tree_meter, AGN_width_meter, AGN_width_meter);
        }
       
        private void DrawCasesValid(PictureBox pictB, List<BitmapCase> list_case_valid, float random_Gap )
        {
            //Création du shift pour disperser les arbre afin d'éviter les effets de quadrillage
            float factor = 0;
            if (random_Gap != 0)
            {
                factor = list_case_valid[0].width * Random_Gap;
            }
            Random rnd = new Random();
            Graphics g = Graphics.FromImage(pictB.Image);
            SolidBrush sb = new SolidBrush(Color.GreenYellow);
            Pen p = new Pen(sb);
            foreach (BitmapCase cap in list_case_valid)
            {
                //Creation des decalages random
                float shiftX = rnd.Next(-100, 100) / 100f * factor;
                float shiftY = rnd.Next(-100, 100) / 100f * factor;
                g.DrawRectangle(p, new Rectangle((int)(cap.X1+shiftX), (int)(cap.Y1+shiftY), cap.width, cap.height));
            }
            g.Dispose();
            pictB.Refresh();
        }


        private void MajCalculs()
        {
            // Recomputes which cases are kept for the current table and, with preview on, draws
            // the intermediate masks and final cases. Mask boxes start from a fresh copy of the
            // image and a WhiteSmoke sheet of the same size and pixel format, so earlier drawings
            // never pile up.
            if (chkB_preview.Checked)
            {
                this.pictureBox_preview.Image = (Bitmap)bmp_en_cours_safe.Clone();
                ///Création des boitier blanch ainsi que des solid blanc pour les dessins
                Bitmap bmp_tampon = new Bitmap(bmp_en_cours_safe.Width, bmp_en_cours_safe.Height, bmp_en_cours_safe.PixelFormat);
                // The Graphics is released before the bitmap is cloned, and each PictureBox gets
                // its own clone so the two masks are drawn separately.
                Graphics g_bmp_tampon = Graphics.FromImage(bmp_tampon);
                g_bmp_tampon.Clear(Color.WhiteSmoke);
                g_bmp_tampon.Dispose();

                pictureBox_bright.Image = (Bitmap)bmp_tampon.Clone();
                pictureBox_rough.Image = (Bitmap)bmp_tampon.Clone();
                bmp_tampon.Dispose();
            }
            // Sets the table's type index from the thresholds first; the two level values below
            // are computed from the coefficient arrays with the same thresholds.
            bitmap_tab_en_cours.GetIndexType(threshold_bright);
            bitmap_tab_en_cours.Setup_Bright_max = bitmap_tab_en_cours.getBrightMaxFromImageLevel(coef_bright, threshold_bright);
            // Threshold_Ecart (25) is passed as a fixed extra argument.
            bitmap_tab_en_cours.Setup_Ecart_min = bitmap_tab_en_cours.getEcartMiniFromImageLevel(coef_ecart, threshold_bright, Threshold_Ecart);

            if (chkB_preview.Checked)
            {
                ///On remplit la liste des cases valide avec V false et V true pour
                /// afficher les calculs seulement
                // Affiche la liste grisée pour le critère de brightness
                bitmap_tab_en_cours.FillListCaseValid(false, true);
                // The flag pairs used here mirror the final call below, where the first flag
                // follows chkB_roughTreeEffect and the second follows chkB_Max_Brightness. Each
                // mask box therefore shows the result with one of the two options on.
                bitmap_tab_en_cours.DrawCasesValid(pictureBox_bright, 0f, Color.Black, true);

                //Affiche la liste grisée pour le critère d'ecart type
                bitmap_tab_en_cours.FillListCaseValid(true, false);
                // The table's valid list is refilled with the other flag combination before
                // drawing the roughness mask.
                bitmap_tab_en_cours.DrawCasesValid(pictureBox_rough, 0f, Color.Black, true);
            }

            // The final valid list uses the user's checkbox choices. It is the list that gets
            // counted, drawn and encoded.
            bitmap_tab_en_cours.FillListCaseValid(frm_setup.chkB_roughTreeEffect.Checked, frm_setup.chkB_Max_Brightness.Checked);

            //V07: Apply limit nb tree in image
            if (this.frm_setup.chkB_limit.Checked && uint.TryParse(this.frm_setup.txtB_limit.Text, out uint limit) && limit > 0)
            {
                // The limit applies only when the box is checked and its text parses to a positive
                // whole number. The valid cases are shuffled by random keys and the first nb are
                // kept; with fewer cases than nb, all are kept in random order.
                System.Random rnd = new Random();
                int nb = int.Parse(this.frm_setup.txtB_limit.Text);
                // A new Random per run means a different subset each time MajCalculs runs, so
                // rerunning the preview can change which cases are encoded.
                bitmap_tab_en_cours.list_Case_valid = bitmap_tab_en_cours.list_Case_valid.OrderBy(x => rnd.Next()).Take(nb).ToList();
            }

            if (chkB_preview.Checked)
            {
                ///Affichage des cases valides dans picture box 1
                bitmap_tab_en_cours.DrawCasesValid(pictureBox_preview, Random_Gap, Color.GreenYellow, false);

                // change the colour of the associate trackbar
                ChangeTrackBarColor(bitmap_tab_en_cours.Index);

            }

            ////Afichage des sommes: bright + rough
            float Moyenne_Luminance = (bitmap_tab_en_cours.Level30_50_70[0] + bitmap_tab_en_cours.Level30_50_70[1] + bitmap_tab_en_cours.Level30_50_70[2]) / 3f;

            // The shown brightness is the mean of the first three Level30_50_70 values, rounded to
            // a whole number.
            lbl_pict_brightness.Text = Math.Round(Moyenne_Luminance, 0).ToString();
            // Index selects one of the ten type names, so it must stay within 0–9.
            lbl_pict_Type.Text = Picture_types[bitmap_tab_en_cours.Index];
            lbl_pict_bright_max.Text = bitmap_tab_en_cours.Setup_Bright_max.ToString();
            lbl_pict_rough_max.Text = bitmap_tab_en_cours.Setup_Ecart_min.ToString();
            // Shows how many cases will be written, after the optional limit.
            lbl_nb_poly.Text = bitmap_tab_en_cours.list_Case_valid.Count.ToString();
            // Marks the result as not yet saved, so changing image or folder asks first.
            previewed = true;

        }

       
        /// <summary>
        /// Marks the type the current image fell into: both sliders at that index get a light
        /// background, and the matching type label turns red. The label's colour and name are kept
        /// so ResetTrackbarColor can restore them.
        /// </summary>
        private void ChangeTrackBarColor(int index_type)
        {
            //Degrade le controle précédent
            TrackBar trkB_bright = (TrackBar)(frm_setup.Controls.Find("trkB_bright_0" + index_type, true))[0];
            trkB_bright.BackColor = SystemColors.ControlLight;
            TrackBar trkB_rough = (TrackBar)(frm_setup.Controls.Find("trkB_rough_0" + index_type, true))[0];
            trkB_rough.BackColor = SystemColors.ControlLight;

            //// on colorie le label correspondant
            Label lbl_type = (Label)(frm_setup.Controls.Find("lbl_type_0" + index_type, true))[0];
            old_type_color = lbl_type.ForeColor;
            old_type_name = "lbl_type_0" + index_type;
            lbl_type.ForeColor = Color.Red;
        }

        private void ResetTrackbarColor()
        {
            // Resets only trackbars that sit directly inside the setup form's control named
            // "panel1", to the default Control colour.
            foreach (Control ctrl in frm_setup.Controls)
            {
                if (ctrl.Name == "panel1")
                {
                    foreach (Control ctr in ctrl.Controls)
                    {
                        if (ctr.GetType().Name.ToLower() == "trackbar")
                        {
                            TrackBar trkb = (TrackBar)ctr;
                            trkb.BackColor = System.Drawing.SystemColors.Control;
                        }

                    }
                }
            }
            // The name is null until the first highlight, so the label restore is skipped at
            // startup.
            if (old_type_name != null)
            {
                Label lbl_old = (Label)(frm_setup.Controls.Find(old_type_name, true))[0];
                lbl_old.ForeColor = old_type_color;
            }
        }

        private string GetTimeRemaining(DateTime dt_now, DateTime dt_old, int nb_file_to_workon)
        {
            // Estimates the time left as the last interval multiplied by the files left. The
            // seconds are truncated before multiplying: an interval of 12.7 s with 9 files left
            // gives 12 × 9 = 108 s.
            TimeSpan dif1 = dt_now.Subtract(dt_old);
            // Rebuilding the TimeSpan from whole seconds lets Days, Hours, Minutes and Seconds
            // split the product.
            dif1 = new TimeSpan(0, 0, 0, (int)dif1.TotalSeconds * nb_file_to_workon);
            string ret = "";
            if (dif1.Days > 0)
            {
                ret += dif1.Days + "Days ";
            }
            if (dif1.Hours > 0)
            {
                ret += dif1.Hours + "h ";
            }
            if (dif1.Minutes > 0)
            {
                ret += dif1.Minutes + "min ";
            }
            // Seconds appear only when the whole estimate is under a minute: 108 s gives "1min "
            // and 45 s gives "45sec". A zero estimate returns an empty string.
            if ((dif1.TotalSeconds < 60) && dif1.Seconds > 0)
            {
                ret += dif1.Seconds + "sec";
            }
            return ret;
        }

        /// <summary>
        /// Retourne la liste des numéros des dalles présent dans le kml selectionné
        /// </summary>
        /// <param name="chem_kml"></param>
        /// <returns></returns>
        public List<string> GetListNumDalleInPoly(string chem_kml)
        {
            // Lets the user pick polygons from the KML, collects the tiles each polygon covers,
            // turns each tile point into a tile name and returns the names sorted with repeats
            // removed. It returns an empty list when the file does not exist and null when no
            // polygon comes back.
            List<string> ret_num_dalle = new List<string>();
            if (File.Exists(chem_kml))
            {
                Poly_kml_group pk_group = new Poly_kml_group();
                OpenKMLDialog openDialog = new OpenKMLDialog(chem_kml);
                // The dialog is modal; its polygons are used only when it returns OK.
                openDialog.ShowDialog();
                if (openDialog.DialogResult == DialogResult.OK)
                {
                    pk_group = openDialog.Polys_retour;
                }
                if (pk_group.Poly_kml.Count < 1)
                    return null;

                List<AGN_Polygon> agn_Poly_list = new List<AGN_Polygon>();
                foreach (Poly_kml pk_en_cours in pk_group.Poly_kml)
                {
                    // Each KML polygon becomes an AGN_Polygon in the "geo" mode before its tiles
                    // are listed.
                    AGN_Polygon agn_en_cours = new AGN_Polygon(pk_en_cours.GetListPoint(), "geo");
                    agn_Poly_list.Add(agn_en_cours);
                }

                List<PointF> list_num_en_cours = new List<PointF>();
                foreach (AGN_Polygon agn_en_cours in agn_Poly_list)
                {
                    List<PointF> tampon = agn_en_cours.Get_list_Tiles_in_precis();
                    foreach(PointF p in tampon)
                    {
                        list_num_en_cours.Add(p);
                    }
                }

                foreach (PointF pf in list_num_en_cours)
                {

                    // Each point stores longitude in X and latitude in Y, which is why Y is passed
                    // as the latitude.
                    Zenreza.AGNLocation.AGN_location loc = new Zenreza.AGNLocation.AGN_location(new Zenreza.AGNLocation.Coordinates(pf.Y, "Latitude"), new Zenreza.AGNLocation.Coordinates(pf.X, "Longitude"));
                    string num_dalle = loc.numDalletostring();
                    ret_num_dalle.Add(num_dalle);
                }
                pk_group.Poly_kml.Clear();
                pk_group = null;
                openDialog.Close();
                openDialog.Dispose();
            }
            // After sorting, equal names sit next to each other, so comparing each name with the
            // last one kept removes the repeats.
            ret_num_dalle.Sort();
            List<string> ret2 = new List<string>();
            string exclu = "vide";
            for (int i = 0; i < ret_num_dalle.Count; i++)
            {
                // A name is kept only if it does not contain the last kept name; the start value
                // "vide" lets the first name through.
                if (ret_num_dalle[i].IndexOf(exclu) == -1)
                {
                    ret2.Add(ret_num_dalle[i]);
                    exclu = ret_num_dalle[i];
                }
            }
            return ret2;
        }

        private string GetKmlPath()
        {
            // Returns the chosen KML or KMZ path, or an empty string when the dialog is cancelled,
            // which the caller treats as "no file".
            string retour = "";
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            openFileDialog1.Filter = "kml files (*.kml)|*.kml|kmz files (*.kmz)|*.kmz|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Choose .kml / .kmz file for selection";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                retour = openFileDialog1.FileName;
            }
            return retour;
        }
       
        private string GetnumdalleFromFstileName( string FSearthtile_filename)
        {
            // Reads the corner coordinates from an "Area_" file name and returns the name of the
            // tile that contains them. It returns an empty string when "Area_" is absent.
            string num_dalle = "";
            //ex  3dSu1_Area_N43E000_S41E002_008_00_18_51.jpg
            ////prendre le bout entre le 4eme "_" et l'extension
            if (FSearthtile_filename.IndexOf("Area_", 0) == -1)
            {
                return num_dalle;
            }
            //Avec les avec infos issus du fichier envoyé par flightsim
            string hemisph_Lat = "";
            double lat1_deg;
            double lat1_min;
            double lat1_sec;
            string hemisph_Lon = "";
            double lon1_deg;
            double lon1_min;
            double lon1_sec;

            //shemisph + Lat en premier
            int index_en_cours = 0;
            // Moves to the character just after the third underscore, where the latitude part
            // starts.
            for (int i = 0; i < 3; i++)
            {
                index_en_cours = FSearthtile_filename.IndexOf("_", index_en_cours) + 1;
            }
            // Fixed-width layout from here: one hemisphere letter, three degree digits, two minute
            // digits, then four second digits.
            hemisph_Lat = FSearthtile_filename.Substring(index_en_cours, 1);
            index_en_cours += 1;

            //Lat en degré
            lat1_deg = double.Parse(FSearthtile_filename.Substring(index_en_cours, 3));
            index_en_cours += 3;
            //Lat en minutes
            lat1_min = double.Parse(FSearthtile_filename.Substring(index_en_cours, 2));
            index_en_cours += 2;
            //Lat en seconde
            string lat_sec_res = FSearthtile_filename.Substring(index_en_cours, 2);
            // The four second digits are split as two whole and two decimal digits, so "1234"
            // becomes 12.34 and is parsed with a '.' separator.
            lat_sec_res += ".";
            index_en_cours += 2;
            lat_sec_res += FSearthtile_filename.Substring(index_en_cours, 2);
            lat1_sec = double.Parse(lat_sec_res, CultureInfo.InvariantCulture);

            /////REcherche du 4eme
            for (int i = 0; i <= 1; i++)
            {
                // Skips past the next two underscores to reach the longitude part, which uses the
                // same layout as the latitude.
                index_en_cours = FSearthtile_filename.IndexOf("_", index_en_cours) + 1;
            }

            //shemisp +Long
            hemisph_Lon = FSearthtile_filename.Substring(index_en_cours, 1);
            index_en_cours += 1;

            //Lon en degré
            lon1_deg = double.Parse(FSearthtile_filename.Substring(index_en_cours, 3));
            index_en_cours += 3;

            //Lon en minutes
            lon1_min = double.Parse(FSearthtile_filename.Substring(index_en_cours, 2));
            index_en_cours += 2;
            //Lon en seconde
            string lon_sec_res = FSearthtile_filename.Substring(index_en_cours, 2);
            lon_sec_res += ".";
            index_en_cours += 2;
            lon_sec_res += FSearthtile_filename.Substring(index_en_cours, 2);
            lon1_sec = double.Parse(lon_sec_res, CultureInfo.InvariantCulture);

            //Coordonnée du SO dalle
            Zenreza.AGNLocation.Coordinates lat = new Zenreza.AGNLocation.Coordinates(lat1_deg, lat1_min, lat1_sec, "latitude", hemisph_Lat);
            // Adds half of the latitude and longitude spans to the parsed corner, which moves the
            // point half a tile into the tile before its name is looked up.
            lat = new Zenreza.AGNLocation.Coordinates(lat.Decimal + cote_Lat / 2, "latitude");
            Zenreza.AGNLocation.Coordinates Long = new Zenreza.AGNLocation.Coordinates(lon1_deg, lon1_min, lon1_sec, "longitude", hemisph_Lon);
            Long = new Zenreza.AGNLocation.Coordinates(Long.Decimal + cote_Long / 2, "longitude");
            Zenreza.AGNLocation.AGN_location loc = new Zenreza.AGNLocation.AGN_location(lat, Long);
            num_dalle = loc.numDalletostring();
            return num_dalle;
        }



        /// <summary>
        /// Picks a folder, keeps the image files whose names fit the tile naming, fills the list
        /// box and the batch selection with all of them, then loads the first file. A pending
        /// result is offered for saving first.
        /// </summary>
        private void btn_folder_select_Click(object sender, EventArgs e)
        {
            if (this.previewed)
                this.AskSaveFile();
            previewed = false;
            // The dialog result is not checked; cancelling keeps the previous SelectedPath, so the
            // same folder is listed again.
            this.folderBrowserDialog1.ShowDialog();
            folder_path = folderBrowserDialog1.SelectedPath;
            this.listB_files.Items.Clear();
            this.list_en_cours.Clear();
            this.list_en_cours_selected.Clear();

            // The lists were already cleared above, so an empty path leaves the form with no files
            // loaded.
            if (folder_path.Length < 1)
                return;

            DirectoryInfo dir_en_cours = new DirectoryInfo(this.folderBrowserDialog1.SelectedPath);

            this.lbl_folder_name.Text = dir_en_cours.Name;
            this.index_fichier = 0;

            // Only top-level .bmp and .tga files are searched.
            string[] filtre = { "*.bmp", "*.tga" };
            List<string> list_test = this.listfichiers_multifiltre(folder_path, filtre);

            //effectue un tri "pif-paf" des fichiers selectionnés pour ne garder que les n°dalle_su##.bmp / .tga
            foreach (string item_en_cours in list_test)
            {
                FileInfo info = new FileInfo(item_en_cours);
                // A file qualifies when "Su" or "su" appears after position 14 of its name, or
                // when the name contains "Area_". A name meeting both tests is added twice.
                if (info.Name.IndexOf("Su", 0) > 14 || info.Name.IndexOf("su", 0) > 14)
                {
                    list_en_cours.Add(item_en_cours);
                }
                if (info.Name.IndexOf("Area_", 0) != -1)
                {
                    list_en_cours.Add(item_en_cours);
                }
            }
            ////Selection possible par kml
            list_en_cours_selected = new List<string>();
            listB_files.Items.Clear();
            // Every listed file starts out selected for the batch; the KML restriction can narrow
            // this later.
            foreach (string item_en_cours in list_en_cours)
            {
                FileInfo info = new FileInfo(item_en_cours);
                this.listB_files.Items.Add(info.Name);
                this.list_en_cours_selected.Add(item_en_cours);
            }
            // Shown as selected/total, for example "12/40".
            lbl_files_nb_selected.Text = list_en_cours_selected.Count + "/" + list_en_cours.Count;
            if (this.list_en_cours.Count > 0)
            {
                // The first file is loaded right away, and the detection runs at once when
                // auto-detection is on.
                LoadNewImage(index_fichier, list_en_cours);
                if (chkB_pict_detection_auto.Checked)
                {
                    NewTreeDetection();
                }
            }
        }






        /// <summary>
        /// Same chain as NewTreeDetection, triggered by hand.
        /// </summary>
        private void btn_pict_preview_Click(object sender, EventArgs e)
        { 
            CreateImageTable();
            Fillcase();
            MajCalculs();
        }

        /// <summary>
        /// Runs the batch over list_en_cours_selected. The same button acts as Cancel while the
        /// loop runs, because Application.DoEvents inside the loop lets its click handler run
        /// again.
        /// </summary>
        private void btn_Launch_Click(object sender, EventArgs e)
        {
            // dt_old and dt_start track the starts of processed files, so the gap between them
            // feeds the time estimate.
            DateTime dt_start = DateTime.Now;
            DateTime dt_old = dt_start;

            //si on demande l'annulation
            if (btn_Launch.Text == "Cancel")
            {
                // This branch runs inside the DoEvents call of the running loop. Yes sets the flag
                // that the loop checks once the current file is done.
                DialogResult result = MessageBox.Show("Stop Tree Detection batch ?", "Warning !", MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (result == DialogResult.Yes)
                {
                    _annuller = true;
                    //ReActivation des controles      
                    ChangeEnabledButton(this, true);
                    // Controls are re-enabled at once; the loop enables them again when it exits.
                    ChangeEnabledButton(frm_setup, true);
                    ChangeEnabledButton(frm_fs9, true);
                }
                if (result == DialogResult.No)
                {
                    _annuller = false;
                }
                return;
            }

            // The label text doubles as the "batch running" state that the preview handlers check.
            btn_Launch.Text = "Cancel";


            //Désactivation des contrôles principaux
            ChangeEnabledButton(this, false);
            // The child forms are locked too, so their settings cannot change in the middle of a
            // batch.
            ChangeEnabledButton(frm_setup, false);
            ChangeEnabledButton(frm_fs9, false);

            this.toolStripProgressBar1.Value = 0;
            toolStripLabel1.Text = "Auto Tree Detection running";
            // One progress step per selected file, skipped files included.
            this.toolStripProgressBar1.Maximum = list_en_cours_selected.Count;
            

            // Each file goes through the same steps as a manual preview and is then encoded,
            // unless an existing result is kept.
            for (int i = 0; i < list_en_cours_selected.Count; i++)
            {
                FileInfo fichier_en_cours = new FileInfo(list_en_cours_selected[i]);
                //Trouve le nom de la dalle utilisé en fonction du fichier image
                if (fichier_en_cours.Name.IndexOf("Area_", 0) != -1)
                {
                    num_dalle_en_cours = GetnumdalleFromFstileName(fichier_en_cours.Name);
                }
                else
                {
                    num_dalle_en_cours = fichier_en_cours.Name;
                    num_dalle_en_cours = num_dalle_en_cours.Substring(0, num_dalle_en_cours.Length - 6);
                }

                // Expected name of this tile's result in the results folder; whether it exists
                // decides if the user is asked and if the file is skipped.
                string txt_en_cours = num_dalle_en_cours + "an.agn";
                string chem_txt_en_cours = System.Windows.Forms.Application.StartupPath + "\\results\\" + txt_en_cours;
                //on test si un fichier existe deja et on demande si on le conserve, ATTENTION OPERATION LONGUE
                if (File.Exists(chem_txt_en_cours) && this._conserve_old == -1)
                {
                    //on demande s'il faut conserver les fichiers déjà existant
                    this._conserve_old = this.AskKeepOldFile();
                }
                   

                

                // Progress advances before the existence check, so skipped files still count.
                toolStripProgressBar1.Value += 1;
                ////Debut du travail en lui même
                if (!File.Exists(chem_txt_en_cours) || this._conserve_old == 0)
                {
                    // dt_old takes the previous start, so after this file the gap measures from
                    // the previous processed file's start to this one's. For the first file the
                    // gap is measured from the click, and is near zero unless the keep dialog was
                    // shown.
                    dt_old = dt_start;
                    dt_start = DateTime.Now;
                    // Loads by batch position from the selected list, not from the list box's
                    // list.
                    this.LoadNewImage(i, list_en_cours_selected);
                    CreateImageTable();
                    this.Fillcase();
                    MajCalculs();
                    // Encodes right after MajCalculs, so each tile gets the case list computed for
                    // that same image.
                    CreatAGNObject_Dll();

                    // For example, with 10 files and i = 0, the estimate multiplies by 9.
                    string time_remain = GetTimeRemaining(dt_start, dt_old, list_en_cours_selected.Count - 1 - i);

                    // The remaining count excludes the file just done: with 10 files and i = 0 the
                    // estimate uses 9.
                    toolStripLabel1.Text = " " + txt_en_cours + " created" + " - " + (i + 1) + "/" + list_en_cours_selected.Count + " files - " + "Remaining time: " + time_remain;
                }
                // Processes pending window messages so the status text repaints and a Cancel click
                // can get through.
                Application.DoEvents();
                if (this._annuller)
                    break;
            }
            // Restores the button label and resets the cancel flag and keep answer, so the next
            // batch starts clean.
            btn_Launch.Text = "Launch Batch Detection";
            _annuller = false;
            _conserve_old = -1;

            toolStripProgressBar1.Value = 0;
            toolStripLabel1.Text = "Operation terminated";

            ////Réactivation des controles
            ChangeEnabledButton(this, true);
            ChangeEnabledButton(frm_setup, true);
            ChangeEnabledButton(frm_fs9, true);
        }

        private void btn_setup_Click(object sender, EventArgs e)
        {
            // Toggles the setup form's visibility; the same instance is reused every time.
            if (frm_setup.Visible == false)
            {
                frm_setup.Show();
            }
            else
            {
                frm_setup.Visible = false;
            }
        }

        private void chkB_restrict_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box asks for a KML file and rebuilds the batch selection from the tiles
            // it covers. Unchecking restores all files. The count label is refreshed in both
            // cases.
            CheckBox chkb = sender as CheckBox;
            if (chkb.Checked == true)
            {
                // If the dialog is cancelled or the file is missing, the method returns with the
                // box still checked and the selection unchanged.
                string kml_path = GetKmlPath();
                ////Gerer ici l'obtention de string d'un kml toutes les dalles dans polygone
                if (!File.Exists(kml_path))
                {
                    return;
                }
                FileInfo fichier_en_cours = new FileInfo(kml_path);
                // A null or empty result also leaves the earlier selection in place.
                List<string> num_dalle_utile = GetListNumDalleInPoly(kml_path);
                if (num_dalle_utile == null || num_dalle_utile.Count < 1)
                    return;
                // The selection is rebuilt from the full folder list, so checking again with
                // another KML does not stack on top of the previous filter.
                list_en_cours_selected.Clear();
                for (int i = 0; i < list_en_cours.Count; i++)
                {
                    string chem_fichier_en_cours = list_en_cours[i];
                    for (int j = 0; j < num_dalle_utile.Count; j++)
                    {
                        //Test pour ajout ou non d'un fichier dans la liste sélectionnée par kml s'il n'était pas déjà présent
                        if (chem_fichier_en_cours.IndexOf(num_dalle_utile[j]) != -1)
                        {
                            // A path matches when it contains any tile name from the KML. In
                            // "Files In" mode a match adds the file; in "Files Out" mode a match
                            // just stops the inner loop.
                            if (rdB_kml_In.Checked == false)
                                break;
                            list_en_cours_selected.Add(chem_fichier_en_cours);
                            break;
                        }
                        //Blindage pour éviter que le 2ème n°dalle en cours s'ajoute si on active la ligne "massivement" avec out checké
                        if (j == (num_dalle_utile.Count) -1  && rdB_kml_out.Checked == true)
                        {
                            // Reached only when no tile name matched before the last one, so in
                            // "Files Out" mode each path with no match is added once.
                            list_en_cours_selected.Add(chem_fichier_en_cours);
                        }
                    }                    
                }
                lbl_kml_filename.Text = fichier_en_cours.Name;
            }
            if (chkb.Checked == false)
            {
                // Unchecking copies every listed file back into the selection.
                list_en_cours_selected.Clear();
                foreach (string str in list_en_cours)
                {
                    list_en_cours_selected.Add(str);
                }
                lbl_kml_filename.Text = "";
            }

            lbl_files_nb_selected.Text = list_en_cours_selected.Count + "/" + list_en_cours.Count;
        }

        private void btn_about_Click(object sender, EventArgs e)
        {
            // The About box opens at this window's top-left corner and shows the version string.
            Point p0 = this.Location;
            Form_Apropos f_apropos = new Form_Apropos();
            f_apropos.Location = new Point(p0.X, p0.Y);
            f_apropos.lbl_version.Text = "v" + version;
            f_apropos.ShowDialog();
        }

        private void frm_principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves the chosen folder on every close. Detection and FS9 settings are saved only
            // through their save buttons.
            MAJGeneralSetup();
        }

        private void btn_Save_AGN_Click(object sender, EventArgs e)
        {
            // Encodes only when MajCalculs has produced a result for the current image that has
            // not been saved yet.
            if (previewed)
            {
                CreatAGNObject_Dll();
            }
        }

        private void btn_FS9_Click(object sender, EventArgs e)
        {
            // Toggles the FS9 form's visibility, like btn_setup_Click.
            if (frm_fs9.Visible == false)
            {
                frm_fs9.Show();
            }
            else
            {
                frm_fs9.Visible = false;
            }
        }
    }
}
