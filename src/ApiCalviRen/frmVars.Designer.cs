namespace ApiCalviRen
{
    partial class frmVars
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmVars));
            this.lblProgram = new System.Windows.Forms.Label();
            this.txtProgram = new System.Windows.Forms.TextBox();
            this.treVars = new System.Windows.Forms.TreeView();
            this.lblTypeName = new System.Windows.Forms.Label();
            this.txtTypeName = new System.Windows.Forms.TextBox();
            this.lblValue = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.cmdSetValue = new System.Windows.Forms.Button();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.cmdAddToScattAccess = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblProgram
            // 
            resources.ApplyResources(this.lblProgram, "lblProgram");
            this.lblProgram.BackColor = System.Drawing.SystemColors.Control;
            this.lblProgram.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblProgram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProgram.Name = "lblProgram";
            // 
            // txtProgram
            // 
            resources.ApplyResources(this.txtProgram, "txtProgram");
            this.txtProgram.BackColor = System.Drawing.SystemColors.Control;
            this.txtProgram.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtProgram.Name = "txtProgram";
            this.txtProgram.ReadOnly = true;
            this.txtProgram.TabStop = false;
            // 
            // treVars
            // 
            resources.ApplyResources(this.treVars, "treVars");
            this.treVars.HideSelection = false;
            this.treVars.Name = "treVars";
            this.treVars.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treVars_AfterSelect);
            // 
            // lblTypeName
            // 
            resources.ApplyResources(this.lblTypeName, "lblTypeName");
            this.lblTypeName.BackColor = System.Drawing.SystemColors.Control;
            this.lblTypeName.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblTypeName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTypeName.Name = "lblTypeName";
            // 
            // txtTypeName
            // 
            resources.ApplyResources(this.txtTypeName, "txtTypeName");
            this.txtTypeName.BackColor = System.Drawing.SystemColors.Control;
            this.txtTypeName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTypeName.Name = "txtTypeName";
            this.txtTypeName.ReadOnly = true;
            this.txtTypeName.TabStop = false;
            // 
            // lblValue
            // 
            resources.ApplyResources(this.lblValue, "lblValue");
            this.lblValue.BackColor = System.Drawing.SystemColors.Control;
            this.lblValue.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblValue.Name = "lblValue";
            // 
            // txtValue
            // 
            this.txtValue.AcceptsReturn = true;
            this.txtValue.BackColor = System.Drawing.SystemColors.Window;
            this.txtValue.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtValue, "txtValue");
            this.txtValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtValue.Name = "txtValue";
            // 
            // cmdSetValue
            // 
            resources.ApplyResources(this.cmdSetValue, "cmdSetValue");
            this.cmdSetValue.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSetValue.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdSetValue.Enabled = false;
            this.cmdSetValue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSetValue.Name = "cmdSetValue";
            this.cmdSetValue.UseVisualStyleBackColor = false;
            this.cmdSetValue.Click += new System.EventHandler(this.cmdSetValue_Click);
            // 
            // cmdRefresh
            // 
            resources.ApplyResources(this.cmdRefresh, "cmdRefresh");
            this.cmdRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRefresh.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdRefresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.UseVisualStyleBackColor = false;
            this.cmdRefresh.Click += new System.EventHandler(this.cmdRefresh_Click);
            // 
            // cmdAddToScattAccess
            // 
            resources.ApplyResources(this.cmdAddToScattAccess, "cmdAddToScattAccess");
            this.cmdAddToScattAccess.BackColor = System.Drawing.SystemColors.Control;
            this.cmdAddToScattAccess.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdAddToScattAccess.Enabled = false;
            this.cmdAddToScattAccess.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdAddToScattAccess.Name = "cmdAddToScattAccess";
            this.cmdAddToScattAccess.UseVisualStyleBackColor = false;
            this.cmdAddToScattAccess.Click += new System.EventHandler(this.cmdAddToScattAccess_Click);
            // 
            // frmVars
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdAddToScattAccess);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.cmdSetValue);
            this.Controls.Add(this.txtValue);
            this.Controls.Add(this.lblValue);
            this.Controls.Add(this.txtTypeName);
            this.Controls.Add(this.lblTypeName);
            this.Controls.Add(this.treVars);
            this.Controls.Add(this.txtProgram);
            this.Controls.Add(this.lblProgram);
            this.Name = "frmVars";
            this.ShowIcon = false;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblProgram;
        private System.Windows.Forms.TextBox txtProgram;
        private System.Windows.Forms.TreeView treVars;
        private System.Windows.Forms.Label lblTypeName;
        private System.Windows.Forms.TextBox txtTypeName;
        private System.Windows.Forms.Label lblValue;
        private System.Windows.Forms.TextBox txtValue;
        private System.Windows.Forms.Button cmdSetValue;
        private System.Windows.Forms.Button cmdRefresh;
        private System.Windows.Forms.Button cmdAddToScattAccess;
    }
}
