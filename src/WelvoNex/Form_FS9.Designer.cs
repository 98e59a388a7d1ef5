namespace WelvoNex {
    partial class Form_FS9 {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmB_vegclass1;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TrackBar trkB_class01_min;
        public System.Windows.Forms.Label lbl_class01_min;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TrackBar trkB_class01_max;
        public System.Windows.Forms.Label lbl_class01_max;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.ComboBox cmB_vegclass2;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TrackBar trkB_class02_min;
        public System.Windows.Forms.Label lbl_class02_min;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TrackBar trkB_class02_max;
        public System.Windows.Forms.Label lbl_class02_max;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TrackBar trkB_overall;
        public System.Windows.Forms.Label lbl_overall;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TrackBar trkB_relative;
        public System.Windows.Forms.Label lbl_relative_01;
        public System.Windows.Forms.Label lbl_relative_02;
        public System.Windows.Forms.Button btn_save_fs9;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.cmB_vegclass1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.trkB_class01_min = new System.Windows.Forms.TrackBar();
            this.lbl_class01_min = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.trkB_class01_max = new System.Windows.Forms.TrackBar();
            this.lbl_class01_max = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cmB_vegclass2 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.trkB_class02_min = new System.Windows.Forms.TrackBar();
            this.lbl_class02_min = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.trkB_class02_max = new System.Windows.Forms.TrackBar();
            this.lbl_class02_max = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.trkB_overall = new System.Windows.Forms.TrackBar();
            this.lbl_overall = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.trkB_relative = new System.Windows.Forms.TrackBar();
            this.lbl_relative_01 = new System.Windows.Forms.Label();
            this.lbl_relative_02 = new System.Windows.Forms.Label();
            this.btn_save_fs9 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_class01_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_class01_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_class02_min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_class02_max)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_overall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_relative)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(110, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Vegetation class 1:";
            // 
            // cmB_vegclass1
            // 
            this.cmB_vegclass1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmB_vegclass1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cmB_vegclass1.FormattingEnabled = true;
            this.cmB_vegclass1.Items.AddRange(new object[] {
            "Deciduous",
            "Coniferous1",
            "Coniferous2",
            "Shrub wet",
            "Shrub dry",
            "Palm trees"});
            this.cmB_vegclass1.Location = new System.Drawing.Point(160, 14);
            this.cmB_vegclass1.Name = "cmB_vegclass1";
            this.cmB_vegclass1.Size = new System.Drawing.Size(171, 22);
            this.cmB_vegclass1.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "Class 1 min height (m):";
            // 
            // trkB_class01_min
            // 
            this.trkB_class01_min.AutoSize = false;
            this.trkB_class01_min.Location = new System.Drawing.Point(160, 48);
            this.trkB_class01_min.Maximum = 5000;
            this.trkB_class01_min.Name = "trkB_class01_min";
            this.trkB_class01_min.Size = new System.Drawing.Size(171, 30);
            this.trkB_class01_min.TabIndex = 3;
            this.trkB_class01_min.TickFrequency = 500;
            this.trkB_class01_min.Value = 171;
            // 
            // lbl_class01_min
            // 
            this.lbl_class01_min.AutoSize = true;
            this.lbl_class01_min.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_class01_min.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_class01_min.Location = new System.Drawing.Point(337, 56);
            this.lbl_class01_min.Name = "lbl_class01_min";
            this.lbl_class01_min.Size = new System.Drawing.Size(40, 14);
            this.lbl_class01_min.TabIndex = 4;
            this.lbl_class01_min.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(12, 90);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 14);
            this.label3.TabIndex = 5;
            this.label3.Text = "Class 1 max height (m):";
            // 
            // trkB_class01_max
            // 
            this.trkB_class01_max.AutoSize = false;
            this.trkB_class01_max.Location = new System.Drawing.Point(160, 82);
            this.trkB_class01_max.Maximum = 5000;
            this.trkB_class01_max.Name = "trkB_class01_max";
            this.trkB_class01_max.Size = new System.Drawing.Size(171, 30);
            this.trkB_class01_max.TabIndex = 6;
            this.trkB_class01_max.TickFrequency = 500;
            this.trkB_class01_max.Value = 1780;
            // 
            // lbl_class01_max
            // 
            this.lbl_class01_max.AutoSize = true;
            this.lbl_class01_max.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_class01_max.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_class01_max.Location = new System.Drawing.Point(337, 90);
            this.lbl_class01_max.Name = "lbl_class01_max";
            this.lbl_class01_max.Size = new System.Drawing.Size(40, 14);
            this.lbl_class01_max.TabIndex = 7;
            this.lbl_class01_max.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(12, 129);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(110, 14);
            this.label4.TabIndex = 8;
            this.label4.Text = "Vegetation class 2:";
            // 
            // cmB_vegclass2
            // 
            this.cmB_vegclass2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmB_vegclass2.Font = new System.Drawing.Font("Arial", 8.25F);
            this.cmB_vegclass2.FormattingEnabled = true;
            this.cmB_vegclass2.Items.AddRange(new object[] {
            "Deciduous",
            "Coniferous1",
            "Coniferous2",
            "Shrub wet",
            "Shrub dry",
            "Palm trees"});
            this.cmB_vegclass2.Location = new System.Drawing.Point(160, 126);
            this.cmB_vegclass2.Name = "cmB_vegclass2";
            this.cmB_vegclass2.Size = new System.Drawing.Size(171, 22);
            this.cmB_vegclass2.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(12, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 14);
            this.label5.TabIndex = 10;
            this.label5.Text = "Class 2 min height (m):";
            // 
            // trkB_class02_min
            // 
            this.trkB_class02_min.AutoSize = false;
            this.trkB_class02_min.Location = new System.Drawing.Point(160, 160);
            this.trkB_class02_min.Maximum = 5000;
            this.trkB_class02_min.Name = "trkB_class02_min";
            this.trkB_class02_min.Size = new System.Drawing.Size(171, 30);
            this.trkB_class02_min.TabIndex = 11;
            this.trkB_class02_min.TickFrequency = 500;
            this.trkB_class02_min.Value = 1199;
            // 
            // lbl_class02_min
            // 
            this.lbl_class02_min.AutoSize = true;
            this.lbl_class02_min.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_class02_min.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_class02_min.Location = new System.Drawing.Point(337, 168);
            this.lbl_class02_min.Name = "lbl_class02_min";
            this.lbl_class02_min.Size = new System.Drawing.Size(40, 14);
            this.lbl_class02_min.TabIndex = 12;
            this.lbl_class02_min.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(12, 202);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 14);
            this.label6.TabIndex = 13;
            this.label6.Text = "Class 2 max height (m):";
            // 
            // trkB_class02_max
            // 
            this.trkB_class02_max.AutoSize = false;
            this.trkB_class02_max.Location = new System.Drawing.Point(160, 194);
            this.trkB_class02_max.Maximum = 5000;
            this.trkB_class02_max.Name = "trkB_class02_max";
            this.trkB_class02_max.Size = new System.Drawing.Size(171, 30);
            this.trkB_class02_max.TabIndex = 14;
            this.trkB_class02_max.TickFrequency = 500;
            this.trkB_class02_max.Value = 2397;
            // 
            // lbl_class02_max
            // 
            this.lbl_class02_max.AutoSize = true;
            this.lbl_class02_max.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_class02_max.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_class02_max.Location = new System.Drawing.Point(337, 202);
            this.lbl_class02_max.Name = "lbl_class02_max";
            this.lbl_class02_max.Size = new System.Drawing.Size(40, 14);
            this.lbl_class02_max.TabIndex = 15;
            this.lbl_class02_max.Text = "0";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(12, 246);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 14);
            this.label7.TabIndex = 16;
            this.label7.Text = "Max density (%):";
            // 
            // trkB_overall
            // 
            this.trkB_overall.AutoSize = false;
            this.trkB_overall.Location = new System.Drawing.Point(160, 238);
            this.trkB_overall.Maximum = 100;
            this.trkB_overall.Name = "trkB_overall";
            this.trkB_overall.Size = new System.Drawing.Size(171, 30);
            this.trkB_overall.TabIndex = 17;
            this.trkB_overall.TickFrequency = 10;
            this.trkB_overall.Value = 42;
            // 
            // lbl_overall
            // 
            this.lbl_overall.AutoSize = true;
            this.lbl_overall.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_overall.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_overall.Location = new System.Drawing.Point(337, 246);
            this.lbl_overall.Name = "lbl_overall";
            this.lbl_overall.Size = new System.Drawing.Size(70, 14);
            this.lbl_overall.TabIndex = 18;
            this.lbl_overall.Text = "0";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(12, 280);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 14);
            this.label8.TabIndex = 19;
            this.label8.Text = "Share of class 1 (%):";
            // 
            // trkB_relative
            // 
            this.trkB_relative.AutoSize = false;
            this.trkB_relative.Location = new System.Drawing.Point(160, 272);
            this.trkB_relative.Maximum = 100;
            this.trkB_relative.Name = "trkB_relative";
            this.trkB_relative.Size = new System.Drawing.Size(171, 30);
            this.trkB_relative.TabIndex = 20;
            this.trkB_relative.TickFrequency = 10;
            this.trkB_relative.Value = 71;
            // 
            // lbl_relative_01
            // 
            this.lbl_relative_01.AutoSize = true;
            this.lbl_relative_01.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_relative_01.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_relative_01.Location = new System.Drawing.Point(337, 272);
            this.lbl_relative_01.Name = "lbl_relative_01";
            this.lbl_relative_01.Size = new System.Drawing.Size(70, 14);
            this.lbl_relative_01.TabIndex = 21;
            this.lbl_relative_01.Text = "0";
            // 
            // lbl_relative_02
            // 
            this.lbl_relative_02.AutoSize = true;
            this.lbl_relative_02.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_relative_02.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_relative_02.Location = new System.Drawing.Point(337, 288);
            this.lbl_relative_02.Name = "lbl_relative_02";
            this.lbl_relative_02.Size = new System.Drawing.Size(70, 14);
            this.lbl_relative_02.TabIndex = 22;
            this.lbl_relative_02.Text = "0";
            // 
            // btn_save_fs9
            // 
            this.btn_save_fs9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_save_fs9.Location = new System.Drawing.Point(296, 312);
            this.btn_save_fs9.Name = "btn_save_fs9";
            this.btn_save_fs9.Size = new System.Drawing.Size(111, 27);
            this.btn_save_fs9.TabIndex = 23;
            this.btn_save_fs9.Text = "Save";
            this.btn_save_fs9.UseVisualStyleBackColor = true;
            // 
            // Form_FS9
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(419, 348);
            this.Controls.Add(this.btn_save_fs9);
            this.Controls.Add(this.lbl_relative_02);
            this.Controls.Add(this.lbl_relative_01);
            this.Controls.Add(this.trkB_relative);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.lbl_overall);
            this.Controls.Add(this.trkB_overall);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.lbl_class02_max);
            this.Controls.Add(this.trkB_class02_max);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lbl_class02_min);
            this.Controls.Add(this.trkB_class02_min);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cmB_vegclass2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.lbl_class01_max);
            this.Controls.Add(this.trkB_class01_max);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lbl_class01_min);
            this.Controls.Add(this.trkB_class01_min);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmB_vegclass1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Form_FS9";
            this.Text = "FS9 Vegetation Setup";
            ((System.ComponentModel.ISupportInitialize)(this.trkB_class01_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_class01_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_class02_min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_class02_max)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_overall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trkB_relative)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
