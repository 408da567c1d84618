namespace RoverBTUSW
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.msTIH = new System.Windows.Forms.MenuStrip();
            this.mainMenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHelpChild = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblRoverGlobalStatus = new System.Windows.Forms.Label();
            this.pnlRoverStatus = new System.Windows.Forms.Panel();
            this.imgStatus = new System.Windows.Forms.PictureBox();
            this.lblConnect = new System.Windows.Forms.WebBrowser();
            this.btnNext = new System.Windows.Forms.Button();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.imgComputerConnect = new System.Windows.Forms.PictureBox();
            this.msTIH.SuspendLayout();
            this.pnlRoverStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatus)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgComputerConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // msTIH
            // 
            this.msTIH.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.msTIH.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mainMenuExit,
            this.mainMenuHelp});
            resources.ApplyResources(this.msTIH, "msTIH");
            this.msTIH.Name = "msTIH";
            // 
            // mainMenuExit
            // 
            resources.ApplyResources(this.mainMenuExit, "mainMenuExit");
            this.mainMenuExit.Name = "mainMenuExit";
            this.mainMenuExit.Click += new System.EventHandler(this.MainMenuExit_Click);
            // 
            // mainMenuHelp
            // 
            this.mainMenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemHelpChild,
            this.menuItemAbout});
            resources.ApplyResources(this.mainMenuHelp, "mainMenuHelp");
            this.mainMenuHelp.Name = "mainMenuHelp";
            // 
            // menuItemHelpChild
            // 
            this.menuItemHelpChild.Name = "menuItemHelpChild";
            resources.ApplyResources(this.menuItemHelpChild, "menuItemHelpChild");
            this.menuItemHelpChild.Click += new System.EventHandler(this.MenuItemHelpChild_Click);
            // 
            // menuItemAbout
            // 
            this.menuItemAbout.Name = "menuItemAbout";
            resources.ApplyResources(this.menuItemAbout, "menuItemAbout");
            this.menuItemAbout.Click += new System.EventHandler(this.MenuItemAbout_Click);
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // lblRoverGlobalStatus
            // 
            resources.ApplyResources(this.lblRoverGlobalStatus, "lblRoverGlobalStatus");
            this.lblRoverGlobalStatus.ForeColor = System.Drawing.Color.Red;
            this.lblRoverGlobalStatus.Name = "lblRoverGlobalStatus";
            // 
            // pnlRoverStatus
            // 
            resources.ApplyResources(this.pnlRoverStatus, "pnlRoverStatus");
            this.pnlRoverStatus.Controls.Add(this.imgStatus);
            this.pnlRoverStatus.Controls.Add(this.lblRoverGlobalStatus);
            this.pnlRoverStatus.Controls.Add(this.lblStatus);
            this.pnlRoverStatus.Name = "pnlRoverStatus";
            // 
            // imgStatus
            // 
            resources.ApplyResources(this.imgStatus, "imgStatus");
            this.imgStatus.Name = "imgStatus";
            this.imgStatus.TabStop = false;
            // 
            // lblConnect
            // 
            this.lblConnect.AllowNavigation = false;
            this.lblConnect.AllowWebBrowserDrop = false;
            this.lblConnect.IsWebBrowserContextMenuEnabled = false;
            resources.ApplyResources(this.lblConnect, "lblConnect");
            this.lblConnect.Name = "lblConnect";
            this.lblConnect.ScrollBarsEnabled = false;
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.BtnNext_Click);
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnlFooter.Controls.Add(this.btnNext);
            resources.ApplyResources(this.pnlFooter, "pnlFooter");
            this.pnlFooter.Name = "pnlFooter";
            // 
            // imgComputerConnect
            // 
            this.imgComputerConnect.Image = global::RoverBTUSW.Properties.Resources.img_computer_connect;
            resources.ApplyResources(this.imgComputerConnect, "imgComputerConnect");
            this.imgComputerConnect.Name = "imgComputerConnect";
            this.imgComputerConnect.TabStop = false;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.lblConnect);
            this.Controls.Add(this.imgComputerConnect);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.pnlRoverStatus);
            this.Controls.Add(this.msTIH);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.msTIH;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MainForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.msTIH.ResumeLayout(false);
            this.msTIH.PerformLayout();
            this.pnlRoverStatus.ResumeLayout(false);
            this.pnlRoverStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatus)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.imgComputerConnect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip msTIH;
        private System.Windows.Forms.ToolStripMenuItem mainMenuExit;
        private System.Windows.Forms.ToolStripMenuItem mainMenuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuItemHelpChild;
        private System.Windows.Forms.ToolStripMenuItem menuItemAbout;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblRoverGlobalStatus;
        private System.Windows.Forms.PictureBox imgStatus;
        private System.Windows.Forms.Panel pnlRoverStatus;
        private System.Windows.Forms.WebBrowser lblConnect;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.PictureBox imgComputerConnect;
    }
}
