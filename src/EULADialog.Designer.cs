namespace RoverBTUSW
{
    partial class EULADialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EULADialog));
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.btnEULAAccept = new System.Windows.Forms.Button();
            this.btnEULADecline = new System.Windows.Forms.Button();
            this.imgTI = new System.Windows.Forms.PictureBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgTI)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnlFooter.Controls.Add(this.btnEULAAccept);
            this.pnlFooter.Controls.Add(this.btnEULADecline);
            this.pnlFooter.Location = new System.Drawing.Point(0, 190);
            this.pnlFooter.Name = "pnlFooter";
            this.pnlFooter.Size = new System.Drawing.Size(515, 60);
            this.pnlFooter.TabIndex = 12;
            // 
            // btnEULAAccept
            // 
            this.btnEULAAccept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEULAAccept.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEULAAccept.Location = new System.Drawing.Point(369, 11);
            this.btnEULAAccept.MaximumSize = new System.Drawing.Size(127, 34);
            this.btnEULAAccept.MinimumSize = new System.Drawing.Size(127, 34);
            this.btnEULAAccept.Name = "btnEULAAccept";
            this.btnEULAAccept.Size = new System.Drawing.Size(127, 34);
            this.btnEULAAccept.TabIndex = 1;
            this.btnEULAAccept.Text = "ACCEPT";
            this.btnEULAAccept.UseVisualStyleBackColor = true;
            this.btnEULAAccept.Click += new System.EventHandler(this.BtnEULAAccept_Click);
            // 
            // btnEULADecline
            // 
            this.btnEULADecline.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEULADecline.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnEULADecline.Location = new System.Drawing.Point(227, 11);
            this.btnEULADecline.MaximumSize = new System.Drawing.Size(127, 34);
            this.btnEULADecline.MinimumSize = new System.Drawing.Size(127, 34);
            this.btnEULADecline.Name = "btnEULADecline";
            this.btnEULADecline.Size = new System.Drawing.Size(127, 34);
            this.btnEULADecline.TabIndex = 0;
            this.btnEULADecline.Text = "CLOSE";
            this.btnEULADecline.UseVisualStyleBackColor = true;
            this.btnEULADecline.Click += new System.EventHandler(this.BtnEULADecline_Click);
            // 
            // imgTI
            // 
            this.imgTI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.imgTI.Image = ((System.Drawing.Image)(resources.GetObject("imgTI.Image")));
            this.imgTI.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.imgTI.Location = new System.Drawing.Point(48, 30);
            this.imgTI.MaximumSize = new System.Drawing.Size(326, 43);
            this.imgTI.MinimumSize = new System.Drawing.Size(326, 43);
            this.imgTI.Name = "imgTI";
            this.imgTI.Size = new System.Drawing.Size(326, 43);
            this.imgTI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.imgTI.TabIndex = 15;
            this.imgTI.TabStop = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.AllowWebBrowserDrop = false;
            this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
            this.webBrowser1.Location = new System.Drawing.Point(48, 77);
            this.webBrowser1.Margin = new System.Windows.Forms.Padding(1);
            this.webBrowser1.MaximumSize = new System.Drawing.Size(425, 100);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(425, 100);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            this.webBrowser1.Size = new System.Drawing.Size(425, 100);
            this.webBrowser1.TabIndex = 0;
            // 
            // EULADialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.ClientSize = new System.Drawing.Size(513, 249);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.imgTI);
            this.Controls.Add(this.pnlFooter);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(529, 288);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(529, 288);
            this.Name = "EULADialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "QX-Rover BT Update Software";
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgTI)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Button btnEULADecline;
        private System.Windows.Forms.Button btnEULAAccept;
        private System.Windows.Forms.PictureBox imgTI;
        private System.Windows.Forms.WebBrowser webBrowser1;
    }
}
