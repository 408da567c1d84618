namespace RoverBTUSW
{
    partial class UpdateSketch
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UpdateSketch));
            this.pnlRoverStatus = new System.Windows.Forms.Panel();
            this.imgStatus = new System.Windows.Forms.PictureBox();
            this.lblRoverGlobalStatus = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.btnDownload = new System.Windows.Forms.LinkLabel();
            this.pnlFooter = new System.Windows.Forms.Panel();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lblConnectAdvise = new System.Windows.Forms.Label();
            this.lblRoverUpdated = new System.Windows.Forms.Label();
            this.ofdSketch = new System.Windows.Forms.OpenFileDialog();
            this.imgUpdateStatus = new System.Windows.Forms.PictureBox();
            this.aboutItem = new System.Windows.Forms.ToolStripMenuItem();
            this.msTIH = new System.Windows.Forms.MenuStrip();
            this.mainMenuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemHelpChild = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.txtSketchPath = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlRoverStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatus)).BeginInit();
            this.pnlFooter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgUpdateStatus)).BeginInit();
            this.msTIH.SuspendLayout();
            this.SuspendLayout();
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
            // lblRoverGlobalStatus
            // 
            resources.ApplyResources(this.lblRoverGlobalStatus, "lblRoverGlobalStatus");
            this.lblRoverGlobalStatus.ForeColor = System.Drawing.Color.Red;
            this.lblRoverGlobalStatus.Name = "lblRoverGlobalStatus";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // btnBrowse
            // 
            this.btnBrowse.FlatAppearance.BorderSize = 0;
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.BtnBrowse_Click);
            // 
            // btnDownload
            // 
            resources.ApplyResources(this.btnDownload, "btnDownload");
            this.btnDownload.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.btnDownload.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(124)))), ((int)(((byte)(140)))));
            this.btnDownload.Name = "btnDownload";
            this.btnDownload.TabStop = true;
            this.btnDownload.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LnkDownload_LinkClicked);
            // 
            // pnlFooter
            // 
            this.pnlFooter.BackColor = System.Drawing.SystemColors.Control;
            this.pnlFooter.Controls.Add(this.btnBack);
            this.pnlFooter.Controls.Add(this.btnUpdate);
            resources.ApplyResources(this.pnlFooter, "pnlFooter");
            this.pnlFooter.Name = "pnlFooter";
            // 
            // btnBack
            // 
            resources.ApplyResources(this.btnBack, "btnBack");
            this.btnBack.Name = "btnBack";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.Click += new System.EventHandler(this.BtnBack_Click);
            // 
            // btnUpdate
            // 
            resources.ApplyResources(this.btnUpdate, "btnUpdate");
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.BtnUpdate_Click);
            // 
            // lblConnectAdvise
            // 
            resources.ApplyResources(this.lblConnectAdvise, "lblConnectAdvise");
            this.lblConnectAdvise.Name = "lblConnectAdvise";
            // 
            // lblRoverUpdated
            // 
            resources.ApplyResources(this.lblRoverUpdated, "lblRoverUpdated");
            this.lblRoverUpdated.Name = "lblRoverUpdated";
            // 
            // ofdSketch
            // 
            this.ofdSketch.DefaultExt = "out";
            resources.ApplyResources(this.ofdSketch, "ofdSketch");
            // 
            // imgUpdateStatus
            // 
            resources.ApplyResources(this.imgUpdateStatus, "imgUpdateStatus");
            this.imgUpdateStatus.Name = "imgUpdateStatus";
            this.imgUpdateStatus.TabStop = false;
            // 
            // aboutItem
            // 
            resources.ApplyResources(this.aboutItem, "aboutItem");
            this.aboutItem.Name = "aboutItem";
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
            this.mainMenuExit.Click += new System.EventHandler(this.MenuItemExit_Click);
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
            this.menuItemAbout.Click += new System.EventHandler(this.AboutItem_Click);
            // 
            // txtSketchPath
            // 
            resources.ApplyResources(this.txtSketchPath, "txtSketchPath");
            this.txtSketchPath.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSketchPath.Name = "txtSketchPath";
            // 
            // webBrowser1
            // 
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScrollBarsEnabled = false;
            // 
            // UpdateSketch
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.lblConnectAdvise);
            this.Controls.Add(this.txtSketchPath);
            this.Controls.Add(this.lblRoverUpdated);
            this.Controls.Add(this.msTIH);
            this.Controls.Add(this.imgUpdateStatus);
            this.Controls.Add(this.pnlFooter);
            this.Controls.Add(this.btnDownload);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.pnlRoverStatus);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MainMenuStrip = this.msTIH;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpdateSketch";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.UpdateSketch_FormClosed);
            this.Load += new System.EventHandler(this.BrowseSketch_Load);
            this.Shown += new System.EventHandler(this.UpdateSketch_Shown);
            this.pnlRoverStatus.ResumeLayout(false);
            this.pnlRoverStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgStatus)).EndInit();
            this.pnlFooter.ResumeLayout(false);
            this.pnlFooter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgUpdateStatus)).EndInit();
            this.msTIH.ResumeLayout(false);
            this.msTIH.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        #endregion

        private System.Windows.Forms.Panel pnlRoverStatus;
        private System.Windows.Forms.PictureBox imgStatus;
        private System.Windows.Forms.Label lblRoverGlobalStatus;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.LinkLabel btnDownload;
        private System.Windows.Forms.Panel pnlFooter;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.PictureBox imgUpdateStatus;
        private System.Windows.Forms.Label lblRoverUpdated;
        private System.Windows.Forms.Label lblConnectAdvise;
        private System.Windows.Forms.OpenFileDialog ofdSketch;
        private System.Windows.Forms.ToolStripMenuItem aboutItem;
        private System.Windows.Forms.MenuStrip msTIH;
        private System.Windows.Forms.ToolStripMenuItem mainMenuExit;
        private System.Windows.Forms.ToolStripMenuItem mainMenuHelp;
        private System.Windows.Forms.ToolStripMenuItem menuItemHelpChild;
        private System.Windows.Forms.ToolStripMenuItem menuItemAbout;
        private System.Windows.Forms.Label txtSketchPath;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
