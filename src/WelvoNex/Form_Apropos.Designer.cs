namespace WelvoNex {
    partial class Form_Apropos {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl_name;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Label lbl_version;
        public System.Windows.Forms.Button btn_ok;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lbl_name = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.btn_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_name
            // 
            this.lbl_name.AutoSize = true;
            this.lbl_name.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.lbl_name.Location = new System.Drawing.Point(12, 12);
            this.lbl_name.Name = "lbl_name";
            this.lbl_name.Size = new System.Drawing.Size(101, 22);
            this.lbl_name.TabIndex = 0;
            this.lbl_name.Text = "WelvoNex";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 8.25F);
            this.label1.Location = new System.Drawing.Point(14, 44);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "Tree detection and autogen (AGN) files";
            // 
            // lbl_version
            // 
            this.lbl_version.AutoSize = true;
            this.lbl_version.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_version.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.lbl_version.Location = new System.Drawing.Point(130, 19);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(30, 14);
            this.lbl_version.TabIndex = 2;
            this.lbl_version.Text = "v";
            // 
            // btn_ok
            // 
            this.btn_ok.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_ok.Location = new System.Drawing.Point(170, 72);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 27);
            this.btn_ok.TabIndex = 3;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // Form_Apropos
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(257, 110);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.lbl_version);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_name);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Apropos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "About WelvoNex";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
