namespace RoverBTUSW
{
    partial class About
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(About));
            this.lblAboutTitle = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.btnTIEducation = new System.Windows.Forms.Button();
            this.btnAbtClose = new System.Windows.Forms.Button();
            this.lineSeparator = new System.Windows.Forms.Label();
            this.lblFullVersion = new System.Windows.Forms.Label();
            this.imgAppLogo = new System.Windows.Forms.PictureBox();
            this.imgTILogo = new System.Windows.Forms.PictureBox();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgAppLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTILogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAboutTitle
            // 
            this.lblAboutTitle.AutoSize = true;
            this.lblAboutTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 17.5F);
            this.lblAboutTitle.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblAboutTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAboutTitle.Location = new System.Drawing.Point(103, 89);
            this.lblAboutTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblAboutTitle.Name = "lblAboutTitle";
            this.lblAboutTitle.Size = new System.Drawing.Size(330, 29);
            this.lblAboutTitle.TabIndex = 2;
            this.lblAboutTitle.Text = "QX-Rover BT Update Software";
            this.lblAboutTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.lblVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblVersion.Location = new System.Drawing.Point(106, 133);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(53, 16);
            this.lblVersion.TabIndex = 3;
            this.lblVersion.Text = "Version";
            // 
            // lblCopyright
            // 
            this.lblCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.5F);
            this.lblCopyright.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCopyright.Location = new System.Drawing.Point(106, 227);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(466, 36);
            this.lblCopyright.TabIndex = 5;
            this.lblCopyright.Text = "Copyright © 2025 CalteZa Incorporated.  All rights reserved.";
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnlFooter.Controls.Add(this.btnTIEducation);
            this.pnlFooter.Controls.Add(this.btnAbtClose);
            this.pnlFooter.Location = new System.Drawing.Point(0, 285);
            this.pnlFooter.MaximumSize = new System.Drawing.Size(600, 60);
            this.pnlFooter.MinimumSize = new System.Drawing.Size(600, 60);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(600, 60);
            this.pnlFooter.TabIndex = 6;
            // 
            // btnTIEducation
            // 
            this.btnTIEducation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnTIEducation.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnTIEducation.Location = new System.Drawing.Point(286, 11);
            this.btnTIEducation.Name = "btnTIEducation";
            this.btnTIEducation.Size = new System.Drawing.Size(155, 34);
            this.btnTIEducation.TabIndex = 1;
            this.btnTIEducation.Text = "EDUCATION.VENDOR.EXAMPLE";
            this.btnTIEducation.UseVisualStyleBackColor = true;
            this.btnTIEducation.Click += new System.EventHandler(this.BtnTIEducation_Click);
            // 
            // btnAbtClose
            // 
            this.btnAbtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnAbtClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold);
            this.btnAbtClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnAbtClose.Location = new System.Drawing.Point(449, 11);
            this.btnAbtClose.MaximumSize = new System.Drawing.Size(127, 34);
            this.btnAbtClose.MinimumSize = new System.Drawing.Size(127, 34);
            this.btnAbtClose.Name = "btnAbtClose";
            this.btnAbtClose.Size = new System.Drawing.Size(127, 34);
            this.btnAbtClose.TabIndex = 0;
            this.btnAbtClose.Text = "CLOSE";
            this.btnAbtClose.UseVisualStyleBackColor = true;
            this.btnAbtClose.Click += new System.EventHandler(this.BtnAbtClose_Click);
            // 
            // lineSeparator
            // 
            this.lineSeparator.AutoSize = true;
            this.lineSeparator.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lineSeparator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lineSeparator.Location = new System.Drawing.Point(109, 191);
            this.lineSeparator.MaximumSize = new System.Drawing.Size(466, 2);
            this.lineSeparator.MinimumSize = new System.Drawing.Size(466, 2);
            this.lineSeparator.Name = "lineSeparator";
            this.lineSeparator.Size = new System.Drawing.Size(466, 2);
            this.lineSeparator.TabIndex = 7;
            // 
            // lblFullVersion
            // 
            this.lblFullVersion.AutoSize = true;
            this.lblFullVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F);
            this.lblFullVersion.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblFullVersion.Location = new System.Drawing.Point(161, 136);
            this.lblFullVersion.Name = "lblFullVersion";
            this.lblFullVersion.Size = new System.Drawing.Size(33, 13);
            this.lblFullVersion.TabIndex = 8;
            this.lblFullVersion.Text = "1.#.#";
            // 
            // imgAppLogo
            // 
            this.imgAppLogo.Image = global::RoverBTUSW.Properties.Resources.about_app_logo;
            this.imgAppLogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.imgAppLogo.Location = new System.Drawing.Point(25, 87);
            this.imgAppLogo.MaximumSize = new System.Drawing.Size(64, 65);
            this.imgAppLogo.MinimumSize = new System.Drawing.Size(64, 65);
            this.imgAppLogo.Name = "imgAppLogo";
            this.imgAppLogo.Size = new System.Drawing.Size(64, 65);
            this.imgAppLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgAppLogo.TabIndex = 1;
            this.imgAppLogo.TabStop = false;
            // 
            // imgTILogo
            // 
            this.imgTILogo.Image = global::RoverBTUSW.Properties.Resources.tilogoAbout;
            this.imgTILogo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.imgTILogo.Location = new System.Drawing.Point(425, 26);
            this.imgTILogo.MaximumSize = new System.Drawing.Size(141, 33);
            this.imgTILogo.MinimumSize = new System.Drawing.Size(141, 33);
            this.imgTILogo.Name = "imgTILogo";
            this.imgTILogo.Size = new System.Drawing.Size(141, 33);
            this.imgTILogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgTILogo.TabIndex = 0;
            this.imgTILogo.TabStop = false;
            // 
            // About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.CancelButton = this.btnAbtClose;
            this.ClientSize = new System.Drawing.Size(600, 345);
            this.Controls.Add(this.lblFullVersion);
            this.Controls.Add(this.lineSeparator);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblAboutTitle);
            this.Controls.Add(this.imgAppLogo);
            this.Controls.Add(this.imgTILogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QX-Rover BT Update Software";
            this.Load += new System.EventHandler(this.About_Load);
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgAppLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imgTILogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox imgTILogo;
        private System.Windows.Forms.PictureBox imgAppLogo;
        private System.Windows.Forms.Label lblAboutTitle;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Button btnTIEducation;
        private System.Windows.Forms.Button btnAbtClose;
        private System.Windows.Forms.Label lineSeparator;
        private System.Windows.Forms.Label lblFullVersion;
    }
}
