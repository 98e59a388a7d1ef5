namespace WelvoNex
{
    partial class frm_principal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_principal));
            this.lbl_pict_mask_bright_title = new System.Windows.Forms.Label();
            this.lbl_pict_mask_rough_title = new System.Windows.Forms.Label();
            this.lbl_pict_title = new System.Windows.Forms.Label();
            this.lbl_pict_brightness = new System.Windows.Forms.Label();
            this.lbl_pict_size = new System.Windows.Forms.Label();
            this.lbl_pict_name = new System.Windows.Forms.Label();
            this.lbl_pict_Type = new System.Windows.Forms.Label();
            this.chkB_pict_detection_auto = new System.Windows.Forms.CheckBox();
            this.btn_Launch = new System.Windows.Forms.Button();
            this.btn_folder_select = new System.Windows.Forms.Button();
            this.lbl_folder_name = new System.Windows.Forms.Label();
            this.lbl_files_nb_selected = new System.Windows.Forms.Label();
            this.chkB_restrict = new System.Windows.Forms.CheckBox();
            this.lbl_kml_filename = new System.Windows.Forms.Label();
            this.rdB_kml_In = new System.Windows.Forms.RadioButton();
            this.rdB_kml_out = new System.Windows.Forms.RadioButton();
            this.btn_pict_preview = new System.Windows.Forms.Button();
            this.listB_files = new System.Windows.Forms.ListBox();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.lbl_pict_bright_max = new System.Windows.Forms.Label();
            this.lbl_pict_rough_max = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.rdB_FS9 = new System.Windows.Forms.RadioButton();
            this.rdB_FSX = new System.Windows.Forms.RadioButton();
            this.btn_FS9 = new System.Windows.Forms.Button();
            this.btn_about = new System.Windows.Forms.Button();
            this.btn_setup = new System.Windows.Forms.Button();
            this.chkB_preview = new System.Windows.Forms.CheckBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_Save_AGN = new System.Windows.Forms.Button();
            this.pictureBox_rough = new System.Windows.Forms.PictureBox();
            this.pictureBox_bright = new System.Windows.Forms.PictureBox();
            this.pictureBox_preview = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.lbl_nb_poly = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rough)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bright)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_pict_mask_bright_title
            // 
            this.lbl_pict_mask_bright_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pict_mask_bright_title.AutoSize = true;
            this.lbl_pict_mask_bright_title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pict_mask_bright_title.Location = new System.Drawing.Point(541, 195);
            this.lbl_pict_mask_bright_title.Name = "lbl_pict_mask_bright_title";
            this.lbl_pict_mask_bright_title.Size = new System.Drawing.Size(101, 14);
            this.lbl_pict_mask_bright_title.TabIndex = 1;
            this.lbl_pict_mask_bright_title.Text = "Brightness Mask";
            // 
            // lbl_pict_mask_rough_title
            // 
            this.lbl_pict_mask_rough_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pict_mask_rough_title.AutoSize = true;
            this.lbl_pict_mask_rough_title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pict_mask_rough_title.Location = new System.Drawing.Point(540, 377);
            this.lbl_pict_mask_rough_title.Name = "lbl_pict_mask_rough_title";
            this.lbl_pict_mask_rough_title.Size = new System.Drawing.Size(103, 14);
            this.lbl_pict_mask_rough_title.TabIndex = 1;
            this.lbl_pict_mask_rough_title.Text = "Roughness Mask";
            // 
            // lbl_pict_title
            // 
            this.lbl_pict_title.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pict_title.AutoSize = true;
            this.lbl_pict_title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_pict_title.Location = new System.Drawing.Point(569, 37);
            this.lbl_pict_title.Name = "lbl_pict_title";
            this.lbl_pict_title.Size = new System.Drawing.Size(65, 14);
            this.lbl_pict_title.TabIndex = 1;
            this.lbl_pict_title.Text = "Tiles Infos";
            // 
            // lbl_pict_brightness
            // 
            this.lbl_pict_brightness.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pict_brightness.AutoSize = true;
            this.lbl_pict_brightness.Location = new System.Drawing.Point(575, 88);
            this.lbl_pict_brightness.Name = "lbl_pict_brightness";
            this.lbl_pict_brightness.Size = new System.Drawing.Size(10, 14);
            this.lbl_pict_brightness.TabIndex = 1;
            this.lbl_pict_brightness.Text = ".";
            // 
            // lbl_pict_size
            // 
            this.lbl_pict_size.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pict_size.AutoSize = true;
            this.lbl_pict_size.Location = new System.Drawing.Point(575, 71);
            this.lbl_pict_size.Name = "lbl_pict_size";
            this.lbl_pict_size.Size = new System.Drawing.Size(10, 14);
            this.lbl_pict_size.TabIndex = 1;
            this.lbl_pict_size.Text = ".";
            // 
            // lbl_pict_name
            // 
            this.lbl_pict_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pict_name.AutoSize = true;
            this.lbl_pict_name.Location = new System.Drawing.Point(575, 57);
            this.lbl_pict_name.Name = "lbl_pict_name";
            this.lbl_pict_name.Size = new System.Drawing.Size(10, 14);
            this.lbl_pict_name.TabIndex = 1;
            this.lbl_pict_name.Text = ".";
            // 
            // lbl_pict_Type
            // 
            this.lbl_pict_Type.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pict_Type.AutoSize = true;
            this.lbl_pict_Type.Location = new System.Drawing.Point(575, 102);
            this.lbl_pict_Type.Name = "lbl_pict_Type";
            this.lbl_pict_Type.Size = new System.Drawing.Size(10, 14);
            this.lbl_pict_Type.TabIndex = 1;
            this.lbl_pict_Type.Text = ".";
            // 
            // chkB_pict_detection_auto
            // 
            this.chkB_pict_detection_auto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkB_pict_detection_auto.AutoSize = true;
            this.chkB_pict_detection_auto.Location = new System.Drawing.Point(533, 144);
            this.chkB_pict_detection_auto.Name = "chkB_pict_detection_auto";
            this.chkB_pict_detection_auto.Size = new System.Drawing.Size(112, 18);
            this.chkB_pict_detection_auto.TabIndex = 2;
            this.chkB_pict_detection_auto.Text = "Detection Enabled";
            this.chkB_pict_detection_auto.UseVisualStyleBackColor = true;
            // 
            // btn_Launch
            // 
            this.btn_Launch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Launch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Launch.Location = new System.Drawing.Point(675, 528);
            this.btn_Launch.Name = "btn_Launch";
            this.btn_Launch.Size = new System.Drawing.Size(148, 29);
            this.btn_Launch.TabIndex = 3;
            this.btn_Launch.Text = "Launch Batch Detection";
            this.btn_Launch.UseVisualStyleBackColor = true;
            this.btn_Launch.Click += new System.EventHandler(this.btn_Launch_Click);
            // 
            // btn_folder_select
            // 
            this.btn_folder_select.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_folder_select.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_folder_select.Location = new System.Drawing.Point(675, 37);
            this.btn_folder_select.Name = "btn_folder_select";
            this.btn_folder_select.Size = new System.Drawing.Size(148, 29);
            this.btn_folder_select.TabIndex = 3;
            this.btn_folder_select.Text = "Select Image Folder";
            this.btn_folder_select.UseVisualStyleBackColor = true;
            this.btn_folder_select.Click += new System.EventHandler(this.btn_folder_select_Click);
            // 
            // lbl_folder_name
            // 
            this.lbl_folder_name.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_folder_name.AutoSize = true;
            this.lbl_folder_name.Location = new System.Drawing.Point(723, 72);
            this.lbl_folder_name.Name = "lbl_folder_name";
            this.lbl_folder_name.Size = new System.Drawing.Size(10, 14);
            this.lbl_folder_name.TabIndex = 1;
            this.lbl_folder_name.Text = ".";
            // 
            // lbl_files_nb_selected
            // 
            this.lbl_files_nb_selected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_files_nb_selected.AutoSize = true;
            this.lbl_files_nb_selected.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_files_nb_selected.Location = new System.Drawing.Point(761, 396);
            this.lbl_files_nb_selected.Name = "lbl_files_nb_selected";
            this.lbl_files_nb_selected.Size = new System.Drawing.Size(8, 12);
            this.lbl_files_nb_selected.TabIndex = 1;
            this.lbl_files_nb_selected.Text = ".";
            // 
            // chkB_restrict
            // 
            this.chkB_restrict.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.chkB_restrict.AutoSize = true;
            this.chkB_restrict.Location = new System.Drawing.Point(680, 411);
            this.chkB_restrict.Name = "chkB_restrict";
            this.chkB_restrict.Size = new System.Drawing.Size(110, 18);
            this.chkB_restrict.TabIndex = 6;
            this.chkB_restrict.Text = "Restrict Selection";
            this.chkB_restrict.UseVisualStyleBackColor = true;
            this.chkB_restrict.CheckedChanged += new System.EventHandler(this.chkB_restrict_CheckedChanged);
            // 
            // lbl_kml_filename
            // 
            this.lbl_kml_filename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_kml_filename.AutoSize = true;
            this.lbl_kml_filename.Location = new System.Drawing.Point(723, 432);
            this.lbl_kml_filename.Name = "lbl_kml_filename";
            this.lbl_kml_filename.Size = new System.Drawing.Size(33, 14);
            this.lbl_kml_filename.TabIndex = 1;
            this.lbl_kml_filename.Text = "name";
            // 
            // rdB_kml_In
            // 
            this.rdB_kml_In.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rdB_kml_In.AutoSize = true;
            this.rdB_kml_In.Checked = true;
            this.rdB_kml_In.Location = new System.Drawing.Point(6, 2);
            this.rdB_kml_In.Name = "rdB_kml_In";
            this.rdB_kml_In.Size = new System.Drawing.Size(58, 18);
            this.rdB_kml_In.TabIndex = 7;
            this.rdB_kml_In.TabStop = true;
            this.rdB_kml_In.Text = "Files In";
            this.rdB_kml_In.UseVisualStyleBackColor = true;
            // 
            // rdB_kml_out
            // 
            this.rdB_kml_out.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.rdB_kml_out.AutoSize = true;
            this.rdB_kml_out.Location = new System.Drawing.Point(70, 2);
            this.rdB_kml_out.Name = "rdB_kml_out";
            this.rdB_kml_out.Size = new System.Drawing.Size(67, 18);
            this.rdB_kml_out.TabIndex = 7;
            this.rdB_kml_out.Text = "Files Out";
            this.rdB_kml_out.UseVisualStyleBackColor = true;
            // 
            // btn_pict_preview
            // 
            this.btn_pict_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_pict_preview.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_pict_preview.Location = new System.Drawing.Point(524, 163);
            this.btn_pict_preview.Name = "btn_pict_preview";
            this.btn_pict_preview.Size = new System.Drawing.Size(128, 29);
            this.btn_pict_preview.TabIndex = 3;
            this.btn_pict_preview.Text = "Preview";
            this.btn_pict_preview.UseVisualStyleBackColor = true;
            this.btn_pict_preview.Click += new System.EventHandler(this.btn_pict_preview_Click);
            // 
            // listB_files
            // 
            this.listB_files.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listB_files.FormattingEnabled = true;
            this.listB_files.ItemHeight = 14;
            this.listB_files.Location = new System.Drawing.Point(675, 94);
            this.listB_files.Name = "listB_files";
            this.listB_files.Size = new System.Drawing.Size(148, 298);
            this.listB_files.TabIndex = 8;
            this.listB_files.SelectedIndexChanged += new System.EventHandler(this.listB_files_SelectedIndexChanged);
            // 
            // lbl_pict_bright_max
            // 
            this.lbl_pict_bright_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pict_bright_max.AutoSize = true;
            this.lbl_pict_bright_max.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbl_pict_bright_max.Location = new System.Drawing.Point(590, 355);
            this.lbl_pict_bright_max.Name = "lbl_pict_bright_max";
            this.lbl_pict_bright_max.Size = new System.Drawing.Size(10, 14);
            this.lbl_pict_bright_max.TabIndex = 9;
            this.lbl_pict_bright_max.Text = ".";
            // 
            // lbl_pict_rough_max
            // 
            this.lbl_pict_rough_max.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_pict_rough_max.AutoSize = true;
            this.lbl_pict_rough_max.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbl_pict_rough_max.Location = new System.Drawing.Point(590, 535);
            this.lbl_pict_rough_max.Name = "lbl_pict_rough_max";
            this.lbl_pict_rough_max.Size = new System.Drawing.Size(10, 14);
            this.lbl_pict_rough_max.TabIndex = 9;
            this.lbl_pict_rough_max.Text = ".";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(531, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Bright:";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(531, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 14);
            this.label2.TabIndex = 1;
            this.label2.Text = "Type:";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(531, 71);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "Size:";
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(531, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 14);
            this.label4.TabIndex = 1;
            this.label4.Text = "Name:";
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label5.Location = new System.Drawing.Point(528, 355);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(64, 14);
            this.label5.TabIndex = 9;
            this.label5.Text = "Max value:";
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label6.Location = new System.Drawing.Point(528, 535);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(62, 14);
            this.label6.TabIndex = 9;
            this.label6.Text = "Min value:";
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(677, 72);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 14);
            this.label7.TabIndex = 1;
            this.label7.Text = "Folder:";
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(677, 394);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(85, 14);
            this.label8.TabIndex = 1;
            this.label8.Text = "selected files:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.rdB_FS9);
            this.panel1.Controls.Add(this.rdB_FSX);
            this.panel1.Controls.Add(this.btn_FS9);
            this.panel1.Controls.Add(this.btn_about);
            this.panel1.Controls.Add(this.btn_setup);
            this.panel1.Controls.Add(this.chkB_preview);
            this.panel1.Location = new System.Drawing.Point(6, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(817, 27);
            this.panel1.TabIndex = 10;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(338, 5);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(73, 14);
            this.label10.TabIndex = 14;
            this.label10.Text = "AGN format:";
            // 
            // rdB_FS9
            // 
            this.rdB_FS9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdB_FS9.AutoSize = true;
            this.rdB_FS9.Location = new System.Drawing.Point(468, 3);
            this.rdB_FS9.Name = "rdB_FS9";
            this.rdB_FS9.Size = new System.Drawing.Size(44, 18);
            this.rdB_FS9.TabIndex = 13;
            this.rdB_FS9.Text = "FS9";
            this.rdB_FS9.UseVisualStyleBackColor = true;
            // 
            // rdB_FSX
            // 
            this.rdB_FSX.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rdB_FSX.AutoSize = true;
            this.rdB_FSX.Checked = true;
            this.rdB_FSX.Location = new System.Drawing.Point(417, 3);
            this.rdB_FSX.Name = "rdB_FSX";
            this.rdB_FSX.Size = new System.Drawing.Size(45, 18);
            this.rdB_FSX.TabIndex = 13;
            this.rdB_FSX.TabStop = true;
            this.rdB_FSX.Text = "FSX";
            this.rdB_FSX.UseVisualStyleBackColor = true;
            // 
            // btn_FS9
            // 
            this.btn_FS9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_FS9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_FS9.Image = global::WelvoNex.Properties.Resources.clef_molette_small2;
            this.btn_FS9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_FS9.Location = new System.Drawing.Point(679, 1);
            this.btn_FS9.Name = "btn_FS9";
            this.btn_FS9.Size = new System.Drawing.Size(50, 22);
            this.btn_FS9.TabIndex = 3;
            this.btn_FS9.Text = "FS9";
            this.btn_FS9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_FS9.UseVisualStyleBackColor = true;
            this.btn_FS9.Click += new System.EventHandler(this.btn_FS9_Click);
            // 
            // btn_about
            // 
            this.btn_about.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_about.Location = new System.Drawing.Point(3, 3);
            this.btn_about.Name = "btn_about";
            this.btn_about.Size = new System.Drawing.Size(60, 21);
            this.btn_about.TabIndex = 0;
            this.btn_about.Text = "About...";           
            this.btn_about.UseVisualStyleBackColor = true;
            this.btn_about.Click += new System.EventHandler(this.btn_about_Click);
            // 
            // btn_setup
            // 
            this.btn_setup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_setup.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_setup.Image = global::WelvoNex.Properties.Resources.clef_molette_small2;
            this.btn_setup.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_setup.Location = new System.Drawing.Point(733, 2);
            this.btn_setup.Name = "btn_setup";
            this.btn_setup.Size = new System.Drawing.Size(84, 21);
            this.btn_setup.TabIndex = 0;
            this.btn_setup.Text = "Detection";
            this.btn_setup.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_setup.UseVisualStyleBackColor = true;
            this.btn_setup.Click += new System.EventHandler(this.btn_setup_Click);
            // 
            // chkB_preview
            // 
            this.chkB_preview.AutoSize = true;
            this.chkB_preview.Checked = true;
            this.chkB_preview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkB_preview.Location = new System.Drawing.Point(69, 5);
            this.chkB_preview.Name = "chkB_preview";
            this.chkB_preview.Size = new System.Drawing.Size(107, 18);
            this.chkB_preview.TabIndex = 2;
            this.chkB_preview.Text = "Preview Enabled";
            this.chkB_preview.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.toolStripSeparator1,
            this.toolStripLabel1});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 556);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(829, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(190, 16);
            this.toolStripProgressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(10, 22);
            this.toolStripLabel1.Text = ".";
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(676, 432);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 14);
            this.label9.TabIndex = 1;
            this.label9.Text = "kml files:";
            // 
            // btn_Save_AGN
            // 
            this.btn_Save_AGN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Save_AGN.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_Save_AGN.Location = new System.Drawing.Point(675, 493);
            this.btn_Save_AGN.Name = "btn_Save_AGN";
            this.btn_Save_AGN.Size = new System.Drawing.Size(68, 29);
            this.btn_Save_AGN.TabIndex = 3;
            this.btn_Save_AGN.Text = "Save AGN";
            this.btn_Save_AGN.UseVisualStyleBackColor = true;
            this.btn_Save_AGN.Click += new System.EventHandler(this.btn_Save_AGN_Click);
            // 
            // pictureBox_rough
            // 
            this.pictureBox_rough.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_rough.BackColor = System.Drawing.Color.Gray;
            this.pictureBox_rough.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_rough.Location = new System.Drawing.Point(527, 394);
            this.pictureBox_rough.Name = "pictureBox_rough";
            this.pictureBox_rough.Size = new System.Drawing.Size(128, 138);
            this.pictureBox_rough.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_rough.TabIndex = 0;
            this.pictureBox_rough.TabStop = false;
            // 
            // pictureBox_bright
            // 
            this.pictureBox_bright.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_bright.BackColor = System.Drawing.Color.Gray;
            this.pictureBox_bright.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_bright.Location = new System.Drawing.Point(527, 214);
            this.pictureBox_bright.Name = "pictureBox_bright";
            this.pictureBox_bright.Size = new System.Drawing.Size(128, 138);
            this.pictureBox_bright.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_bright.TabIndex = 0;
            this.pictureBox_bright.TabStop = false;
            // 
            // pictureBox_preview
            // 
            this.pictureBox_preview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_preview.BackColor = System.Drawing.Color.Black;
            this.pictureBox_preview.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox_preview.Location = new System.Drawing.Point(6, 37);
            this.pictureBox_preview.Name = "pictureBox_preview";
            this.pictureBox_preview.Size = new System.Drawing.Size(512, 512);
            this.pictureBox_preview.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_preview.TabIndex = 0;
            this.pictureBox_preview.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.rdB_kml_In);
            this.panel2.Controls.Add(this.rdB_kml_out);
            this.panel2.Location = new System.Drawing.Point(680, 447);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(143, 25);
            this.panel2.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(531, 116);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 14);
            this.label11.TabIndex = 1;
            this.label11.Text = "Polygon:";
            // 
            // lbl_nb_poly
            // 
            this.lbl_nb_poly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_nb_poly.AutoSize = true;
            this.lbl_nb_poly.Location = new System.Drawing.Point(586, 116);
            this.lbl_nb_poly.Name = "lbl_nb_poly";
            this.lbl_nb_poly.Size = new System.Drawing.Size(10, 14);
            this.lbl_nb_poly.TabIndex = 1;
            this.lbl_nb_poly.Text = ".";
            // 
            // frm_principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(829, 581);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl_pict_rough_max);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.lbl_pict_bright_max);
            this.Controls.Add(this.listB_files);
            this.Controls.Add(this.chkB_restrict);
            this.Controls.Add(this.btn_folder_select);
            this.Controls.Add(this.btn_pict_preview);
            this.Controls.Add(this.btn_Save_AGN);
            this.Controls.Add(this.btn_Launch);
            this.Controls.Add(this.chkB_pict_detection_auto);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbl_files_nb_selected);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.lbl_kml_filename);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbl_folder_name);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_pict_name);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_pict_size);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_nb_poly);
            this.Controls.Add(this.lbl_pict_Type);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_pict_brightness);
            this.Controls.Add(this.lbl_pict_title);
            this.Controls.Add(this.lbl_pict_mask_rough_title);
            this.Controls.Add(this.lbl_pict_mask_bright_title);
            this.Controls.Add(this.pictureBox_rough);
            this.Controls.Add(this.pictureBox_bright);
            this.Controls.Add(this.pictureBox_preview);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(845, 619);
            this.Name = "frm_principal";
            this.Text = "WelvoNex 1.0b";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_principal_FormClosing);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_rough)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_bright)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_preview)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.PictureBox pictureBox_preview;
        private System.Windows.Forms.PictureBox pictureBox_bright;
        private System.Windows.Forms.PictureBox pictureBox_rough;
        private System.Windows.Forms.Label lbl_pict_mask_bright_title;
        private System.Windows.Forms.Label lbl_pict_mask_rough_title;
        private System.Windows.Forms.Label lbl_pict_title;
        private System.Windows.Forms.Label lbl_pict_brightness;
        private System.Windows.Forms.Label lbl_pict_size;
        private System.Windows.Forms.Label lbl_pict_name;
        private System.Windows.Forms.Label lbl_pict_Type;
        private System.Windows.Forms.CheckBox chkB_pict_detection_auto;
        private System.Windows.Forms.Button btn_Launch;
        private System.Windows.Forms.Button btn_folder_select;
        private System.Windows.Forms.Label lbl_folder_name;
        private System.Windows.Forms.Label lbl_files_nb_selected;
        private System.Windows.Forms.CheckBox chkB_restrict;
        private System.Windows.Forms.Label lbl_kml_filename;
        private System.Windows.Forms.RadioButton rdB_kml_In;
        private System.Windows.Forms.RadioButton rdB_kml_out;
        private System.Windows.Forms.Button btn_pict_preview;
        private System.Windows.Forms.ListBox listB_files;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label lbl_pict_bright_max;
        private System.Windows.Forms.Label lbl_pict_rough_max;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btn_setup;
        private System.Windows.Forms.CheckBox chkB_preview;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btn_about;
        private System.Windows.Forms.Button btn_Save_AGN;
        private System.Windows.Forms.Button btn_FS9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.RadioButton rdB_FS9;
        private System.Windows.Forms.RadioButton rdB_FSX;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lbl_nb_poly;
    }
}
