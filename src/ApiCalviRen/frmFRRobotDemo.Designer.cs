namespace ApiCalviRen
{
    partial class frmFRRobotDemo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFRRobotDemo));
            this.mnuMain = new System.Windows.Forms.MenuStrip();
            this.mnuWindows = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPipes = new System.Windows.Forms.ToolStripMenuItem();
            this.lstEvents = new System.Windows.Forms.ListBox();
            this.lblEvents = new System.Windows.Forms.Label();
            this.lblConnection = new System.Windows.Forms.Label();
            this.mnuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnuMain
            // 
            this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuWindows});
            resources.ApplyResources(this.mnuMain, "mnuMain");
            this.mnuMain.Name = "mnuMain";
            // 
            // mnuWindows
            // 
            this.mnuWindows.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPipes});
            this.mnuWindows.Name = "mnuWindows";
            resources.ApplyResources(this.mnuWindows, "mnuWindows");
            // 
            // mnuPipes
            // 
            this.mnuPipes.Name = "mnuPipes";
            resources.ApplyResources(this.mnuPipes, "mnuPipes");
            this.mnuPipes.Click += new System.EventHandler(this.mnuPipes_Click);
            // 
            // lstEvents
            // 
            resources.ApplyResources(this.lstEvents, "lstEvents");
            this.lstEvents.Name = "lstEvents";
            // 
            // lblEvents
            // 
            resources.ApplyResources(this.lblEvents, "lblEvents");
            this.lblEvents.Name = "lblEvents";
            // 
            // lblConnection
            // 
            resources.ApplyResources(this.lblConnection, "lblConnection");
            this.lblConnection.Name = "lblConnection";
            this.lblConnection.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            // 
            // frmFRRobotDemo
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblEvents);
            this.Controls.Add(this.lstEvents);
            this.Controls.Add(this.lblConnection);
            this.Controls.Add(this.mnuMain);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.mnuMain;
            this.Name = "frmFRRobotDemo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmFRRobotDemo_FormClosing);
            this.mnuMain.ResumeLayout(false);
            this.mnuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem mnuWindows;
        private System.Windows.Forms.ToolStripMenuItem mnuPipes;
        private System.Windows.Forms.ListBox lstEvents;
        private System.Windows.Forms.Label lblEvents;
        private System.Windows.Forms.Label lblConnection;
    }
}
