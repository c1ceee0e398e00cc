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
            this.mnuPrograms = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuIndependentPos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPacketEvents = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTasks = new System.Windows.Forms.ToolStripMenuItem();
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
            this.mnuPrograms,
            this.mnuIndependentPos,
            this.mnuTasks,
            this.mnuPipes,
            this.mnuPacketEvents,
            this.mnuSetup});
            this.mnuWindows.Name = "mnuWindows";
            resources.ApplyResources(this.mnuWindows, "mnuWindows");
            // 
            // mnuPrograms
            // 
            this.mnuPrograms.Name = "mnuPrograms";
            resources.ApplyResources(this.mnuPrograms, "mnuPrograms");
            this.mnuPrograms.Click += new System.EventHandler(this.mnuPrograms_Click);
            // 
            // mnuSetup
            // 
            this.mnuSetup.Name = "mnuSetup";
            resources.ApplyResources(this.mnuSetup, "mnuSetup");
            this.mnuSetup.Click += new System.EventHandler(this.mnuSetup_Click);
            // 
            // mnuIndependentPos
            // 
            this.mnuIndependentPos.Name = "mnuIndependentPos";
            resources.ApplyResources(this.mnuIndependentPos, "mnuIndependentPos");
            this.mnuIndependentPos.Click += new System.EventHandler(this.mnuIndependentPos_Click);
            // 
            // mnuPacketEvents
            // 
            this.mnuPacketEvents.Name = "mnuPacketEvents";
            resources.ApplyResources(this.mnuPacketEvents, "mnuPacketEvents");
            this.mnuPacketEvents.Click += new System.EventHandler(this.mnuPacketEvents_Click);
            // 
            // mnuTasks
            // 
            this.mnuTasks.Name = "mnuTasks";
            resources.ApplyResources(this.mnuTasks, "mnuTasks");
            this.mnuTasks.Click += new System.EventHandler(this.mnuTasks_Click);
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
        private System.Windows.Forms.ToolStripMenuItem mnuPrograms;
        private System.Windows.Forms.ToolStripMenuItem mnuSetup;
        private System.Windows.Forms.ToolStripMenuItem mnuIndependentPos;
        private System.Windows.Forms.ToolStripMenuItem mnuPacketEvents;
        private System.Windows.Forms.ToolStripMenuItem mnuTasks;
        private System.Windows.Forms.ToolStripMenuItem mnuPipes;
        private System.Windows.Forms.ListBox lstEvents;
        private System.Windows.Forms.Label lblEvents;
        private System.Windows.Forms.Label lblConnection;
    }
}
