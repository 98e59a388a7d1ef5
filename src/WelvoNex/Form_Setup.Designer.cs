namespace WelvoNex {
    partial class Form_Setup {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lbl_type_00;
        public System.Windows.Forms.Label lbl_type_01;
        public System.Windows.Forms.Label lbl_type_02;
        public System.Windows.Forms.Label lbl_type_03;
        public System.Windows.Forms.Label lbl_type_04;
        public System.Windows.Forms.Label lbl_type_05;
        public System.Windows.Forms.Label lbl_type_06;
        public System.Windows.Forms.Label lbl_type_07;
        public System.Windows.Forms.Label lbl_type_08;
        public System.Windows.Forms.Label lbl_type_09;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        public System.Windows.Forms.TrackBar trkB_rough_00;
        public System.Windows.Forms.TrackBar trkB_rough_01;
        public System.Windows.Forms.TrackBar trkB_rough_02;
        public System.Windows.Forms.TrackBar trkB_rough_03;
        public System.Windows.Forms.TrackBar trkB_rough_04;
        public System.Windows.Forms.TrackBar trkB_rough_05;
        public System.Windows.Forms.TrackBar trkB_rough_06;
        public System.Windows.Forms.TrackBar trkB_rough_07;
        public System.Windows.Forms.TrackBar trkB_rough_08;
        public System.Windows.Forms.TrackBar trkB_rough_09;
        public System.Windows.Forms.TextBox txtB_threshold_00;
        public System.Windows.Forms.TextBox txtB_threshold_01;
        public System.Windows.Forms.TextBox txtB_threshold_02;
        public System.Windows.Forms.TextBox txtB_threshold_03;
        public System.Windows.Forms.TextBox txtB_threshold_04;
        public System.Windows.Forms.TextBox txtB_threshold_05;
        public System.Windows.Forms.TextBox txtB_threshold_06;
        public System.Windows.Forms.TextBox txtB_threshold_07;
        public System.Windows.Forms.TextBox txtB_threshold_08;
        public System.Windows.Forms.TrackBar trkB_bright_08;
        public System.Windows.Forms.TrackBar trkB_bright_09;
        public System.Windows.Forms.TrackBar trkB_bright_07;
        public System.Windows.Forms.TrackBar trkB_bright_06;
        public System.Windows.Forms.TrackBar trkB_bright_05;
        public System.Windows.Forms.TrackBar trkB_bright_04;
        public System.Windows.Forms.TrackBar trkB_bright_03;
        public System.Windows.Forms.TrackBar trkB_bright_02;
        public System.Windows.Forms.TrackBar trkB_bright_01;
        public System.Windows.Forms.TrackBar trkB_bright_00;
        public System.Windows.Forms.Label lbl_rough_09;
        public System.Windows.Forms.Label lbl_rough_08;
        public System.Windows.Forms.Label lbl_rough_07;
        public System.Windows.Forms.Label lbl_rough_06;
        public System.Windows.Forms.Label lbl_rough_05;
        public System.Windows.Forms.Label lbl_rough_04;
        public System.Windows.Forms.Label lbl_rough_03;
        public System.Windows.Forms.Label lbl_rough_02;
        public System.Windows.Forms.Label lbl_rough_01;
        public System.Windows.Forms.Label lbl_rough_00;
        public System.Windows.Forms.TrackBar trkB_shifting;
        public System.Windows.Forms.TrackBar trkB_width;
        public System.Windows.Forms.Label lbl_bright_09;
        public System.Windows.Forms.Label lbl_bright_08;
        public System.Windows.Forms.Label lbl_bright_07;
        public System.Windows.Forms.Label lbl_bright_06;
        public System.Windows.Forms.Label lbl_bright_05;
        public System.Windows.Forms.Label lbl_bright_04;
        public System.Windows.Forms.Label lbl_bright_03;
        public System.Windows.Forms.Label lbl_bright_02;
        public System.Windows.Forms.Label lbl_bright_01;
        public System.Windows.Forms.Label lbl_bright_00;
        public System.Windows.Forms.Label lbl_width;
        public System.Windows.Forms.Panel panel1;
        public System.Windows.Forms.Label lbl_shifting;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        public System.Windows.Forms.Button btn_save_config;
        public System.Windows.Forms.CheckBox chkB_Max_Brightness;
        public System.Windows.Forms.CheckBox chkB_roughTreeEffect;
        public System.Windows.Forms.Button btn_defaut;
        public System.Windows.Forms.TextBox txtB_limit;
        public System.Windows.Forms.CheckBox chkB_limit;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtB_GUID;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Setup));
            this.lbl_type_00 = new System.Windows.Forms.Label();
            this.lbl_type_01 = new System.Windows.Forms.Label();
            this.lbl_type_02 = new System.Windows.Forms.Label();
            this.lbl_type_03 = new System.Windows.Forms.Label();
            this.lbl_type_04 = new System.Windows.Forms.Label();
            this.lbl_type_05 = new System.Windows.Forms.Label();
            this.lbl_type_06 = new System.Windows.Forms.Label();
            this.lbl_type_07 = new System.Windows.Forms.Label();
            this.lbl_type_08 = new System.Windows.Forms.Label();
            this.lbl_type_09 = new System.Windows.Forms.Label();
            this.trkB_rough_01 = new System.Windows.Forms.TrackBar();
            this.trkB_rough_02 = new System.Windows.Forms.TrackBar();
            this.trkB_rough_03 = new System.Windows.Forms.TrackBar();
            this.trkB_rough_04 = new System.Windows.Forms.TrackBar();
            this.trkB_rough_05 = new System.Windows.Forms.TrackBar();
            this.trkB_rough_06 = new System.Windows.Forms.TrackBar();
            this.trkB_rough_07 = new System.Windows.Forms.TrackBar();
            this.trkB_rough_08 = new System.Windows.Forms.TrackBar();
            this.trkB_rough_09 = new System.Windows.Forms.TrackBar();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.trkB_rough_00 = new System.Windows.Forms.TrackBar();
            this.label27 = new System.Windows.Forms.Label();
            this.txtB_threshold_00 = new System.Windows.Forms.TextBox();
            this.txtB_threshold_01 = new System.Windows.Forms.TextBox();
            this.txtB_threshold_02 = new System.Windows.Forms.TextBox();
            this.txtB_threshold_03 = new System.Windows.Forms.TextBox();
            this.txtB_threshold_04 = new System.Windows.Forms.TextBox();
            this.txtB_threshold_05 = new System.Windows.Forms.TextBox();
            this.txtB_threshold_06 = new System.Windows.Forms.TextBox();
            this.txtB_threshold_07 = new System.Windows.Forms.TextBox();
            this.txtB_threshold_08 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.trkB_bright_08 = new System.Windows.Forms.TrackBar();
            this.trkB_bright_09 = new System.Windows.Forms.TrackBar();
            this.trkB_bright_07 = new System.Windows.Forms.TrackBar();
            this.trkB_bright_06 = new System.Windows.Forms.TrackBar();
            this.trkB_bright_05 = new System.Windows.Forms.TrackBar();
            this.trkB_bright_04 = new System.Windows.Forms.TrackBar();
            this.trkB_bright_03 = new System.Windows.Forms.TrackBar();
            this.trkB_bright_02 = new System.Windows.Forms.TrackBar();
            this.trkB_bright_01 = new System.Windows.Forms.TrackBar();
            this.trkB_bright_00 = new System.Windows.Forms.TrackBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.chkB_Max_Brightness = new System.Windows.Forms.CheckBox();
            this.chkB_roughTreeEffect = new System.Windows.Forms.CheckBox();
            this.lbl_bright_09 = new System.Windows.Forms.Label();
            this.lbl_bright_08 = new System.Windows.Forms.Label();
            this.lbl_bright_07 = new System.Windows.Forms.Label();
            this.lbl_bright_06 = new System.Windows.Forms.Label();
            this.lbl_bright_05 = new System.Windows.Forms.Label();
            this.lbl_bright_04 = new System.Windows.Forms.Label();
            this.lbl_bright_03 = new System.Windows.Forms.Label();
            this.lbl_bright_02 = new System.Windows.Forms.Label();
            this.lbl_bright_01 = new System.Windows.Forms.Label();
            this.lbl_bright_00 = new System.Windows.Forms.Label();
            this.lbl_rough_09 = new System.Windows.Forms.Label();
            this.lbl_rough_08 = new System.Windows.Forms.Label();
            this.lbl_rough_07 = new System.Windows.Forms.Label();
            this.lbl_rough_06 = new System.Windows.Forms.Label();
            this.lbl_rough_05 = new System.Windows.Forms.Label();
            this.lbl_rough_04 = new System.Windows.Forms.Label();
            this.lbl_rough_03 = new System.Windows.Forms.Label();
            this.lbl_rough_02 = new System.Windows.Forms.Label();
            this.lbl_rough_01 = new System.Windows.Forms.Label();
            this.lbl_rough_00 = new System.Windows.Forms.Label();
            this.trkB_shifting = new System.Windows.Forms.TrackBar();
            this.trkB_width = new System.Windows.Forms.TrackBar();
            this.lbl_width = new System.Windows.Forms.Label();
            this.lbl_shifting = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.btn_save_config = new System.Windows.Forms.Button();
            this.btn_defaut = new System.Windows.Forms.Button();
            this.txtB_limit = new System.Windows.Forms.TextBox();
            this.chkB_limit = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtB_GUID = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_00)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_08)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_09)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_07)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_06)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_05)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_04)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_03)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_02)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_01)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_00)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_shifting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_width)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_type_00
            // 
            this.lbl_type_00.AutoSize = true;
            this.lbl_type_00.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_type_00.ForeColor = System.Drawing.Color.Silver;
            this.lbl_type_00.Location = new System.Drawing.Point(11, 64);
            this.lbl_type_00.Name = "lbl_type_00";
            this.lbl_type_00.Size = new System.Drawing.Size(122, 14);
            this.lbl_type_00.TabIndex = 1;
            this.lbl_type_00.Text = "Light Tile - very High ";
            // 
            // lbl_type_01
            // 
            this.lbl_type_01.AutoSize = true;
            this.lbl_type_01.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_type_01.ForeColor = System.Drawing.Color.Silver;
            this.lbl_type_01.Location = new System.Drawing.Point(11, 95);
            this.lbl_type_01.Name = "lbl_type_01";
            this.lbl_type_01.Size = new System.Drawing.Size(95, 14);
            this.lbl_type_01.TabIndex = 1;
            this.lbl_type_01.Text = "Light Tile - High ";
            // 
            // lbl_type_02
            // 
            this.lbl_type_02.AutoSize = true;
            this.lbl_type_02.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_type_02.ForeColor = System.Drawing.Color.Silver;
            this.lbl_type_02.Location = new System.Drawing.Point(11, 127);
            this.lbl_type_02.Name = "lbl_type_02";
            this.lbl_type_02.Size = new System.Drawing.Size(113, 14);
            this.lbl_type_02.TabIndex = 1;
            this.lbl_type_02.Text = "Light Tile - Medium";
            // 
            // lbl_type_03
            // 
            this.lbl_type_03.AutoSize = true;
            this.lbl_type_03.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_type_03.ForeColor = System.Drawing.Color.Silver;
            this.lbl_type_03.Location = new System.Drawing.Point(11, 159);
            this.lbl_type_03.Name = "lbl_type_03";
            this.lbl_type_03.Size = new System.Drawing.Size(92, 14);
            this.lbl_type_03.TabIndex = 1;
            this.lbl_type_03.Text = "Light Tile - Low";
            // 
            // lbl_type_04
            // 
            this.lbl_type_04.AutoSize = true;
            this.lbl_type_04.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_type_04.ForeColor = System.Drawing.Color.Gray;
            this.lbl_type_04.Location = new System.Drawing.Point(11, 191);
            this.lbl_type_04.Name = "lbl_type_04";
            this.lbl_type_04.Size = new System.Drawing.Size(117, 14);
            this.lbl_type_04.TabIndex = 1;
            this.lbl_type_04.Text = "Standard Tile - Light";
            // 
            // lbl_type_05
            // 
            this.lbl_type_05.AutoSize = true;
            this.lbl_type_05.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_type_05.ForeColor = System.Drawing.Color.Gray;
            this.lbl_type_05.Location = new System.Drawing.Point(11, 222);
            this.lbl_type_05.Name = "lbl_type_05";
            this.lbl_type_05.Size = new System.Drawing.Size(134, 14);
            this.lbl_type_05.TabIndex = 1;
            this.lbl_type_05.Text = "Standard Tile - Medium";
            // 
            // lbl_type_06
            // 
            this.lbl_type_06.AutoSize = true;
            this.lbl_type_06.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_type_06.ForeColor = System.Drawing.Color.Gray;
            this.lbl_type_06.Location = new System.Drawing.Point(11, 254);
            this.lbl_type_06.Name = "lbl_type_06";
            this.lbl_type_06.Size = new System.Drawing.Size(114, 14);
            this.lbl_type_06.TabIndex = 1;
            this.lbl_type_06.Text = "Standard Tile - Dark";
            // 
            // lbl_type_07
            // 
            this.lbl_type_07.AutoSize = true;
            this.lbl_type_07.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_type_07.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_type_07.Location = new System.Drawing.Point(11, 286);
            this.lbl_type_07.Name = "lbl_type_07";
            this.lbl_type_07.Size = new System.Drawing.Size(89, 14);
            this.lbl_type_07.TabIndex = 1;
            this.lbl_type_07.Text = "Dark Tile - Low";
            // 
            // lbl_type_08
            // 
            this.lbl_type_08.AutoSize = true;
            this.lbl_type_08.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_type_08.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_type_08.Location = new System.Drawing.Point(11, 317);
            this.lbl_type_08.Name = "lbl_type_08";
            this.lbl_type_08.Size = new System.Drawing.Size(110, 14);
            this.lbl_type_08.TabIndex = 1;
            this.lbl_type_08.Text = "Dark Tile - Medium";
            // 
            // lbl_type_09
            // 
            this.lbl_type_09.AutoSize = true;
            this.lbl_type_09.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_type_09.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lbl_type_09.Location = new System.Drawing.Point(11, 348);
            this.lbl_type_09.Name = "lbl_type_09";
            this.lbl_type_09.Size = new System.Drawing.Size(89, 14);
            this.lbl_type_09.TabIndex = 1;
            this.lbl_type_09.Text = "Dark Tile - High";
            // 
            // trkB_rough_01
            // 
            this.trkB_rough_01.AutoSize = false;
            this.trkB_rough_01.Location = new System.Drawing.Point(226, 88);
            this.trkB_rough_01.Maximum = 200;
            this.trkB_rough_01.Name = "trkB_rough_01";
            this.trkB_rough_01.Size = new System.Drawing.Size(161, 30);
            this.trkB_rough_01.TabIndex = 2;
            this.trkB_rough_01.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_rough_02
            // 
            this.trkB_rough_02.AutoSize = false;
            this.trkB_rough_02.BackColor = System.Drawing.SystemColors.Control;
            this.trkB_rough_02.Location = new System.Drawing.Point(226, 119);
            this.trkB_rough_02.Maximum = 200;
            this.trkB_rough_02.Name = "trkB_rough_02";
            this.trkB_rough_02.Size = new System.Drawing.Size(161, 30);
            this.trkB_rough_02.TabIndex = 2;
            this.trkB_rough_02.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_rough_03
            // 
            this.trkB_rough_03.AutoSize = false;
            this.trkB_rough_03.Location = new System.Drawing.Point(226, 151);
            this.trkB_rough_03.Maximum = 200;
            this.trkB_rough_03.Name = "trkB_rough_03";
            this.trkB_rough_03.Size = new System.Drawing.Size(161, 30);
            this.trkB_rough_03.TabIndex = 2;
            this.trkB_rough_03.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_rough_04
            // 
            this.trkB_rough_04.AutoSize = false;
            this.trkB_rough_04.Location = new System.Drawing.Point(226, 182);
            this.trkB_rough_04.Maximum = 200;
            this.trkB_rough_04.Name = "trkB_rough_04";
            this.trkB_rough_04.Size = new System.Drawing.Size(161, 30);
            this.trkB_rough_04.TabIndex = 2;
            this.trkB_rough_04.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_rough_05
            // 
            this.trkB_rough_05.AutoSize = false;
            this.trkB_rough_05.Location = new System.Drawing.Point(226, 213);
            this.trkB_rough_05.Maximum = 200;
            this.trkB_rough_05.Name = "trkB_rough_05";
            this.trkB_rough_05.Size = new System.Drawing.Size(161, 30);
            this.trkB_rough_05.TabIndex = 2;
            this.trkB_rough_05.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_rough_06
            // 
            this.trkB_rough_06.AutoSize = false;
            this.trkB_rough_06.Location = new System.Drawing.Point(226, 248);
            this.trkB_rough_06.Maximum = 200;
            this.trkB_rough_06.Name = "trkB_rough_06";
            this.trkB_rough_06.Size = new System.Drawing.Size(161, 30);
            this.trkB_rough_06.TabIndex = 2;
            this.trkB_rough_06.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_rough_07
            // 
            this.trkB_rough_07.AutoSize = false;
            this.trkB_rough_07.Location = new System.Drawing.Point(226, 279);
            this.trkB_rough_07.Maximum = 200;
            this.trkB_rough_07.Name = "trkB_rough_07";
            this.trkB_rough_07.Size = new System.Drawing.Size(161, 30);
            this.trkB_rough_07.TabIndex = 2;
            this.trkB_rough_07.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_rough_08
            // 
            this.trkB_rough_08.AutoSize = false;
            this.trkB_rough_08.Location = new System.Drawing.Point(226, 311);
            this.trkB_rough_08.Maximum = 200;
            this.trkB_rough_08.Name = "trkB_rough_08";
            this.trkB_rough_08.Size = new System.Drawing.Size(161, 30);
            this.trkB_rough_08.TabIndex = 2;
            this.trkB_rough_08.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_rough_09
            // 
            this.trkB_rough_09.AutoSize = false;
            this.trkB_rough_09.Location = new System.Drawing.Point(226, 347);
            this.trkB_rough_09.Maximum = 200;
            this.trkB_rough_09.Name = "trkB_rough_09";
            this.trkB_rough_09.Size = new System.Drawing.Size(161, 30);
            this.trkB_rough_09.TabIndex = 2;
            this.trkB_rough_09.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular);
            this.label13.Location = new System.Drawing.Point(224, 41);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(36, 12);
            this.label13.TabIndex = 1;
            this.label13.Text = "smooth";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular);
            this.label14.Location = new System.Drawing.Point(359, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 12);
            this.label14.TabIndex = 1;
            this.label14.Text = "eratic";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular);
            this.label15.Location = new System.Drawing.Point(434, 41);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(31, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "darker";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular);
            this.label16.Location = new System.Drawing.Point(569, 41);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 12);
            this.label16.TabIndex = 1;
            this.label16.Text = "lighter";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.label18.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label18.Location = new System.Drawing.Point(11, 77);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(595, 11);
            this.label18.TabIndex = 1;
            this.label18.Text = "______________________________________________________________________________________________________________________";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.label19.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label19.Location = new System.Drawing.Point(11, 108);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(595, 11);
            this.label19.TabIndex = 1;
            this.label19.Text = "______________________________________________________________________________________________________________________";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.label20.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label20.Location = new System.Drawing.Point(11, 140);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(595, 11);
            this.label20.TabIndex = 1;
            this.label20.Text = "______________________________________________________________________________________________________________________";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.label21.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label21.Location = new System.Drawing.Point(11, 171);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(595, 11);
            this.label21.TabIndex = 1;
            this.label21.Text = "______________________________________________________________________________________________________________________";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.label22.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label22.Location = new System.Drawing.Point(11, 202);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(595, 11);
            this.label22.TabIndex = 1;
            this.label22.Text = "______________________________________________________________________________________________________________________";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.label23.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label23.Location = new System.Drawing.Point(9, 235);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(595, 11);
            this.label23.TabIndex = 1;
            this.label23.Text = "______________________________________________________________________________________________________________________";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.label24.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label24.Location = new System.Drawing.Point(12, 268);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(595, 11);
            this.label24.TabIndex = 1;
            this.label24.Text = "______________________________________________________________________________________________________________________";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.label25.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label25.Location = new System.Drawing.Point(11, 300);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(595, 11);
            this.label25.TabIndex = 1;
            this.label25.Text = "______________________________________________________________________________________________________________________";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.label26.Location = new System.Drawing.Point(12, 332);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(595, 11);
            this.label26.TabIndex = 1;
            this.label26.Text = "______________________________________________________________________________________________________________________";
            // 
            // trkB_rough_00
            // 
            this.trkB_rough_00.AutoSize = false;
            this.trkB_rough_00.Location = new System.Drawing.Point(226, 57);
            this.trkB_rough_00.Maximum = 200;
            this.trkB_rough_00.Name = "trkB_rough_00";
            this.trkB_rough_00.Size = new System.Drawing.Size(161, 30);
            this.trkB_rough_00.TabIndex = 2;
            this.trkB_rough_00.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(34, 39);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(71, 14);
            this.label27.TabIndex = 1;
            this.label27.Text = "Tile\'s types";
            // 
            // txtB_threshold_00
            // 
            this.txtB_threshold_00.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtB_threshold_00.Location = new System.Drawing.Point(153, 79);
            this.txtB_threshold_00.MaxLength = 3;
            this.txtB_threshold_00.Name = "txtB_threshold_00";
            this.txtB_threshold_00.Size = new System.Drawing.Size(31, 20);
            this.txtB_threshold_00.TabIndex = 3;
            this.txtB_threshold_00.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtB_threshold_01
            // 
            this.txtB_threshold_01.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtB_threshold_01.Location = new System.Drawing.Point(153, 111);
            this.txtB_threshold_01.MaxLength = 3;
            this.txtB_threshold_01.Name = "txtB_threshold_01";
            this.txtB_threshold_01.Size = new System.Drawing.Size(31, 20);
            this.txtB_threshold_01.TabIndex = 3;
            this.txtB_threshold_01.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtB_threshold_02
            // 
            this.txtB_threshold_02.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtB_threshold_02.Location = new System.Drawing.Point(153, 143);
            this.txtB_threshold_02.MaxLength = 3;
            this.txtB_threshold_02.Name = "txtB_threshold_02";
            this.txtB_threshold_02.Size = new System.Drawing.Size(31, 20);
            this.txtB_threshold_02.TabIndex = 3;
            this.txtB_threshold_02.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtB_threshold_03
            // 
            this.txtB_threshold_03.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtB_threshold_03.Location = new System.Drawing.Point(153, 175);
            this.txtB_threshold_03.MaxLength = 3;
            this.txtB_threshold_03.Name = "txtB_threshold_03";
            this.txtB_threshold_03.Size = new System.Drawing.Size(31, 20);
            this.txtB_threshold_03.TabIndex = 3;
            this.txtB_threshold_03.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtB_threshold_04
            // 
            this.txtB_threshold_04.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtB_threshold_04.Location = new System.Drawing.Point(153, 206);
            this.txtB_threshold_04.MaxLength = 3;
            this.txtB_threshold_04.Name = "txtB_threshold_04";
            this.txtB_threshold_04.Size = new System.Drawing.Size(31, 20);
            this.txtB_threshold_04.TabIndex = 3;
            this.txtB_threshold_04.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtB_threshold_05
            // 
            this.txtB_threshold_05.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtB_threshold_05.Location = new System.Drawing.Point(153, 238);
            this.txtB_threshold_05.MaxLength = 3;
            this.txtB_threshold_05.Name = "txtB_threshold_05";
            this.txtB_threshold_05.Size = new System.Drawing.Size(31, 20);
            this.txtB_threshold_05.TabIndex = 3;
            this.txtB_threshold_05.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtB_threshold_06
            // 
            this.txtB_threshold_06.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtB_threshold_06.Location = new System.Drawing.Point(153, 269);
            this.txtB_threshold_06.MaxLength = 3;
            this.txtB_threshold_06.Name = "txtB_threshold_06";
            this.txtB_threshold_06.Size = new System.Drawing.Size(31, 20);
            this.txtB_threshold_06.TabIndex = 3;
            this.txtB_threshold_06.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtB_threshold_07
            // 
            this.txtB_threshold_07.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtB_threshold_07.Location = new System.Drawing.Point(153, 300);
            this.txtB_threshold_07.MaxLength = 3;
            this.txtB_threshold_07.Name = "txtB_threshold_07";
            this.txtB_threshold_07.Size = new System.Drawing.Size(31, 20);
            this.txtB_threshold_07.TabIndex = 3;
            this.txtB_threshold_07.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtB_threshold_08
            // 
            this.txtB_threshold_08.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtB_threshold_08.Location = new System.Drawing.Point(153, 332);
            this.txtB_threshold_08.MaxLength = 3;
            this.txtB_threshold_08.Name = "txtB_threshold_08";
            this.txtB_threshold_08.Size = new System.Drawing.Size(31, 20);
            this.txtB_threshold_08.TabIndex = 3;
            this.txtB_threshold_08.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label28.Location = new System.Drawing.Point(141, 50);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(55, 14);
            this.label28.TabIndex = 1;
            this.label28.Text = "Threshold";
            // 
            // trkB_bright_08
            // 
            this.trkB_bright_08.AutoSize = false;
            this.trkB_bright_08.Location = new System.Drawing.Point(436, 311);
            this.trkB_bright_08.Maximum = 1000;
            this.trkB_bright_08.Name = "trkB_bright_08";
            this.trkB_bright_08.Size = new System.Drawing.Size(161, 30);
            this.trkB_bright_08.TabIndex = 2;
            this.trkB_bright_08.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_bright_09
            // 
            this.trkB_bright_09.AutoSize = false;
            this.trkB_bright_09.Location = new System.Drawing.Point(436, 347);
            this.trkB_bright_09.Maximum = 1000;
            this.trkB_bright_09.Name = "trkB_bright_09";
            this.trkB_bright_09.Size = new System.Drawing.Size(161, 30);
            this.trkB_bright_09.TabIndex = 2;
            this.trkB_bright_09.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_bright_07
            // 
            this.trkB_bright_07.AutoSize = false;
            this.trkB_bright_07.Location = new System.Drawing.Point(436, 279);
            this.trkB_bright_07.Maximum = 1000;
            this.trkB_bright_07.Name = "trkB_bright_07";
            this.trkB_bright_07.Size = new System.Drawing.Size(161, 30);
            this.trkB_bright_07.TabIndex = 2;
            this.trkB_bright_07.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_bright_06
            // 
            this.trkB_bright_06.AutoSize = false;
            this.trkB_bright_06.Location = new System.Drawing.Point(436, 248);
            this.trkB_bright_06.Maximum = 1000;
            this.trkB_bright_06.Name = "trkB_bright_06";
            this.trkB_bright_06.Size = new System.Drawing.Size(161, 30);
            this.trkB_bright_06.TabIndex = 2;
            this.trkB_bright_06.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_bright_05
            // 
            this.trkB_bright_05.AutoSize = false;
            this.trkB_bright_05.Location = new System.Drawing.Point(436, 213);
            this.trkB_bright_05.Maximum = 1000;
            this.trkB_bright_05.Name = "trkB_bright_05";
            this.trkB_bright_05.Size = new System.Drawing.Size(161, 30);
            this.trkB_bright_05.TabIndex = 2;
            this.trkB_bright_05.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_bright_04
            // 
            this.trkB_bright_04.AutoSize = false;
            this.trkB_bright_04.Location = new System.Drawing.Point(436, 182);
            this.trkB_bright_04.Maximum = 1000;
            this.trkB_bright_04.Name = "trkB_bright_04";
            this.trkB_bright_04.Size = new System.Drawing.Size(161, 30);
            this.trkB_bright_04.TabIndex = 2;
            this.trkB_bright_04.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_bright_03
            // 
            this.trkB_bright_03.AutoSize = false;
            this.trkB_bright_03.Location = new System.Drawing.Point(436, 151);
            this.trkB_bright_03.Maximum = 1000;
            this.trkB_bright_03.Name = "trkB_bright_03";
            this.trkB_bright_03.Size = new System.Drawing.Size(161, 30);
            this.trkB_bright_03.TabIndex = 2;
            this.trkB_bright_03.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_bright_02
            // 
            this.trkB_bright_02.AutoSize = false;
            this.trkB_bright_02.Location = new System.Drawing.Point(436, 119);
            this.trkB_bright_02.Maximum = 1000;
            this.trkB_bright_02.Name = "trkB_bright_02";
            this.trkB_bright_02.Size = new System.Drawing.Size(161, 30);
            this.trkB_bright_02.TabIndex = 2;
            this.trkB_bright_02.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_bright_01
            // 
            this.trkB_bright_01.AutoSize = false;
            this.trkB_bright_01.Location = new System.Drawing.Point(436, 88);
            this.trkB_bright_01.Maximum = 1000;
            this.trkB_bright_01.Name = "trkB_bright_01";
            this.trkB_bright_01.Size = new System.Drawing.Size(161, 30);
            this.trkB_bright_01.TabIndex = 2;
            this.trkB_bright_01.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // trkB_bright_00
            // 
            this.trkB_bright_00.AutoSize = false;
            this.trkB_bright_00.Location = new System.Drawing.Point(436, 57);
            this.trkB_bright_00.Maximum = 1000;
            this.trkB_bright_00.Name = "trkB_bright_00";
            this.trkB_bright_00.Size = new System.Drawing.Size(161, 30);
            this.trkB_bright_00.TabIndex = 2;
            this.trkB_bright_00.TickStyle = System.Windows.Forms.TickStyle.None;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.chkB_Max_Brightness);
            this.panel1.Controls.Add(this.chkB_roughTreeEffect);
            this.panel1.Controls.Add(this.lbl_bright_09);
            this.panel1.Controls.Add(this.lbl_bright_08);
            this.panel1.Controls.Add(this.lbl_bright_07);
            this.panel1.Controls.Add(this.lbl_bright_06);
            this.panel1.Controls.Add(this.lbl_bright_05);
            this.panel1.Controls.Add(this.lbl_bright_04);
            this.panel1.Controls.Add(this.lbl_bright_03);
            this.panel1.Controls.Add(this.lbl_bright_02);
            this.panel1.Controls.Add(this.lbl_bright_01);
            this.panel1.Controls.Add(this.lbl_bright_00);
            this.panel1.Controls.Add(this.lbl_rough_09);
            this.panel1.Controls.Add(this.lbl_rough_08);
            this.panel1.Controls.Add(this.lbl_rough_07);
            this.panel1.Controls.Add(this.lbl_rough_06);
            this.panel1.Controls.Add(this.lbl_rough_05);
            this.panel1.Controls.Add(this.lbl_rough_04);
            this.panel1.Controls.Add(this.lbl_rough_03);
            this.panel1.Controls.Add(this.lbl_rough_02);
            this.panel1.Controls.Add(this.lbl_rough_01);
            this.panel1.Controls.Add(this.lbl_rough_00);
            this.panel1.Controls.Add(this.txtB_threshold_08);
            this.panel1.Controls.Add(this.txtB_threshold_07);
            this.panel1.Controls.Add(this.txtB_threshold_06);
            this.panel1.Controls.Add(this.txtB_threshold_05);
            this.panel1.Controls.Add(this.txtB_threshold_04);
            this.panel1.Controls.Add(this.txtB_threshold_03);
            this.panel1.Controls.Add(this.txtB_threshold_02);
            this.panel1.Controls.Add(this.txtB_threshold_01);
            this.panel1.Controls.Add(this.txtB_threshold_00);
            this.panel1.Controls.Add(this.trkB_bright_00);
            this.panel1.Controls.Add(this.trkB_rough_00);
            this.panel1.Controls.Add(this.trkB_bright_01);
            this.panel1.Controls.Add(this.trkB_rough_01);
            this.panel1.Controls.Add(this.trkB_bright_02);
            this.panel1.Controls.Add(this.trkB_rough_02);
            this.panel1.Controls.Add(this.trkB_bright_03);
            this.panel1.Controls.Add(this.trkB_bright_04);
            this.panel1.Controls.Add(this.trkB_rough_03);
            this.panel1.Controls.Add(this.trkB_bright_05);
            this.panel1.Controls.Add(this.trkB_rough_04);
            this.panel1.Controls.Add(this.trkB_bright_06);
            this.panel1.Controls.Add(this.trkB_rough_05);
            this.panel1.Controls.Add(this.trkB_bright_07);
            this.panel1.Controls.Add(this.trkB_rough_06);
            this.panel1.Controls.Add(this.trkB_bright_09);
            this.panel1.Controls.Add(this.trkB_rough_07);
            this.panel1.Controls.Add(this.trkB_bright_08);
            this.panel1.Controls.Add(this.trkB_rough_09);
            this.panel1.Controls.Add(this.trkB_rough_08);
            this.panel1.Controls.Add(this.lbl_type_09);
            this.panel1.Controls.Add(this.lbl_type_08);
            this.panel1.Controls.Add(this.lbl_type_07);
            this.panel1.Controls.Add(this.lbl_type_06);
            this.panel1.Controls.Add(this.lbl_type_05);
            this.panel1.Controls.Add(this.lbl_type_04);
            this.panel1.Controls.Add(this.lbl_type_03);
            this.panel1.Controls.Add(this.lbl_type_02);
            this.panel1.Controls.Add(this.lbl_type_01);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.label28);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.lbl_type_00);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label26);
            this.panel1.Location = new System.Drawing.Point(11, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(659, 392);
            this.panel1.TabIndex = 4;
            // 
            // chkB_Max_Brightness
            // 
            this.chkB_Max_Brightness.AutoSize = true;
            this.chkB_Max_Brightness.Checked = true;
            this.chkB_Max_Brightness.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkB_Max_Brightness.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkB_Max_Brightness.Location = new System.Drawing.Point(457, 15);
            this.chkB_Max_Brightness.Name = "chkB_Max_Brightness";
            this.chkB_Max_Brightness.Size = new System.Drawing.Size(115, 18);
            this.chkB_Max_Brightness.TabIndex = 15;
            this.chkB_Max_Brightness.Text = "Max. Brightness";
            this.chkB_Max_Brightness.UseVisualStyleBackColor = true;
            this.chkB_Max_Brightness.CheckedChanged += new System.EventHandler(this.chkB_Max_Brightness_CheckedChanged);
            // 
            // chkB_roughTreeEffect
            // 
            this.chkB_roughTreeEffect.AutoSize = true;
            this.chkB_roughTreeEffect.Checked = true;
            this.chkB_roughTreeEffect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkB_roughTreeEffect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkB_roughTreeEffect.Location = new System.Drawing.Point(264, 15);
            this.chkB_roughTreeEffect.Name = "chkB_roughTreeEffect";
            this.chkB_roughTreeEffect.Size = new System.Drawing.Size(123, 18);
            this.chkB_roughTreeEffect.TabIndex = 15;
            this.chkB_roughTreeEffect.Text = "Rough Tree Effect";
            this.chkB_roughTreeEffect.UseVisualStyleBackColor = true;
            this.chkB_roughTreeEffect.CheckedChanged += new System.EventHandler(this.chkB_roughTreeEffect_CheckedChanged);
            // 
            // lbl_bright_09
            // 
            this.lbl_bright_09.AutoSize = true;
            this.lbl_bright_09.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_bright_09.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_bright_09.Location = new System.Drawing.Point(603, 348);
            this.lbl_bright_09.Name = "lbl_bright_09";
            this.lbl_bright_09.Size = new System.Drawing.Size(40, 14);
            this.lbl_bright_09.TabIndex = 10;
            this.lbl_bright_09.Text = "0.2456";
            // 
            // lbl_bright_08
            // 
            this.lbl_bright_08.AutoSize = true;
            this.lbl_bright_08.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_bright_08.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_bright_08.Location = new System.Drawing.Point(603, 318);
            this.lbl_bright_08.Name = "lbl_bright_08";
            this.lbl_bright_08.Size = new System.Drawing.Size(40, 14);
            this.lbl_bright_08.TabIndex = 10;
            this.lbl_bright_08.Text = "0.2456";
            // 
            // lbl_bright_07
            // 
            this.lbl_bright_07.AutoSize = true;
            this.lbl_bright_07.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_bright_07.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_bright_07.Location = new System.Drawing.Point(603, 287);
            this.lbl_bright_07.Name = "lbl_bright_07";
            this.lbl_bright_07.Size = new System.Drawing.Size(40, 14);
            this.lbl_bright_07.TabIndex = 12;
            this.lbl_bright_07.Text = "0.2456";
            // 
            // lbl_bright_06
            // 
            this.lbl_bright_06.AutoSize = true;
            this.lbl_bright_06.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_bright_06.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_bright_06.Location = new System.Drawing.Point(603, 255);
            this.lbl_bright_06.Name = "lbl_bright_06";
            this.lbl_bright_06.Size = new System.Drawing.Size(40, 14);
            this.lbl_bright_06.TabIndex = 14;
            this.lbl_bright_06.Text = "0.2456";
            // 
            // lbl_bright_05
            // 
            this.lbl_bright_05.AutoSize = true;
            this.lbl_bright_05.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_bright_05.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_bright_05.Location = new System.Drawing.Point(603, 222);
            this.lbl_bright_05.Name = "lbl_bright_05";
            this.lbl_bright_05.Size = new System.Drawing.Size(40, 14);
            this.lbl_bright_05.TabIndex = 13;
            this.lbl_bright_05.Text = "0.2456";
            // 
            // lbl_bright_04
            // 
            this.lbl_bright_04.AutoSize = true;
            this.lbl_bright_04.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_bright_04.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_bright_04.Location = new System.Drawing.Point(603, 192);
            this.lbl_bright_04.Name = "lbl_bright_04";
            this.lbl_bright_04.Size = new System.Drawing.Size(40, 14);
            this.lbl_bright_04.TabIndex = 6;
            this.lbl_bright_04.Text = "0.2456";
            // 
            // lbl_bright_03
            // 
            this.lbl_bright_03.AutoSize = true;
            this.lbl_bright_03.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_bright_03.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_bright_03.Location = new System.Drawing.Point(603, 160);
            this.lbl_bright_03.Name = "lbl_bright_03";
            this.lbl_bright_03.Size = new System.Drawing.Size(40, 14);
            this.lbl_bright_03.TabIndex = 5;
            this.lbl_bright_03.Text = "0.2456";
            // 
            // lbl_bright_02
            // 
            this.lbl_bright_02.AutoSize = true;
            this.lbl_bright_02.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_bright_02.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_bright_02.Location = new System.Drawing.Point(603, 127);
            this.lbl_bright_02.Name = "lbl_bright_02";
            this.lbl_bright_02.Size = new System.Drawing.Size(40, 14);
            this.lbl_bright_02.TabIndex = 7;
            this.lbl_bright_02.Text = "0.2456";
            // 
            // lbl_bright_01
            // 
            this.lbl_bright_01.AutoSize = true;
            this.lbl_bright_01.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_bright_01.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_bright_01.Location = new System.Drawing.Point(603, 96);
            this.lbl_bright_01.Name = "lbl_bright_01";
            this.lbl_bright_01.Size = new System.Drawing.Size(40, 14);
            this.lbl_bright_01.TabIndex = 9;
            this.lbl_bright_01.Text = "0.2456";
            // 
            // lbl_bright_00
            // 
            this.lbl_bright_00.AutoSize = true;
            this.lbl_bright_00.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_bright_00.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_bright_00.Location = new System.Drawing.Point(603, 61);
            this.lbl_bright_00.Name = "lbl_bright_00";
            this.lbl_bright_00.Size = new System.Drawing.Size(40, 14);
            this.lbl_bright_00.TabIndex = 8;
            this.lbl_bright_00.Text = "0.2456";
            // 
            // lbl_rough_09
            // 
            this.lbl_rough_09.AutoSize = true;
            this.lbl_rough_09.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_rough_09.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_rough_09.Location = new System.Drawing.Point(388, 348);
            this.lbl_rough_09.Name = "lbl_rough_09";
            this.lbl_rough_09.Size = new System.Drawing.Size(40, 14);
            this.lbl_rough_09.TabIndex = 4;
            this.lbl_rough_09.Text = "0.2456";
            // 
            // lbl_rough_08
            // 
            this.lbl_rough_08.AutoSize = true;
            this.lbl_rough_08.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_rough_08.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_rough_08.Location = new System.Drawing.Point(388, 317);
            this.lbl_rough_08.Name = "lbl_rough_08";
            this.lbl_rough_08.Size = new System.Drawing.Size(40, 14);
            this.lbl_rough_08.TabIndex = 4;
            this.lbl_rough_08.Text = "0.2456";
            // 
            // lbl_rough_07
            // 
            this.lbl_rough_07.AutoSize = true;
            this.lbl_rough_07.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_rough_07.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_rough_07.Location = new System.Drawing.Point(388, 286);
            this.lbl_rough_07.Name = "lbl_rough_07";
            this.lbl_rough_07.Size = new System.Drawing.Size(40, 14);
            this.lbl_rough_07.TabIndex = 4;
            this.lbl_rough_07.Text = "0.2456";
            // 
            // lbl_rough_06
            // 
            this.lbl_rough_06.AutoSize = true;
            this.lbl_rough_06.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_rough_06.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_rough_06.Location = new System.Drawing.Point(388, 254);
            this.lbl_rough_06.Name = "lbl_rough_06";
            this.lbl_rough_06.Size = new System.Drawing.Size(40, 14);
            this.lbl_rough_06.TabIndex = 4;
            this.lbl_rough_06.Text = "0.2456";
            // 
            // lbl_rough_05
            // 
            this.lbl_rough_05.AutoSize = true;
            this.lbl_rough_05.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_rough_05.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_rough_05.Location = new System.Drawing.Point(388, 221);
            this.lbl_rough_05.Name = "lbl_rough_05";
            this.lbl_rough_05.Size = new System.Drawing.Size(40, 14);
            this.lbl_rough_05.TabIndex = 4;
            this.lbl_rough_05.Text = "0.2456";
            // 
            // lbl_rough_04
            // 
            this.lbl_rough_04.AutoSize = true;
            this.lbl_rough_04.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_rough_04.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_rough_04.Location = new System.Drawing.Point(388, 191);
            this.lbl_rough_04.Name = "lbl_rough_04";
            this.lbl_rough_04.Size = new System.Drawing.Size(40, 14);
            this.lbl_rough_04.TabIndex = 4;
            this.lbl_rough_04.Text = "0.2456";
            // 
            // lbl_rough_03
            // 
            this.lbl_rough_03.AutoSize = true;
            this.lbl_rough_03.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_rough_03.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_rough_03.Location = new System.Drawing.Point(388, 159);
            this.lbl_rough_03.Name = "lbl_rough_03";
            this.lbl_rough_03.Size = new System.Drawing.Size(40, 14);
            this.lbl_rough_03.TabIndex = 4;
            this.lbl_rough_03.Text = "0.2456";
            // 
            // lbl_rough_02
            // 
            this.lbl_rough_02.AutoSize = true;
            this.lbl_rough_02.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_rough_02.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_rough_02.Location = new System.Drawing.Point(388, 126);
            this.lbl_rough_02.Name = "lbl_rough_02";
            this.lbl_rough_02.Size = new System.Drawing.Size(40, 14);
            this.lbl_rough_02.TabIndex = 4;
            this.lbl_rough_02.Text = "0.2456";
            // 
            // lbl_rough_01
            // 
            this.lbl_rough_01.AutoSize = true;
            this.lbl_rough_01.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_rough_01.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_rough_01.Location = new System.Drawing.Point(388, 95);
            this.lbl_rough_01.Name = "lbl_rough_01";
            this.lbl_rough_01.Size = new System.Drawing.Size(40, 14);
            this.lbl_rough_01.TabIndex = 4;
            this.lbl_rough_01.Text = "0.2456";
            // 
            // lbl_rough_00
            // 
            this.lbl_rough_00.AutoSize = true;
            this.lbl_rough_00.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_rough_00.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_rough_00.Location = new System.Drawing.Point(388, 60);
            this.lbl_rough_00.Name = "lbl_rough_00";
            this.lbl_rough_00.Size = new System.Drawing.Size(40, 14);
            this.lbl_rough_00.TabIndex = 4;
            this.lbl_rough_00.Text = "0.2456";
            // 
            // trkB_shifting
            // 
            this.trkB_shifting.AutoSize = false;
            this.trkB_shifting.LargeChange = 2;
            this.trkB_shifting.Location = new System.Drawing.Point(119, 11);
            this.trkB_shifting.Maximum = 100;
            this.trkB_shifting.Name = "trkB_shifting";
            this.trkB_shifting.Size = new System.Drawing.Size(133, 30);
            this.trkB_shifting.TabIndex = 6;
            this.trkB_shifting.TickFrequency = 10;
            // 
            // trkB_width
            // 
            this.trkB_width.AutoSize = false;
            this.trkB_width.LargeChange = 2;
            this.trkB_width.Location = new System.Drawing.Point(436, 11);
            this.trkB_width.Maximum = 1001;
            this.trkB_width.Minimum = 2;
            this.trkB_width.Name = "trkB_width";
            this.trkB_width.Size = new System.Drawing.Size(171, 30);
            this.trkB_width.TabIndex = 6;
            this.trkB_width.TickFrequency = 100;
            this.trkB_width.Value = 5;
            // 
            // lbl_width
            // 
            this.lbl_width.AutoSize = true;
            this.lbl_width.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_width.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_width.Location = new System.Drawing.Point(611, 19);
            this.lbl_width.Name = "lbl_width";
            this.lbl_width.Size = new System.Drawing.Size(40, 14);
            this.lbl_width.TabIndex = 11;
            this.lbl_width.Text = "0.2456";
            // 
            // lbl_shifting
            // 
            this.lbl_shifting.AutoSize = true;
            this.lbl_shifting.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_shifting.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_shifting.Location = new System.Drawing.Point(258, 19);
            this.lbl_shifting.Name = "lbl_shifting";
            this.lbl_shifting.Size = new System.Drawing.Size(40, 14);
            this.lbl_shifting.TabIndex = 11;
            this.lbl_shifting.Text = "0.2456";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.lbl_shifting);
            this.panel2.Controls.Add(this.lbl_width);
            this.panel2.Controls.Add(this.trkB_width);
            this.panel2.Controls.Add(this.trkB_shifting);
            this.panel2.Location = new System.Drawing.Point(11, 400);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(659, 56);
            this.panel2.TabIndex = 12;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(19, 19);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(97, 14);
            this.label30.TabIndex = 13;
            this.label30.Text = "Random Shifting";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(371, 19);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(66, 14);
            this.label29.TabIndex = 12;
            this.label29.Text = "Tree width";
            // 
            // btn_save_config
            // 
            this.btn_save_config.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_save_config.Location = new System.Drawing.Point(562, 461);
            this.btn_save_config.Name = "btn_save_config";
            this.btn_save_config.Size = new System.Drawing.Size(111, 27);
            this.btn_save_config.TabIndex = 13;
            this.btn_save_config.Text = "Save setup";
            this.btn_save_config.UseVisualStyleBackColor = true;
            // 
            // btn_defaut
            // 
            this.btn_defaut.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_defaut.Location = new System.Drawing.Point(3, 461);
            this.btn_defaut.Name = "btn_defaut";
            this.btn_defaut.Size = new System.Drawing.Size(111, 27);
            this.btn_defaut.TabIndex = 13;
            this.btn_defaut.Text = "Restore Default";
            this.btn_defaut.UseVisualStyleBackColor = true;
            // 
            // txtB_limit
            // 
            this.txtB_limit.Font = new System.Drawing.Font("Arial", 8.25F);
            this.txtB_limit.Location = new System.Drawing.Point(231, 464);
            this.txtB_limit.MaxLength = 5;
            this.txtB_limit.Name = "txtB_limit";
            this.txtB_limit.Size = new System.Drawing.Size(45, 20);
            this.txtB_limit.TabIndex = 15;
            this.txtB_limit.Text = "0";
            this.txtB_limit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // chkB_limit
            // 
            this.chkB_limit.AutoSize = true;
            this.chkB_limit.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.chkB_limit.Location = new System.Drawing.Point(128, 466);
            this.chkB_limit.Name = "chkB_limit";
            this.chkB_limit.Size = new System.Drawing.Size(104, 18);
            this.chkB_limit.TabIndex = 16;
            this.chkB_limit.Text = "Polygon Limit:";
            this.chkB_limit.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(287, 467);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 14);
            this.label1.TabIndex = 13;
            this.label1.Text = "Default GUID:";
            // 
            // txtB_GUID
            // 
            this.txtB_GUID.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtB_GUID.Font = new System.Drawing.Font("Arial", 6.75F);
            this.txtB_GUID.Location = new System.Drawing.Point(364, 466);
            this.txtB_GUID.MaxLength = 40;
            this.txtB_GUID.Name = "txtB_GUID";
            this.txtB_GUID.Size = new System.Drawing.Size(192, 18);
            this.txtB_GUID.TabIndex = 15;
            this.txtB_GUID.Text = "EB4AE517-06A4-4CB6-8762-9D2328BF286D";
            this.txtB_GUID.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Form_Setup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(680, 492);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkB_limit);
            this.Controls.Add(this.txtB_GUID);
            this.Controls.Add(this.txtB_limit);
            this.Controls.Add(this.btn_defaut);
            this.Controls.Add(this.btn_save_config);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form_Setup";
            this.Text = "Tree Detection Setup";
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_rough_00)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_08)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_09)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_07)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_06)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_05)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_04)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_03)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_02)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_01)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_bright_00)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_shifting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_width)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
