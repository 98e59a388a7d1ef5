namespace Zenreza.PolyKml {
    partial class OpenKMLDialog {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbl_kml_file;
        public System.Windows.Forms.CheckedListBox chkLB_polygons;
        public System.Windows.Forms.Button btn_ok;
        public System.Windows.Forms.Button btn_cancel;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_kml_file = new System.Windows.Forms.Label();
            this.chkLB_polygons = new System.Windows.Forms.CheckedListBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "Polygons of the file:";
            // 
            // lbl_kml_file
            // 
            this.lbl_kml_file.AutoSize = true;
            this.lbl_kml_file.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lbl_kml_file.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_kml_file.Location = new System.Drawing.Point(130, 12);
            this.lbl_kml_file.Name = "lbl_kml_file";
            this.lbl_kml_file.Size = new System.Drawing.Size(30, 14);
            this.lbl_kml_file.TabIndex = 1;
            this.lbl_kml_file.Text = "name";
            // 
            // chkLB_polygons
            // 
            this.chkLB_polygons.CheckOnClick = true;
            this.chkLB_polygons.Font = new System.Drawing.Font("Arial", 8.25F);
            this.chkLB_polygons.FormattingEnabled = true;
            this.chkLB_polygons.Location = new System.Drawing.Point(12, 34);
            this.chkLB_polygons.Name = "chkLB_polygons";
            this.chkLB_polygons.Size = new System.Drawing.Size(290, 184);
            this.chkLB_polygons.TabIndex = 2;
            // 
            // btn_ok
            // 
            this.btn_ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_ok.Location = new System.Drawing.Point(110, 228);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(93, 27);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // btn_cancel
            // 
            this.btn_cancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_cancel.Location = new System.Drawing.Point(209, 228);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(93, 27);
            this.btn_cancel.TabIndex = 4;
            this.btn_cancel.Text = "Cancel";
            this.btn_cancel.UseVisualStyleBackColor = true;
            this.btn_cancel.Click += new System.EventHandler(this.btn_cancel_Click);
            // 
            // OpenKMLDialog
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(314, 266);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.chkLB_polygons);
            this.Controls.Add(this.lbl_kml_file);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OpenKMLDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "KML Polygons Selection";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
