namespace ApiCalviRen
{
    partial class frmTasks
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTasks));
            this.cmdPauseAll = new System.Windows.Forms.Button();
            this.cmdAbortAll = new System.Windows.Forms.Button();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.frmProperties = new System.Windows.Forms.GroupBox();
            this.fraPause = new System.Windows.Forms.GroupBox();
            this.chkCancelPause = new System.Windows.Forms.CheckBox();
            this.cmdPause = new System.Windows.Forms.Button();
            this.chkForcePause = new System.Windows.Forms.CheckBox();
            this.fraContinue = new System.Windows.Forms.GroupBox();
            this.cmdContinue = new System.Windows.Forms.Button();
            this.txtLineNumContinue = new System.Windows.Forms.TextBox();
            this.cboDirection = new System.Windows.Forms.ComboBox();
            this.fraAbort = new System.Windows.Forms.GroupBox();
            this.cmdAbort = new System.Windows.Forms.Button();
            this.chkCancelAbort = new System.Windows.Forms.CheckBox();
            this.chkForceAbort = new System.Windows.Forms.CheckBox();
            this.chkMotionControl = new System.Windows.Forms.CheckBox();
            this.chkLockedArm = new System.Windows.Forms.CheckBox();
            this.cboIgnorePause = new System.Windows.Forms.ComboBox();
            this.cboIgnoreAbort = new System.Windows.Forms.ComboBox();
            this.txtProgramType = new System.Windows.Forms.TextBox();
            this.txtTraceLength = new System.Windows.Forms.TextBox();
            this.txtNumMMR = new System.Windows.Forms.TextBox();
            this.txtNumChild = new System.Windows.Forms.TextBox();
            this.chkNotCircularMotion = new System.Windows.Forms.CheckBox();
            this.txtMotionControl = new System.Windows.Forms.TextBox();
            this.txtLockedArm = new System.Windows.Forms.TextBox();
            this.chkVarWriteEnable = new System.Windows.Forms.CheckBox();
            this.chkTraceEnable = new System.Windows.Forms.CheckBox();
            this.chkTPMotion = new System.Windows.Forms.CheckBox();
            this.chkSystemTask = new System.Windows.Forms.CheckBox();
            this.chkPauseOnShift = new System.Windows.Forms.CheckBox();
            this.chkInvisible = new System.Windows.Forms.CheckBox();
            this.txtTopProgram = new System.Windows.Forms.TextBox();
            this.txtTimeSlice = new System.Windows.Forms.TextBox();
            this.txtTaskNum = new System.Windows.Forms.TextBox();
            this.cboStepType = new System.Windows.Forms.ComboBox();
            this.txtStatus = new System.Windows.Forms.TextBox();
            this.txtStackSize = new System.Windows.Forms.TextBox();
            this.txtPriority = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.chkIgnorePause = new System.Windows.Forms.CheckBox();
            this.chkIgnoreAbort = new System.Windows.Forms.CheckBox();
            this.txtCurRoutine = new System.Windows.Forms.TextBox();
            this.txtCurProgram = new System.Windows.Forms.TextBox();
            this.txtCurLine = new System.Windows.Forms.TextBox();
            this.cboHoldCondition = new System.Windows.Forms.ComboBox();
            this.chkHoldCondition = new System.Windows.Forms.CheckBox();
            this.chkBusyLampOff = new System.Windows.Forms.CheckBox();
            this.lblTraceLength = new System.Windows.Forms.Label();
            this.lblProgramType = new System.Windows.Forms.Label();
            this.lblNumMMR = new System.Windows.Forms.Label();
            this.lblNumChild = new System.Windows.Forms.Label();
            this.lblTopProgram = new System.Windows.Forms.Label();
            this.lblTimeSlice = new System.Windows.Forms.Label();
            this.lblTaskNum = new System.Windows.Forms.Label();
            this.lblStepType = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblStackSize = new System.Windows.Forms.Label();
            this.lblPriority = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCurRoutine = new System.Windows.Forms.Label();
            this.lblCurProgram = new System.Windows.Forms.Label();
            this.lblCurLine = new System.Windows.Forms.Label();
            this.fraStatus = new System.Windows.Forms.GroupBox();
            this.picStatusUpdate = new System.Windows.Forms.PictureBox();
            this.txtStatusStatus = new System.Windows.Forms.TextBox();
            this.txtStatusParent = new System.Windows.Forms.TextBox();
            this.txtStatusRoutine = new System.Windows.Forms.TextBox();
            this.txtStatusProgram = new System.Windows.Forms.TextBox();
            this.txtStatusLine = new System.Windows.Forms.TextBox();
            this.txtStatusNum = new System.Windows.Forms.TextBox();
            this.txtStatusName = new System.Windows.Forms.TextBox();
            this.lblStatusUpdate = new System.Windows.Forms.Label();
            this.lblStatusStatus = new System.Windows.Forms.Label();
            this.lblStatusParent = new System.Windows.Forms.Label();
            this.lblStatusRoutine = new System.Windows.Forms.Label();
            this.lblStatusProgram = new System.Windows.Forms.Label();
            this.lblStatusLine = new System.Windows.Forms.Label();
            this.lblStatusNum = new System.Windows.Forms.Label();
            this.lblStatusName = new System.Windows.Forms.Label();
            this.lstTasks = new System.Windows.Forms.ListBox();
            this.tmrStatusLED = new System.Windows.Forms.Timer(this.components);
            this.tmrRefreshSelTask = new System.Windows.Forms.Timer(this.components);
            this.frmProperties.SuspendLayout();
            this.fraPause.SuspendLayout();
            this.fraContinue.SuspendLayout();
            this.fraAbort.SuspendLayout();
            this.fraStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatusUpdate)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdPauseAll
            // 
            resources.ApplyResources(this.cmdPauseAll, "cmdPauseAll");
            this.cmdPauseAll.BackColor = System.Drawing.SystemColors.Control;
            this.cmdPauseAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdPauseAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdPauseAll.Name = "cmdPauseAll";
            this.cmdPauseAll.UseVisualStyleBackColor = false;
            this.cmdPauseAll.Click += new System.EventHandler(this.cmdPauseAll_Click);
            // 
            // cmdAbortAll
            // 
            resources.ApplyResources(this.cmdAbortAll, "cmdAbortAll");
            this.cmdAbortAll.BackColor = System.Drawing.SystemColors.Control;
            this.cmdAbortAll.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdAbortAll.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdAbortAll.Name = "cmdAbortAll";
            this.cmdAbortAll.UseVisualStyleBackColor = false;
            this.cmdAbortAll.Click += new System.EventHandler(this.cmdAbortAll_Click);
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
            // frmProperties
            // 
            resources.ApplyResources(this.frmProperties, "frmProperties");
            this.frmProperties.BackColor = System.Drawing.SystemColors.Control;
            this.frmProperties.Controls.Add(this.fraPause);
            this.frmProperties.Controls.Add(this.fraContinue);
            this.frmProperties.Controls.Add(this.fraAbort);
            this.frmProperties.Controls.Add(this.chkMotionControl);
            this.frmProperties.Controls.Add(this.chkLockedArm);
            this.frmProperties.Controls.Add(this.cboIgnorePause);
            this.frmProperties.Controls.Add(this.cboIgnoreAbort);
            this.frmProperties.Controls.Add(this.txtProgramType);
            this.frmProperties.Controls.Add(this.txtTraceLength);
            this.frmProperties.Controls.Add(this.txtNumMMR);
            this.frmProperties.Controls.Add(this.txtNumChild);
            this.frmProperties.Controls.Add(this.chkNotCircularMotion);
            this.frmProperties.Controls.Add(this.txtMotionControl);
            this.frmProperties.Controls.Add(this.txtLockedArm);
            this.frmProperties.Controls.Add(this.chkVarWriteEnable);
            this.frmProperties.Controls.Add(this.chkTraceEnable);
            this.frmProperties.Controls.Add(this.chkTPMotion);
            this.frmProperties.Controls.Add(this.chkSystemTask);
            this.frmProperties.Controls.Add(this.chkPauseOnShift);
            this.frmProperties.Controls.Add(this.chkInvisible);
            this.frmProperties.Controls.Add(this.txtTopProgram);
            this.frmProperties.Controls.Add(this.txtTimeSlice);
            this.frmProperties.Controls.Add(this.txtTaskNum);
            this.frmProperties.Controls.Add(this.cboStepType);
            this.frmProperties.Controls.Add(this.txtStatus);
            this.frmProperties.Controls.Add(this.txtStackSize);
            this.frmProperties.Controls.Add(this.txtPriority);
            this.frmProperties.Controls.Add(this.txtName);
            this.frmProperties.Controls.Add(this.chkIgnorePause);
            this.frmProperties.Controls.Add(this.chkIgnoreAbort);
            this.frmProperties.Controls.Add(this.txtCurRoutine);
            this.frmProperties.Controls.Add(this.txtCurProgram);
            this.frmProperties.Controls.Add(this.txtCurLine);
            this.frmProperties.Controls.Add(this.cboHoldCondition);
            this.frmProperties.Controls.Add(this.chkHoldCondition);
            this.frmProperties.Controls.Add(this.chkBusyLampOff);
            this.frmProperties.Controls.Add(this.lblTraceLength);
            this.frmProperties.Controls.Add(this.lblProgramType);
            this.frmProperties.Controls.Add(this.lblNumMMR);
            this.frmProperties.Controls.Add(this.lblNumChild);
            this.frmProperties.Controls.Add(this.lblTopProgram);
            this.frmProperties.Controls.Add(this.lblTimeSlice);
            this.frmProperties.Controls.Add(this.lblTaskNum);
            this.frmProperties.Controls.Add(this.lblStepType);
            this.frmProperties.Controls.Add(this.lblStatus);
            this.frmProperties.Controls.Add(this.lblStackSize);
            this.frmProperties.Controls.Add(this.lblPriority);
            this.frmProperties.Controls.Add(this.lblName);
            this.frmProperties.Controls.Add(this.lblCurRoutine);
            this.frmProperties.Controls.Add(this.lblCurProgram);
            this.frmProperties.Controls.Add(this.lblCurLine);
            this.frmProperties.ForeColor = System.Drawing.SystemColors.ControlText;
            this.frmProperties.Name = "frmProperties";
            this.frmProperties.TabStop = false;
            // 
            // fraPause
            // 
            this.fraPause.BackColor = System.Drawing.SystemColors.Control;
            this.fraPause.Controls.Add(this.chkCancelPause);
            this.fraPause.Controls.Add(this.cmdPause);
            this.fraPause.Controls.Add(this.chkForcePause);
            resources.ApplyResources(this.fraPause, "fraPause");
            this.fraPause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraPause.Name = "fraPause";
            this.fraPause.TabStop = false;
            // 
            // chkCancelPause
            // 
            this.chkCancelPause.BackColor = System.Drawing.SystemColors.Control;
            this.chkCancelPause.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkCancelPause, "chkCancelPause");
            this.chkCancelPause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCancelPause.Name = "chkCancelPause";
            this.chkCancelPause.UseVisualStyleBackColor = false;
            // 
            // cmdPause
            // 
            this.cmdPause.BackColor = System.Drawing.SystemColors.Control;
            this.cmdPause.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdPause, "cmdPause");
            this.cmdPause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdPause.Name = "cmdPause";
            this.cmdPause.UseVisualStyleBackColor = false;
            this.cmdPause.Click += new System.EventHandler(this.cmdPause_Click);
            // 
            // chkForcePause
            // 
            this.chkForcePause.BackColor = System.Drawing.SystemColors.Control;
            this.chkForcePause.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkForcePause, "chkForcePause");
            this.chkForcePause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkForcePause.Name = "chkForcePause";
            this.chkForcePause.UseVisualStyleBackColor = false;
            // 
            // fraContinue
            // 
            this.fraContinue.BackColor = System.Drawing.SystemColors.Control;
            this.fraContinue.Controls.Add(this.cmdContinue);
            this.fraContinue.Controls.Add(this.txtLineNumContinue);
            this.fraContinue.Controls.Add(this.cboDirection);
            resources.ApplyResources(this.fraContinue, "fraContinue");
            this.fraContinue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraContinue.Name = "fraContinue";
            this.fraContinue.TabStop = false;
            // 
            // cmdContinue
            // 
            this.cmdContinue.BackColor = System.Drawing.SystemColors.Control;
            this.cmdContinue.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdContinue, "cmdContinue");
            this.cmdContinue.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdContinue.Name = "cmdContinue";
            this.cmdContinue.UseVisualStyleBackColor = false;
            this.cmdContinue.Click += new System.EventHandler(this.cmdContinue_Click);
            // 
            // txtLineNumContinue
            // 
            this.txtLineNumContinue.AcceptsReturn = true;
            this.txtLineNumContinue.BackColor = System.Drawing.SystemColors.Window;
            this.txtLineNumContinue.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtLineNumContinue, "txtLineNumContinue");
            this.txtLineNumContinue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLineNumContinue.Name = "txtLineNumContinue";
            // 
            // cboDirection
            // 
            this.cboDirection.BackColor = System.Drawing.SystemColors.Window;
            this.cboDirection.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboDirection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboDirection, "cboDirection");
            this.cboDirection.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboDirection.Items.AddRange(new object[] {
            resources.GetString("cboDirection.Items"),
            resources.GetString("cboDirection.Items1"),
            resources.GetString("cboDirection.Items2")});
            this.cboDirection.Name = "cboDirection";
            // 
            // fraAbort
            // 
            this.fraAbort.BackColor = System.Drawing.SystemColors.Control;
            this.fraAbort.Controls.Add(this.cmdAbort);
            this.fraAbort.Controls.Add(this.chkCancelAbort);
            this.fraAbort.Controls.Add(this.chkForceAbort);
            resources.ApplyResources(this.fraAbort, "fraAbort");
            this.fraAbort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraAbort.Name = "fraAbort";
            this.fraAbort.TabStop = false;
            // 
            // cmdAbort
            // 
            this.cmdAbort.BackColor = System.Drawing.SystemColors.Control;
            this.cmdAbort.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdAbort, "cmdAbort");
            this.cmdAbort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdAbort.Name = "cmdAbort";
            this.cmdAbort.UseVisualStyleBackColor = false;
            this.cmdAbort.Click += new System.EventHandler(this.cmdAbort_Click);
            // 
            // chkCancelAbort
            // 
            this.chkCancelAbort.BackColor = System.Drawing.SystemColors.Control;
            this.chkCancelAbort.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkCancelAbort, "chkCancelAbort");
            this.chkCancelAbort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCancelAbort.Name = "chkCancelAbort";
            this.chkCancelAbort.UseVisualStyleBackColor = false;
            // 
            // chkForceAbort
            // 
            this.chkForceAbort.BackColor = System.Drawing.SystemColors.Control;
            this.chkForceAbort.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkForceAbort, "chkForceAbort");
            this.chkForceAbort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkForceAbort.Name = "chkForceAbort";
            this.chkForceAbort.UseVisualStyleBackColor = false;
            // 
            // chkMotionControl
            // 
            this.chkMotionControl.BackColor = System.Drawing.SystemColors.Control;
            this.chkMotionControl.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkMotionControl, "chkMotionControl");
            this.chkMotionControl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkMotionControl.Name = "chkMotionControl";
            this.chkMotionControl.UseVisualStyleBackColor = false;
            // 
            // chkLockedArm
            // 
            this.chkLockedArm.BackColor = System.Drawing.SystemColors.Control;
            this.chkLockedArm.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkLockedArm, "chkLockedArm");
            this.chkLockedArm.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkLockedArm.Name = "chkLockedArm";
            this.chkLockedArm.UseVisualStyleBackColor = false;
            // 
            // cboIgnorePause
            // 
            this.cboIgnorePause.BackColor = System.Drawing.SystemColors.Window;
            this.cboIgnorePause.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboIgnorePause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboIgnorePause, "cboIgnorePause");
            this.cboIgnorePause.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboIgnorePause.Items.AddRange(new object[] {
            resources.GetString("cboIgnorePause.Items"),
            resources.GetString("cboIgnorePause.Items1"),
            resources.GetString("cboIgnorePause.Items2"),
            resources.GetString("cboIgnorePause.Items3"),
            resources.GetString("cboIgnorePause.Items4"),
            resources.GetString("cboIgnorePause.Items5")});
            this.cboIgnorePause.Name = "cboIgnorePause";
            // 
            // cboIgnoreAbort
            // 
            this.cboIgnoreAbort.BackColor = System.Drawing.SystemColors.Window;
            this.cboIgnoreAbort.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboIgnoreAbort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboIgnoreAbort, "cboIgnoreAbort");
            this.cboIgnoreAbort.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboIgnoreAbort.Items.AddRange(new object[] {
            resources.GetString("cboIgnoreAbort.Items"),
            resources.GetString("cboIgnoreAbort.Items1"),
            resources.GetString("cboIgnoreAbort.Items2")});
            this.cboIgnoreAbort.Name = "cboIgnoreAbort";
            // 
            // txtProgramType
            // 
            this.txtProgramType.AcceptsReturn = true;
            this.txtProgramType.BackColor = System.Drawing.SystemColors.Window;
            this.txtProgramType.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtProgramType, "txtProgramType");
            this.txtProgramType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtProgramType.Name = "txtProgramType";
            // 
            // txtTraceLength
            // 
            this.txtTraceLength.AcceptsReturn = true;
            this.txtTraceLength.BackColor = System.Drawing.SystemColors.Window;
            this.txtTraceLength.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTraceLength, "txtTraceLength");
            this.txtTraceLength.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTraceLength.Name = "txtTraceLength";
            this.txtTraceLength.TextChanged += new System.EventHandler(this.txtTraceLength_TextChanged);
            // 
            // txtNumMMR
            // 
            this.txtNumMMR.AcceptsReturn = true;
            this.txtNumMMR.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumMMR.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtNumMMR, "txtNumMMR");
            this.txtNumMMR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNumMMR.Name = "txtNumMMR";
            // 
            // txtNumChild
            // 
            this.txtNumChild.AcceptsReturn = true;
            this.txtNumChild.BackColor = System.Drawing.SystemColors.Window;
            this.txtNumChild.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtNumChild, "txtNumChild");
            this.txtNumChild.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNumChild.Name = "txtNumChild";
            // 
            // chkNotCircularMotion
            // 
            this.chkNotCircularMotion.BackColor = System.Drawing.SystemColors.Control;
            this.chkNotCircularMotion.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkNotCircularMotion, "chkNotCircularMotion");
            this.chkNotCircularMotion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkNotCircularMotion.Name = "chkNotCircularMotion";
            this.chkNotCircularMotion.UseVisualStyleBackColor = false;
            // 
            // txtMotionControl
            // 
            this.txtMotionControl.AcceptsReturn = true;
            this.txtMotionControl.BackColor = System.Drawing.SystemColors.Window;
            this.txtMotionControl.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtMotionControl, "txtMotionControl");
            this.txtMotionControl.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMotionControl.Name = "txtMotionControl";
            // 
            // txtLockedArm
            // 
            this.txtLockedArm.AcceptsReturn = true;
            this.txtLockedArm.BackColor = System.Drawing.SystemColors.Window;
            this.txtLockedArm.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtLockedArm, "txtLockedArm");
            this.txtLockedArm.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLockedArm.Name = "txtLockedArm";
            // 
            // chkVarWriteEnable
            // 
            this.chkVarWriteEnable.BackColor = System.Drawing.SystemColors.Control;
            this.chkVarWriteEnable.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkVarWriteEnable, "chkVarWriteEnable");
            this.chkVarWriteEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkVarWriteEnable.Name = "chkVarWriteEnable";
            this.chkVarWriteEnable.UseVisualStyleBackColor = false;
            this.chkVarWriteEnable.CheckStateChanged += new System.EventHandler(this.chkVarWriteEnable_CheckStateChanged);
            // 
            // chkTraceEnable
            // 
            this.chkTraceEnable.BackColor = System.Drawing.SystemColors.Control;
            this.chkTraceEnable.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkTraceEnable, "chkTraceEnable");
            this.chkTraceEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTraceEnable.Name = "chkTraceEnable";
            this.chkTraceEnable.UseVisualStyleBackColor = false;
            this.chkTraceEnable.CheckStateChanged += new System.EventHandler(this.chkTraceEnable_CheckStateChanged);
            // 
            // chkTPMotion
            // 
            this.chkTPMotion.BackColor = System.Drawing.SystemColors.Control;
            this.chkTPMotion.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkTPMotion, "chkTPMotion");
            this.chkTPMotion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTPMotion.Name = "chkTPMotion";
            this.chkTPMotion.UseVisualStyleBackColor = false;
            // 
            // chkSystemTask
            // 
            this.chkSystemTask.BackColor = System.Drawing.SystemColors.Control;
            this.chkSystemTask.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkSystemTask, "chkSystemTask");
            this.chkSystemTask.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkSystemTask.Name = "chkSystemTask";
            this.chkSystemTask.UseVisualStyleBackColor = false;
            // 
            // chkPauseOnShift
            // 
            this.chkPauseOnShift.BackColor = System.Drawing.SystemColors.Control;
            this.chkPauseOnShift.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkPauseOnShift, "chkPauseOnShift");
            this.chkPauseOnShift.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkPauseOnShift.Name = "chkPauseOnShift";
            this.chkPauseOnShift.UseVisualStyleBackColor = false;
            this.chkPauseOnShift.CheckStateChanged += new System.EventHandler(this.chkPauseOnShift_CheckStateChanged);
            // 
            // chkInvisible
            // 
            this.chkInvisible.BackColor = System.Drawing.SystemColors.Control;
            this.chkInvisible.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkInvisible, "chkInvisible");
            this.chkInvisible.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkInvisible.Name = "chkInvisible";
            this.chkInvisible.UseVisualStyleBackColor = false;
            // 
            // txtTopProgram
            // 
            this.txtTopProgram.AcceptsReturn = true;
            this.txtTopProgram.BackColor = System.Drawing.SystemColors.Window;
            this.txtTopProgram.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTopProgram, "txtTopProgram");
            this.txtTopProgram.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTopProgram.Name = "txtTopProgram";
            // 
            // txtTimeSlice
            // 
            this.txtTimeSlice.AcceptsReturn = true;
            this.txtTimeSlice.BackColor = System.Drawing.SystemColors.Window;
            this.txtTimeSlice.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTimeSlice, "txtTimeSlice");
            this.txtTimeSlice.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTimeSlice.Name = "txtTimeSlice";
            // 
            // txtTaskNum
            // 
            this.txtTaskNum.AcceptsReturn = true;
            this.txtTaskNum.BackColor = System.Drawing.SystemColors.Window;
            this.txtTaskNum.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTaskNum, "txtTaskNum");
            this.txtTaskNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTaskNum.Name = "txtTaskNum";
            // 
            // cboStepType
            // 
            this.cboStepType.BackColor = System.Drawing.SystemColors.Window;
            this.cboStepType.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboStepType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboStepType, "cboStepType");
            this.cboStepType.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboStepType.Items.AddRange(new object[] {
            resources.GetString("cboStepType.Items"),
            resources.GetString("cboStepType.Items1"),
            resources.GetString("cboStepType.Items2"),
            resources.GetString("cboStepType.Items3"),
            resources.GetString("cboStepType.Items4")});
            this.cboStepType.Name = "cboStepType";
            // 
            // txtStatus
            // 
            this.txtStatus.AcceptsReturn = true;
            this.txtStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatus.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtStatus, "txtStatus");
            this.txtStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatus.Name = "txtStatus";
            // 
            // txtStackSize
            // 
            this.txtStackSize.AcceptsReturn = true;
            this.txtStackSize.BackColor = System.Drawing.SystemColors.Window;
            this.txtStackSize.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtStackSize, "txtStackSize");
            this.txtStackSize.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStackSize.Name = "txtStackSize";
            // 
            // txtPriority
            // 
            this.txtPriority.AcceptsReturn = true;
            this.txtPriority.BackColor = System.Drawing.SystemColors.Window;
            this.txtPriority.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtPriority, "txtPriority");
            this.txtPriority.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.TextChanged += new System.EventHandler(this.txtPriority_TextChanged);
            // 
            // txtName
            // 
            this.txtName.AcceptsReturn = true;
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtName.Name = "txtName";
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // chkIgnorePause
            // 
            this.chkIgnorePause.BackColor = System.Drawing.SystemColors.Control;
            this.chkIgnorePause.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkIgnorePause, "chkIgnorePause");
            this.chkIgnorePause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkIgnorePause.Name = "chkIgnorePause";
            this.chkIgnorePause.UseVisualStyleBackColor = false;
            this.chkIgnorePause.CheckStateChanged += new System.EventHandler(this.chkIgnorePause_CheckStateChanged);
            // 
            // chkIgnoreAbort
            // 
            this.chkIgnoreAbort.BackColor = System.Drawing.SystemColors.Control;
            this.chkIgnoreAbort.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkIgnoreAbort, "chkIgnoreAbort");
            this.chkIgnoreAbort.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkIgnoreAbort.Name = "chkIgnoreAbort";
            this.chkIgnoreAbort.UseVisualStyleBackColor = false;
            this.chkIgnoreAbort.CheckStateChanged += new System.EventHandler(this.chkIgnoreAbort_CheckStateChanged);
            // 
            // txtCurRoutine
            // 
            this.txtCurRoutine.AcceptsReturn = true;
            this.txtCurRoutine.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurRoutine.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtCurRoutine, "txtCurRoutine");
            this.txtCurRoutine.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCurRoutine.Name = "txtCurRoutine";
            // 
            // txtCurProgram
            // 
            this.txtCurProgram.AcceptsReturn = true;
            this.txtCurProgram.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurProgram.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtCurProgram, "txtCurProgram");
            this.txtCurProgram.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCurProgram.Name = "txtCurProgram";
            // 
            // txtCurLine
            // 
            this.txtCurLine.AcceptsReturn = true;
            this.txtCurLine.BackColor = System.Drawing.SystemColors.Window;
            this.txtCurLine.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtCurLine, "txtCurLine");
            this.txtCurLine.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCurLine.Name = "txtCurLine";
            // 
            // cboHoldCondition
            // 
            this.cboHoldCondition.BackColor = System.Drawing.SystemColors.Window;
            this.cboHoldCondition.Cursor = System.Windows.Forms.Cursors.Default;
            this.cboHoldCondition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboHoldCondition, "cboHoldCondition");
            this.cboHoldCondition.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cboHoldCondition.Items.AddRange(new object[] {
            resources.GetString("cboHoldCondition.Items"),
            resources.GetString("cboHoldCondition.Items1"),
            resources.GetString("cboHoldCondition.Items2"),
            resources.GetString("cboHoldCondition.Items3"),
            resources.GetString("cboHoldCondition.Items4"),
            resources.GetString("cboHoldCondition.Items5"),
            resources.GetString("cboHoldCondition.Items6"),
            resources.GetString("cboHoldCondition.Items7"),
            resources.GetString("cboHoldCondition.Items8"),
            resources.GetString("cboHoldCondition.Items9"),
            resources.GetString("cboHoldCondition.Items10"),
            resources.GetString("cboHoldCondition.Items11"),
            resources.GetString("cboHoldCondition.Items12"),
            resources.GetString("cboHoldCondition.Items13"),
            resources.GetString("cboHoldCondition.Items14"),
            resources.GetString("cboHoldCondition.Items15"),
            resources.GetString("cboHoldCondition.Items16"),
            resources.GetString("cboHoldCondition.Items17"),
            resources.GetString("cboHoldCondition.Items18"),
            resources.GetString("cboHoldCondition.Items19"),
            resources.GetString("cboHoldCondition.Items20"),
            resources.GetString("cboHoldCondition.Items21"),
            resources.GetString("cboHoldCondition.Items22")});
            this.cboHoldCondition.Name = "cboHoldCondition";
            // 
            // chkHoldCondition
            // 
            this.chkHoldCondition.BackColor = System.Drawing.SystemColors.Control;
            this.chkHoldCondition.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkHoldCondition, "chkHoldCondition");
            this.chkHoldCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkHoldCondition.Name = "chkHoldCondition";
            this.chkHoldCondition.UseVisualStyleBackColor = false;
            // 
            // chkBusyLampOff
            // 
            this.chkBusyLampOff.BackColor = System.Drawing.SystemColors.Control;
            this.chkBusyLampOff.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkBusyLampOff, "chkBusyLampOff");
            this.chkBusyLampOff.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkBusyLampOff.Name = "chkBusyLampOff";
            this.chkBusyLampOff.UseVisualStyleBackColor = false;
            this.chkBusyLampOff.CheckStateChanged += new System.EventHandler(this.chkBusyLampOff_CheckStateChanged);
            // 
            // lblTraceLength
            // 
            this.lblTraceLength.BackColor = System.Drawing.SystemColors.Control;
            this.lblTraceLength.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTraceLength, "lblTraceLength");
            this.lblTraceLength.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTraceLength.Name = "lblTraceLength";
            // 
            // lblProgramType
            // 
            this.lblProgramType.BackColor = System.Drawing.SystemColors.Control;
            this.lblProgramType.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblProgramType, "lblProgramType");
            this.lblProgramType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProgramType.Name = "lblProgramType";
            // 
            // lblNumMMR
            // 
            this.lblNumMMR.BackColor = System.Drawing.SystemColors.Control;
            this.lblNumMMR.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblNumMMR, "lblNumMMR");
            this.lblNumMMR.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNumMMR.Name = "lblNumMMR";
            // 
            // lblNumChild
            // 
            this.lblNumChild.BackColor = System.Drawing.SystemColors.Control;
            this.lblNumChild.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblNumChild, "lblNumChild");
            this.lblNumChild.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNumChild.Name = "lblNumChild";
            // 
            // lblTopProgram
            // 
            this.lblTopProgram.BackColor = System.Drawing.SystemColors.Control;
            this.lblTopProgram.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTopProgram, "lblTopProgram");
            this.lblTopProgram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTopProgram.Name = "lblTopProgram";
            // 
            // lblTimeSlice
            // 
            this.lblTimeSlice.BackColor = System.Drawing.SystemColors.Control;
            this.lblTimeSlice.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTimeSlice, "lblTimeSlice");
            this.lblTimeSlice.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTimeSlice.Name = "lblTimeSlice";
            // 
            // lblTaskNum
            // 
            this.lblTaskNum.BackColor = System.Drawing.SystemColors.Control;
            this.lblTaskNum.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblTaskNum, "lblTaskNum");
            this.lblTaskNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTaskNum.Name = "lblTaskNum";
            // 
            // lblStepType
            // 
            this.lblStepType.BackColor = System.Drawing.SystemColors.Control;
            this.lblStepType.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStepType, "lblStepType");
            this.lblStepType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStepType.Name = "lblStepType";
            // 
            // lblStatus
            // 
            this.lblStatus.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatus.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatus.Name = "lblStatus";
            // 
            // lblStackSize
            // 
            this.lblStackSize.BackColor = System.Drawing.SystemColors.Control;
            this.lblStackSize.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStackSize, "lblStackSize");
            this.lblStackSize.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStackSize.Name = "lblStackSize";
            // 
            // lblPriority
            // 
            this.lblPriority.BackColor = System.Drawing.SystemColors.Control;
            this.lblPriority.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblPriority, "lblPriority");
            this.lblPriority.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblPriority.Name = "lblPriority";
            // 
            // lblName
            // 
            this.lblName.BackColor = System.Drawing.SystemColors.Control;
            this.lblName.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblName.Name = "lblName";
            // 
            // lblCurRoutine
            // 
            this.lblCurRoutine.BackColor = System.Drawing.SystemColors.Control;
            this.lblCurRoutine.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblCurRoutine, "lblCurRoutine");
            this.lblCurRoutine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCurRoutine.Name = "lblCurRoutine";
            // 
            // lblCurProgram
            // 
            this.lblCurProgram.BackColor = System.Drawing.SystemColors.Control;
            this.lblCurProgram.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblCurProgram, "lblCurProgram");
            this.lblCurProgram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCurProgram.Name = "lblCurProgram";
            // 
            // lblCurLine
            // 
            this.lblCurLine.BackColor = System.Drawing.SystemColors.Control;
            this.lblCurLine.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblCurLine, "lblCurLine");
            this.lblCurLine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCurLine.Name = "lblCurLine";
            // 
            // fraStatus
            // 
            resources.ApplyResources(this.fraStatus, "fraStatus");
            this.fraStatus.BackColor = System.Drawing.SystemColors.Control;
            this.fraStatus.Controls.Add(this.picStatusUpdate);
            this.fraStatus.Controls.Add(this.txtStatusStatus);
            this.fraStatus.Controls.Add(this.txtStatusParent);
            this.fraStatus.Controls.Add(this.txtStatusRoutine);
            this.fraStatus.Controls.Add(this.txtStatusProgram);
            this.fraStatus.Controls.Add(this.txtStatusLine);
            this.fraStatus.Controls.Add(this.txtStatusNum);
            this.fraStatus.Controls.Add(this.txtStatusName);
            this.fraStatus.Controls.Add(this.lblStatusUpdate);
            this.fraStatus.Controls.Add(this.lblStatusStatus);
            this.fraStatus.Controls.Add(this.lblStatusParent);
            this.fraStatus.Controls.Add(this.lblStatusRoutine);
            this.fraStatus.Controls.Add(this.lblStatusProgram);
            this.fraStatus.Controls.Add(this.lblStatusLine);
            this.fraStatus.Controls.Add(this.lblStatusNum);
            this.fraStatus.Controls.Add(this.lblStatusName);
            this.fraStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraStatus.Name = "fraStatus";
            this.fraStatus.TabStop = false;
            // 
            // picStatusUpdate
            // 
            this.picStatusUpdate.BackColor = System.Drawing.Color.FromArgb(128, 128, 0);
            this.picStatusUpdate.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.picStatusUpdate.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.picStatusUpdate, "picStatusUpdate");
            this.picStatusUpdate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.picStatusUpdate.Name = "picStatusUpdate";
            this.picStatusUpdate.TabStop = false;
            // 
            // txtStatusStatus
            // 
            this.txtStatusStatus.AcceptsReturn = true;
            this.txtStatusStatus.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatusStatus.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtStatusStatus, "txtStatusStatus");
            this.txtStatusStatus.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusStatus.Name = "txtStatusStatus";
            // 
            // txtStatusParent
            // 
            this.txtStatusParent.AcceptsReturn = true;
            this.txtStatusParent.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatusParent.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtStatusParent, "txtStatusParent");
            this.txtStatusParent.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusParent.Name = "txtStatusParent";
            // 
            // txtStatusRoutine
            // 
            this.txtStatusRoutine.AcceptsReturn = true;
            this.txtStatusRoutine.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatusRoutine.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtStatusRoutine, "txtStatusRoutine");
            this.txtStatusRoutine.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusRoutine.Name = "txtStatusRoutine";
            // 
            // txtStatusProgram
            // 
            this.txtStatusProgram.AcceptsReturn = true;
            this.txtStatusProgram.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatusProgram.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtStatusProgram, "txtStatusProgram");
            this.txtStatusProgram.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusProgram.Name = "txtStatusProgram";
            // 
            // txtStatusLine
            // 
            this.txtStatusLine.AcceptsReturn = true;
            this.txtStatusLine.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatusLine.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtStatusLine, "txtStatusLine");
            this.txtStatusLine.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusLine.Name = "txtStatusLine";
            // 
            // txtStatusNum
            // 
            this.txtStatusNum.AcceptsReturn = true;
            this.txtStatusNum.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatusNum.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtStatusNum, "txtStatusNum");
            this.txtStatusNum.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusNum.Name = "txtStatusNum";
            // 
            // txtStatusName
            // 
            this.txtStatusName.AcceptsReturn = true;
            this.txtStatusName.BackColor = System.Drawing.SystemColors.Window;
            this.txtStatusName.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtStatusName, "txtStatusName");
            this.txtStatusName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtStatusName.Name = "txtStatusName";
            // 
            // lblStatusUpdate
            // 
            this.lblStatusUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatusUpdate.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStatusUpdate, "lblStatusUpdate");
            this.lblStatusUpdate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatusUpdate.Name = "lblStatusUpdate";
            // 
            // lblStatusStatus
            // 
            this.lblStatusStatus.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatusStatus.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStatusStatus, "lblStatusStatus");
            this.lblStatusStatus.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatusStatus.Name = "lblStatusStatus";
            // 
            // lblStatusParent
            // 
            this.lblStatusParent.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatusParent.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStatusParent, "lblStatusParent");
            this.lblStatusParent.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatusParent.Name = "lblStatusParent";
            // 
            // lblStatusRoutine
            // 
            this.lblStatusRoutine.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatusRoutine.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStatusRoutine, "lblStatusRoutine");
            this.lblStatusRoutine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatusRoutine.Name = "lblStatusRoutine";
            // 
            // lblStatusProgram
            // 
            this.lblStatusProgram.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatusProgram.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStatusProgram, "lblStatusProgram");
            this.lblStatusProgram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatusProgram.Name = "lblStatusProgram";
            // 
            // lblStatusLine
            // 
            this.lblStatusLine.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatusLine.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStatusLine, "lblStatusLine");
            this.lblStatusLine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatusLine.Name = "lblStatusLine";
            // 
            // lblStatusNum
            // 
            this.lblStatusNum.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatusNum.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStatusNum, "lblStatusNum");
            this.lblStatusNum.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatusNum.Name = "lblStatusNum";
            // 
            // lblStatusName
            // 
            this.lblStatusName.BackColor = System.Drawing.SystemColors.Control;
            this.lblStatusName.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStatusName, "lblStatusName");
            this.lblStatusName.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStatusName.Name = "lblStatusName";
            // 
            // lstTasks
            // 
            resources.ApplyResources(this.lstTasks, "lstTasks");
            this.lstTasks.BackColor = System.Drawing.SystemColors.Window;
            this.lstTasks.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstTasks.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstTasks.Name = "lstTasks";
            this.lstTasks.SelectedIndexChanged += new System.EventHandler(this.lstTasks_SelectedIndexChanged);
            // 
            // tmrStatusLED
            // 
            this.tmrStatusLED.Interval = 500;
            this.tmrStatusLED.Tick += new System.EventHandler(this.tmrStatusLED_Tick);
            // 
            // tmrRefreshSelTask
            // 
            this.tmrRefreshSelTask.Interval = 3000;
            this.tmrRefreshSelTask.Tick += new System.EventHandler(this.tmrRefreshSelTask_Tick);
            // 
            // frmTasks
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdPauseAll);
            this.Controls.Add(this.cmdAbortAll);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.frmProperties);
            this.Controls.Add(this.fraStatus);
            this.Controls.Add(this.lstTasks);
            this.Name = "frmTasks";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTasks_FormClosed);
            this.Load += new System.EventHandler(this.frmTasks_Load);
            this.frmProperties.ResumeLayout(false);
            this.frmProperties.PerformLayout();
            this.fraPause.ResumeLayout(false);
            this.fraContinue.ResumeLayout(false);
            this.fraContinue.PerformLayout();
            this.fraAbort.ResumeLayout(false);
            this.fraStatus.ResumeLayout(false);
            this.fraStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picStatusUpdate)).EndInit();
            this.ResumeLayout(false);
        }

        public System.Windows.Forms.Button cmdPauseAll;
        public System.Windows.Forms.Button cmdAbortAll;
        public System.Windows.Forms.Button cmdRefresh;
        public System.Windows.Forms.GroupBox frmProperties;
        public System.Windows.Forms.GroupBox fraPause;
        public System.Windows.Forms.CheckBox chkCancelPause;
        public System.Windows.Forms.Button cmdPause;
        public System.Windows.Forms.CheckBox chkForcePause;
        public System.Windows.Forms.GroupBox fraContinue;
        public System.Windows.Forms.Button cmdContinue;
        public System.Windows.Forms.TextBox txtLineNumContinue;
        public System.Windows.Forms.ComboBox cboDirection;
        public System.Windows.Forms.GroupBox fraAbort;
        public System.Windows.Forms.Button cmdAbort;
        public System.Windows.Forms.CheckBox chkCancelAbort;
        public System.Windows.Forms.CheckBox chkForceAbort;
        public System.Windows.Forms.CheckBox chkMotionControl;
        public System.Windows.Forms.CheckBox chkLockedArm;
        public System.Windows.Forms.ComboBox cboIgnorePause;
        public System.Windows.Forms.ComboBox cboIgnoreAbort;
        public System.Windows.Forms.TextBox txtProgramType;
        public System.Windows.Forms.TextBox txtTraceLength;
        public System.Windows.Forms.TextBox txtNumMMR;
        public System.Windows.Forms.TextBox txtNumChild;
        public System.Windows.Forms.CheckBox chkNotCircularMotion;
        public System.Windows.Forms.TextBox txtMotionControl;
        public System.Windows.Forms.TextBox txtLockedArm;
        public System.Windows.Forms.CheckBox chkVarWriteEnable;
        public System.Windows.Forms.CheckBox chkTraceEnable;
        public System.Windows.Forms.CheckBox chkTPMotion;
        public System.Windows.Forms.CheckBox chkSystemTask;
        public System.Windows.Forms.CheckBox chkPauseOnShift;
        public System.Windows.Forms.CheckBox chkInvisible;
        public System.Windows.Forms.TextBox txtTopProgram;
        public System.Windows.Forms.TextBox txtTimeSlice;
        public System.Windows.Forms.TextBox txtTaskNum;
        public System.Windows.Forms.ComboBox cboStepType;
        public System.Windows.Forms.TextBox txtStatus;
        public System.Windows.Forms.TextBox txtStackSize;
        public System.Windows.Forms.TextBox txtPriority;
        public System.Windows.Forms.TextBox txtName;
        public System.Windows.Forms.CheckBox chkIgnorePause;
        public System.Windows.Forms.CheckBox chkIgnoreAbort;
        public System.Windows.Forms.TextBox txtCurRoutine;
        public System.Windows.Forms.TextBox txtCurProgram;
        public System.Windows.Forms.TextBox txtCurLine;
        public System.Windows.Forms.ComboBox cboHoldCondition;
        public System.Windows.Forms.CheckBox chkHoldCondition;
        public System.Windows.Forms.CheckBox chkBusyLampOff;
        public System.Windows.Forms.Label lblTraceLength;
        public System.Windows.Forms.Label lblProgramType;
        public System.Windows.Forms.Label lblNumMMR;
        public System.Windows.Forms.Label lblNumChild;
        public System.Windows.Forms.Label lblTopProgram;
        public System.Windows.Forms.Label lblTimeSlice;
        public System.Windows.Forms.Label lblTaskNum;
        public System.Windows.Forms.Label lblStepType;
        public System.Windows.Forms.Label lblStatus;
        public System.Windows.Forms.Label lblStackSize;
        public System.Windows.Forms.Label lblPriority;
        public System.Windows.Forms.Label lblName;
        public System.Windows.Forms.Label lblCurRoutine;
        public System.Windows.Forms.Label lblCurProgram;
        public System.Windows.Forms.Label lblCurLine;
        public System.Windows.Forms.GroupBox fraStatus;
        public System.Windows.Forms.PictureBox picStatusUpdate;
        public System.Windows.Forms.TextBox txtStatusStatus;
        public System.Windows.Forms.TextBox txtStatusParent;
        public System.Windows.Forms.TextBox txtStatusRoutine;
        public System.Windows.Forms.TextBox txtStatusProgram;
        public System.Windows.Forms.TextBox txtStatusLine;
        public System.Windows.Forms.TextBox txtStatusNum;
        public System.Windows.Forms.TextBox txtStatusName;
        public System.Windows.Forms.Label lblStatusUpdate;
        public System.Windows.Forms.Label lblStatusStatus;
        public System.Windows.Forms.Label lblStatusParent;
        public System.Windows.Forms.Label lblStatusRoutine;
        public System.Windows.Forms.Label lblStatusProgram;
        public System.Windows.Forms.Label lblStatusLine;
        public System.Windows.Forms.Label lblStatusNum;
        public System.Windows.Forms.Label lblStatusName;
        public System.Windows.Forms.ListBox lstTasks;
        internal System.Windows.Forms.Timer tmrStatusLED;
        internal System.Windows.Forms.Timer tmrRefreshSelTask;
    }
}
