namespace ApiCalviRen
{
    partial class frmPrograms
    {
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Label _lblStatic_7;
        public System.Windows.Forms.ListBox lstPrograms;
        public System.Windows.Forms.Button cmdFindInvisible;
        public System.Windows.Forms.TextBox txtSelectedProgram;
        internal System.Windows.Forms.GroupBox fraSelected;
        public System.Windows.Forms.Button cmdSetAsSelected;
        public System.Windows.Forms.Button cmdRemoveProgram;
        public System.Windows.Forms.Button cmdSaveProgram;
        internal System.Windows.Forms.TabControl tabProgram;
        internal System.Windows.Forms.TabPage tabPage0;
        internal System.Windows.Forms.TabPage tabPage1;
        public System.Windows.Forms.CheckBox chkReadOnly;
        public System.Windows.Forms.CheckBox optIgnorePause;
        public System.Windows.Forms.CheckBox optWriteProtect;
        public System.Windows.Forms.CheckBox chkTPPInvisible;
        public System.Windows.Forms.GroupBox _fraStatic_2;
        public System.Windows.Forms.RadioButton optStorageCMOS;
        public System.Windows.Forms.RadioButton optStorageFile;
        public System.Windows.Forms.RadioButton optStorageShadow;
        public System.Windows.Forms.RadioButton optStorageShadOnDe;
        public System.Windows.Forms.Label lblStorageInfo;
        public System.Windows.Forms.GroupBox _fraStatic_1;
        public System.Windows.Forms.CheckBox optGroup3;
        public System.Windows.Forms.CheckBox optGroup2;
        public System.Windows.Forms.CheckBox optGroup1;
        public System.Windows.Forms.Label _lblStatic_0;
        public System.Windows.Forms.TextBox txtComment;
        public System.Windows.Forms.GroupBox _fraStatic_0;
        public System.Windows.Forms.RadioButton optNone;
        public System.Windows.Forms.RadioButton optJob;
        public System.Windows.Forms.RadioButton optProcess;
        public System.Windows.Forms.RadioButton optMacro;
        public System.Windows.Forms.RadioButton optCondition;
        public System.Windows.Forms.TextBox txtModified;
        public System.Windows.Forms.Label _lblStatic_3;
        public System.Windows.Forms.TextBox txtCreated;
        public System.Windows.Forms.Label _lblStatic_2;
        public System.Windows.Forms.TextBox txtSize;
        public System.Windows.Forms.Label _lblStatic_1;
        public System.Windows.Forms.TextBox txtTPPName;
        public System.Windows.Forms.Label _lblStatic_4;
        public System.Windows.Forms.Label _lblStatic_5;
        public System.Windows.Forms.GroupBox fraProgCtrl;
        public System.Windows.Forms.CheckBox chkVerifyPgmStarts;
        public System.Windows.Forms.TextBox txtCurLine;
        public System.Windows.Forms.Button cmdRun;
        public System.Windows.Forms.ComboBox cboStepType;
        public System.Windows.Forms.ComboBox cboDirection;
        public System.Windows.Forms.Label lblCurLine;
        public System.Windows.Forms.Label lblStepType;
        public System.Windows.Forms.Label lblDirection;
        internal System.Windows.Forms.Timer tmrElapse;
        public System.Windows.Forms.Timer UpdateTimer;
        internal System.Windows.Forms.GroupBox fraKarel;
        public System.Windows.Forms.Button cmdShowVars;
        public System.Windows.Forms.TextBox txtKarelName;
        public System.Windows.Forms.CheckBox chkKARELInVisible;
        public System.Windows.Forms.CheckBox chkKARELMacroSubType;
        public System.Windows.Forms.Label lblProgramType;
        public System.Windows.Forms.Label _lblStatic_6;
        public System.Windows.Forms.Button cmdCopySourceIntoTPPos;
        public System.Windows.Forms.Button cmdSetTPPosAsCopySource;
        public System.Windows.Forms.Button cmdTPPosEdit;
        public System.Windows.Forms.Button cmdRefreshTPPos;
        public System.Windows.Forms.Button cmdUpdateTPPos;
        public System.Windows.Forms.Button cmdTPPosMoveto;
        public System.Windows.Forms.Button cmdTPPosRecord;
        public System.Windows.Forms.Button cmdRefCount;
        public System.Windows.Forms.Button cmdTPPosUninit;
        internal System.Windows.Forms.TreeView treeTPPos;
        internal System.Windows.Forms.Label lblNumGroups;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrograms));
            this._lblStatic_7 = new System.Windows.Forms.Label();
            this.lstPrograms = new System.Windows.Forms.ListBox();
            this.cmdFindInvisible = new System.Windows.Forms.Button();
            this.txtSelectedProgram = new System.Windows.Forms.TextBox();
            this.fraSelected = new System.Windows.Forms.GroupBox();
            this.cmdSetAsSelected = new System.Windows.Forms.Button();
            this.cmdRemoveProgram = new System.Windows.Forms.Button();
            this.cmdSaveProgram = new System.Windows.Forms.Button();
            this.tabProgram = new System.Windows.Forms.TabControl();
            this.tabPage0 = new System.Windows.Forms.TabPage();
            this.chkReadOnly = new System.Windows.Forms.CheckBox();
            this.optIgnorePause = new System.Windows.Forms.CheckBox();
            this.optWriteProtect = new System.Windows.Forms.CheckBox();
            this.chkTPPInvisible = new System.Windows.Forms.CheckBox();
            this._fraStatic_2 = new System.Windows.Forms.GroupBox();
            this.optStorageCMOS = new System.Windows.Forms.RadioButton();
            this.optStorageFile = new System.Windows.Forms.RadioButton();
            this.optStorageShadow = new System.Windows.Forms.RadioButton();
            this.optStorageShadOnDe = new System.Windows.Forms.RadioButton();
            this.lblStorageInfo = new System.Windows.Forms.Label();
            this._fraStatic_1 = new System.Windows.Forms.GroupBox();
            this.optGroup3 = new System.Windows.Forms.CheckBox();
            this.optGroup2 = new System.Windows.Forms.CheckBox();
            this.optGroup1 = new System.Windows.Forms.CheckBox();
            this._lblStatic_0 = new System.Windows.Forms.Label();
            this.txtComment = new System.Windows.Forms.TextBox();
            this._fraStatic_0 = new System.Windows.Forms.GroupBox();
            this.optNone = new System.Windows.Forms.RadioButton();
            this.optJob = new System.Windows.Forms.RadioButton();
            this.optProcess = new System.Windows.Forms.RadioButton();
            this.optMacro = new System.Windows.Forms.RadioButton();
            this.optCondition = new System.Windows.Forms.RadioButton();
            this.txtModified = new System.Windows.Forms.TextBox();
            this._lblStatic_3 = new System.Windows.Forms.Label();
            this.txtCreated = new System.Windows.Forms.TextBox();
            this._lblStatic_2 = new System.Windows.Forms.Label();
            this.txtSize = new System.Windows.Forms.TextBox();
            this._lblStatic_1 = new System.Windows.Forms.Label();
            this.txtTPPName = new System.Windows.Forms.TextBox();
            this._lblStatic_4 = new System.Windows.Forms.Label();
            this._lblStatic_5 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lblNumGroups = new System.Windows.Forms.Label();
            this.treeTPPos = new System.Windows.Forms.TreeView();
            this.cmdCopySourceIntoTPPos = new System.Windows.Forms.Button();
            this.cmdSetTPPosAsCopySource = new System.Windows.Forms.Button();
            this.cmdTPPosEdit = new System.Windows.Forms.Button();
            this.cmdRefreshTPPos = new System.Windows.Forms.Button();
            this.cmdUpdateTPPos = new System.Windows.Forms.Button();
            this.cmdTPPosMoveto = new System.Windows.Forms.Button();
            this.cmdTPPosRecord = new System.Windows.Forms.Button();
            this.cmdRefCount = new System.Windows.Forms.Button();
            this.cmdTPPosUninit = new System.Windows.Forms.Button();
            this.fraProgCtrl = new System.Windows.Forms.GroupBox();
            this.chkVerifyPgmStarts = new System.Windows.Forms.CheckBox();
            this.txtCurLine = new System.Windows.Forms.TextBox();
            this.cmdRun = new System.Windows.Forms.Button();
            this.cboStepType = new System.Windows.Forms.ComboBox();
            this.cboDirection = new System.Windows.Forms.ComboBox();
            this.lblCurLine = new System.Windows.Forms.Label();
            this.lblStepType = new System.Windows.Forms.Label();
            this.lblDirection = new System.Windows.Forms.Label();
            this.tmrElapse = new System.Windows.Forms.Timer(this.components);
            this.UpdateTimer = new System.Windows.Forms.Timer(this.components);
            this.fraKarel = new System.Windows.Forms.GroupBox();
            this.cmdShowVars = new System.Windows.Forms.Button();
            this.txtKarelName = new System.Windows.Forms.TextBox();
            this.chkKARELInVisible = new System.Windows.Forms.CheckBox();
            this.chkKARELMacroSubType = new System.Windows.Forms.CheckBox();
            this.lblProgramType = new System.Windows.Forms.Label();
            this._lblStatic_6 = new System.Windows.Forms.Label();
            this.fraSelected.SuspendLayout();
            this.tabProgram.SuspendLayout();
            this.tabPage0.SuspendLayout();
            this._fraStatic_2.SuspendLayout();
            this._fraStatic_1.SuspendLayout();
            this._fraStatic_0.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.fraProgCtrl.SuspendLayout();
            this.fraKarel.SuspendLayout();
            this.SuspendLayout();
            // 
            // _lblStatic_7
            // 
            this._lblStatic_7.BackColor = System.Drawing.SystemColors.Control;
            this._lblStatic_7.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblStatic_7, "_lblStatic_7");
            this._lblStatic_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblStatic_7.Name = "_lblStatic_7";
            // 
            // lstPrograms
            // 
            resources.ApplyResources(this.lstPrograms, "lstPrograms");
            this.lstPrograms.BackColor = System.Drawing.SystemColors.Window;
            this.lstPrograms.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstPrograms.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstPrograms.MultiColumn = true;
            this.lstPrograms.Name = "lstPrograms";
            this.lstPrograms.SelectedIndexChanged += new System.EventHandler(this.lstPrograms_SelectedIndexChanged);
            this.lstPrograms.DoubleClick += new System.EventHandler(this.lstPrograms_DoubleClick);
            // 
            // cmdFindInvisible
            // 
            resources.ApplyResources(this.cmdFindInvisible, "cmdFindInvisible");
            this.cmdFindInvisible.BackColor = System.Drawing.SystemColors.Control;
            this.cmdFindInvisible.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdFindInvisible.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdFindInvisible.Name = "cmdFindInvisible";
            this.cmdFindInvisible.UseVisualStyleBackColor = false;
            this.cmdFindInvisible.Click += new System.EventHandler(this.cmdFindInvisible_Click);
            // 
            // txtSelectedProgram
            // 
            this.txtSelectedProgram.AcceptsReturn = true;
            this.txtSelectedProgram.BackColor = System.Drawing.SystemColors.Window;
            this.txtSelectedProgram.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtSelectedProgram, "txtSelectedProgram");
            this.txtSelectedProgram.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSelectedProgram.Name = "txtSelectedProgram";
            this.txtSelectedProgram.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSelectedProgram_KeyPress);
            // 
            // fraSelected
            // 
            resources.ApplyResources(this.fraSelected, "fraSelected");
            this.fraSelected.Controls.Add(this.cmdSetAsSelected);
            this.fraSelected.Controls.Add(this.txtSelectedProgram);
            this.fraSelected.Name = "fraSelected";
            this.fraSelected.TabStop = false;
            // 
            // cmdSetAsSelected
            // 
            this.cmdSetAsSelected.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSetAsSelected.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdSetAsSelected, "cmdSetAsSelected");
            this.cmdSetAsSelected.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSetAsSelected.Name = "cmdSetAsSelected";
            this.cmdSetAsSelected.UseVisualStyleBackColor = false;
            this.cmdSetAsSelected.Click += new System.EventHandler(this.cmdSetAsSelected_Click);
            // 
            // cmdRemoveProgram
            // 
            resources.ApplyResources(this.cmdRemoveProgram, "cmdRemoveProgram");
            this.cmdRemoveProgram.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRemoveProgram.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdRemoveProgram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdRemoveProgram.Name = "cmdRemoveProgram";
            this.cmdRemoveProgram.UseVisualStyleBackColor = false;
            this.cmdRemoveProgram.Click += new System.EventHandler(this.cmdRemoveProgram_Click);
            // 
            // cmdSaveProgram
            // 
            resources.ApplyResources(this.cmdSaveProgram, "cmdSaveProgram");
            this.cmdSaveProgram.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSaveProgram.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdSaveProgram.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSaveProgram.Name = "cmdSaveProgram";
            this.cmdSaveProgram.UseVisualStyleBackColor = false;
            this.cmdSaveProgram.Click += new System.EventHandler(this.cmdSaveProgram_Click);
            // 
            // tabProgram
            // 
            resources.ApplyResources(this.tabProgram, "tabProgram");
            this.tabProgram.Controls.Add(this.tabPage0);
            this.tabProgram.Controls.Add(this.tabPage1);
            this.tabProgram.Name = "tabProgram";
            this.tabProgram.SelectedIndex = 0;
            this.tabProgram.SelectedIndexChanged += new System.EventHandler(this.tabProgram_SelectedIndexChanged);
            // 
            // tabPage0
            // 
            this.tabPage0.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage0.Controls.Add(this.chkReadOnly);
            this.tabPage0.Controls.Add(this.optIgnorePause);
            this.tabPage0.Controls.Add(this.optWriteProtect);
            this.tabPage0.Controls.Add(this.chkTPPInvisible);
            this.tabPage0.Controls.Add(this._fraStatic_2);
            this.tabPage0.Controls.Add(this._fraStatic_1);
            this.tabPage0.Controls.Add(this._lblStatic_0);
            this.tabPage0.Controls.Add(this.txtComment);
            this.tabPage0.Controls.Add(this._fraStatic_0);
            this.tabPage0.Controls.Add(this.txtModified);
            this.tabPage0.Controls.Add(this._lblStatic_3);
            this.tabPage0.Controls.Add(this.txtCreated);
            this.tabPage0.Controls.Add(this._lblStatic_2);
            this.tabPage0.Controls.Add(this.txtSize);
            this.tabPage0.Controls.Add(this._lblStatic_1);
            this.tabPage0.Controls.Add(this.txtTPPName);
            this.tabPage0.Controls.Add(this._lblStatic_4);
            this.tabPage0.Controls.Add(this._lblStatic_5);
            resources.ApplyResources(this.tabPage0, "tabPage0");
            this.tabPage0.Name = "tabPage0";
            // 
            // chkReadOnly
            // 
            this.chkReadOnly.BackColor = System.Drawing.SystemColors.Control;
            this.chkReadOnly.Checked = true;
            this.chkReadOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkReadOnly.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkReadOnly, "chkReadOnly");
            this.chkReadOnly.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkReadOnly.Name = "chkReadOnly";
            this.chkReadOnly.UseVisualStyleBackColor = false;
            this.chkReadOnly.CheckedChanged += new System.EventHandler(this.chkReadOnly_CheckStateChanged);
            // 
            // optIgnorePause
            // 
            this.optIgnorePause.BackColor = System.Drawing.SystemColors.Control;
            this.optIgnorePause.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optIgnorePause, "optIgnorePause");
            this.optIgnorePause.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optIgnorePause.Name = "optIgnorePause";
            this.optIgnorePause.UseVisualStyleBackColor = false;
            this.optIgnorePause.CheckStateChanged += new System.EventHandler(this.optIgnorePause_CheckStateChanged);
            // 
            // optWriteProtect
            // 
            this.optWriteProtect.BackColor = System.Drawing.SystemColors.Control;
            this.optWriteProtect.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optWriteProtect, "optWriteProtect");
            this.optWriteProtect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optWriteProtect.Name = "optWriteProtect";
            this.optWriteProtect.UseVisualStyleBackColor = false;
            this.optWriteProtect.CheckStateChanged += new System.EventHandler(this.optWriteProtect_CheckStateChanged);
            // 
            // chkTPPInvisible
            // 
            this.chkTPPInvisible.BackColor = System.Drawing.SystemColors.Control;
            this.chkTPPInvisible.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkTPPInvisible, "chkTPPInvisible");
            this.chkTPPInvisible.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkTPPInvisible.Name = "chkTPPInvisible";
            this.chkTPPInvisible.UseVisualStyleBackColor = false;
            this.chkTPPInvisible.CheckStateChanged += new System.EventHandler(this.chkTPPInvisible_CheckStateChanged);
            // 
            // _fraStatic_2
            // 
            this._fraStatic_2.BackColor = System.Drawing.SystemColors.Control;
            this._fraStatic_2.Controls.Add(this.optStorageCMOS);
            this._fraStatic_2.Controls.Add(this.optStorageFile);
            this._fraStatic_2.Controls.Add(this.optStorageShadow);
            this._fraStatic_2.Controls.Add(this.optStorageShadOnDe);
            this._fraStatic_2.Controls.Add(this.lblStorageInfo);
            resources.ApplyResources(this._fraStatic_2, "_fraStatic_2");
            this._fraStatic_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._fraStatic_2.Name = "_fraStatic_2";
            this._fraStatic_2.TabStop = false;
            // 
            // optStorageCMOS
            // 
            this.optStorageCMOS.BackColor = System.Drawing.SystemColors.Control;
            this.optStorageCMOS.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optStorageCMOS, "optStorageCMOS");
            this.optStorageCMOS.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optStorageCMOS.Name = "optStorageCMOS";
            this.optStorageCMOS.TabStop = true;
            this.optStorageCMOS.UseVisualStyleBackColor = false;
            this.optStorageCMOS.CheckedChanged += new System.EventHandler(this.optStorageCMOS_CheckedChanged);
            // 
            // optStorageFile
            // 
            this.optStorageFile.BackColor = System.Drawing.SystemColors.Control;
            this.optStorageFile.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optStorageFile, "optStorageFile");
            this.optStorageFile.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optStorageFile.Name = "optStorageFile";
            this.optStorageFile.TabStop = true;
            this.optStorageFile.UseVisualStyleBackColor = false;
            this.optStorageFile.CheckedChanged += new System.EventHandler(this.optStorageFile_CheckedChanged);
            // 
            // optStorageShadow
            // 
            this.optStorageShadow.BackColor = System.Drawing.SystemColors.Control;
            this.optStorageShadow.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optStorageShadow, "optStorageShadow");
            this.optStorageShadow.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optStorageShadow.Name = "optStorageShadow";
            this.optStorageShadow.TabStop = true;
            this.optStorageShadow.UseVisualStyleBackColor = false;
            this.optStorageShadow.CheckedChanged += new System.EventHandler(this.optStorageShadow_CheckedChanged);
            // 
            // optStorageShadOnDe
            // 
            this.optStorageShadOnDe.BackColor = System.Drawing.SystemColors.Control;
            this.optStorageShadOnDe.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optStorageShadOnDe, "optStorageShadOnDe");
            this.optStorageShadOnDe.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optStorageShadOnDe.Name = "optStorageShadOnDe";
            this.optStorageShadOnDe.TabStop = true;
            this.optStorageShadOnDe.UseVisualStyleBackColor = false;
            this.optStorageShadOnDe.CheckedChanged += new System.EventHandler(this.optStorageShadOnDe_CheckedChanged);
            // 
            // lblStorageInfo
            // 
            this.lblStorageInfo.BackColor = System.Drawing.SystemColors.Control;
            this.lblStorageInfo.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStorageInfo, "lblStorageInfo");
            this.lblStorageInfo.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStorageInfo.Name = "lblStorageInfo";
            // 
            // _fraStatic_1
            // 
            this._fraStatic_1.BackColor = System.Drawing.SystemColors.Control;
            this._fraStatic_1.Controls.Add(this.optGroup3);
            this._fraStatic_1.Controls.Add(this.optGroup2);
            this._fraStatic_1.Controls.Add(this.optGroup1);
            resources.ApplyResources(this._fraStatic_1, "_fraStatic_1");
            this._fraStatic_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._fraStatic_1.Name = "_fraStatic_1";
            this._fraStatic_1.TabStop = false;
            // 
            // optGroup3
            // 
            this.optGroup3.BackColor = System.Drawing.SystemColors.Control;
            this.optGroup3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optGroup3, "optGroup3");
            this.optGroup3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optGroup3.Name = "optGroup3";
            this.optGroup3.UseVisualStyleBackColor = false;
            this.optGroup3.CheckStateChanged += new System.EventHandler(this.optGroup3_CheckStateChanged);
            // 
            // optGroup2
            // 
            this.optGroup2.BackColor = System.Drawing.SystemColors.Control;
            this.optGroup2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optGroup2, "optGroup2");
            this.optGroup2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optGroup2.Name = "optGroup2";
            this.optGroup2.UseVisualStyleBackColor = false;
            this.optGroup2.CheckStateChanged += new System.EventHandler(this.optGroup2_CheckStateChanged);
            // 
            // optGroup1
            // 
            this.optGroup1.BackColor = System.Drawing.SystemColors.Control;
            this.optGroup1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optGroup1, "optGroup1");
            this.optGroup1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optGroup1.Name = "optGroup1";
            this.optGroup1.UseVisualStyleBackColor = false;
            this.optGroup1.CheckStateChanged += new System.EventHandler(this.optGroup1_CheckStateChanged);
            // 
            // _lblStatic_0
            // 
            this._lblStatic_0.BackColor = System.Drawing.SystemColors.Control;
            this._lblStatic_0.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblStatic_0, "_lblStatic_0");
            this._lblStatic_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblStatic_0.Name = "_lblStatic_0";
            // 
            // txtComment
            // 
            this.txtComment.AcceptsReturn = true;
            this.txtComment.BackColor = System.Drawing.SystemColors.Window;
            this.txtComment.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtComment, "txtComment");
            this.txtComment.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtComment.Name = "txtComment";
            this.txtComment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtComment_KeyPress);
            // 
            // _fraStatic_0
            // 
            this._fraStatic_0.BackColor = System.Drawing.SystemColors.Control;
            this._fraStatic_0.Controls.Add(this.optNone);
            this._fraStatic_0.Controls.Add(this.optJob);
            this._fraStatic_0.Controls.Add(this.optProcess);
            this._fraStatic_0.Controls.Add(this.optMacro);
            this._fraStatic_0.Controls.Add(this.optCondition);
            resources.ApplyResources(this._fraStatic_0, "_fraStatic_0");
            this._fraStatic_0.ForeColor = System.Drawing.SystemColors.ControlText;
            this._fraStatic_0.Name = "_fraStatic_0";
            this._fraStatic_0.TabStop = false;
            // 
            // optNone
            // 
            this.optNone.BackColor = System.Drawing.SystemColors.Control;
            this.optNone.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optNone, "optNone");
            this.optNone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optNone.Name = "optNone";
            this.optNone.TabStop = true;
            this.optNone.UseVisualStyleBackColor = false;
            // 
            // optJob
            // 
            this.optJob.BackColor = System.Drawing.SystemColors.Control;
            this.optJob.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optJob, "optJob");
            this.optJob.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optJob.Name = "optJob";
            this.optJob.TabStop = true;
            this.optJob.UseVisualStyleBackColor = false;
            // 
            // optProcess
            // 
            this.optProcess.BackColor = System.Drawing.SystemColors.Control;
            this.optProcess.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optProcess, "optProcess");
            this.optProcess.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optProcess.Name = "optProcess";
            this.optProcess.TabStop = true;
            this.optProcess.UseVisualStyleBackColor = false;
            // 
            // optMacro
            // 
            this.optMacro.BackColor = System.Drawing.SystemColors.Control;
            this.optMacro.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optMacro, "optMacro");
            this.optMacro.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optMacro.Name = "optMacro";
            this.optMacro.TabStop = true;
            this.optMacro.UseVisualStyleBackColor = false;
            // 
            // optCondition
            // 
            this.optCondition.BackColor = System.Drawing.SystemColors.Control;
            this.optCondition.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.optCondition, "optCondition");
            this.optCondition.ForeColor = System.Drawing.SystemColors.ControlText;
            this.optCondition.Name = "optCondition";
            this.optCondition.TabStop = true;
            this.optCondition.UseVisualStyleBackColor = false;
            // 
            // txtModified
            // 
            this.txtModified.AcceptsReturn = true;
            this.txtModified.BackColor = System.Drawing.SystemColors.Window;
            this.txtModified.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtModified, "txtModified");
            this.txtModified.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtModified.Name = "txtModified";
            // 
            // _lblStatic_3
            // 
            this._lblStatic_3.BackColor = System.Drawing.SystemColors.Control;
            this._lblStatic_3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblStatic_3, "_lblStatic_3");
            this._lblStatic_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblStatic_3.Name = "_lblStatic_3";
            // 
            // txtCreated
            // 
            this.txtCreated.AcceptsReturn = true;
            this.txtCreated.BackColor = System.Drawing.SystemColors.Window;
            this.txtCreated.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtCreated, "txtCreated");
            this.txtCreated.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCreated.Name = "txtCreated";
            // 
            // _lblStatic_2
            // 
            this._lblStatic_2.BackColor = System.Drawing.SystemColors.Control;
            this._lblStatic_2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblStatic_2, "_lblStatic_2");
            this._lblStatic_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblStatic_2.Name = "_lblStatic_2";
            // 
            // txtSize
            // 
            this.txtSize.AcceptsReturn = true;
            this.txtSize.BackColor = System.Drawing.SystemColors.Window;
            this.txtSize.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtSize, "txtSize");
            this.txtSize.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSize.Name = "txtSize";
            // 
            // _lblStatic_1
            // 
            this._lblStatic_1.BackColor = System.Drawing.SystemColors.Control;
            this._lblStatic_1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblStatic_1, "_lblStatic_1");
            this._lblStatic_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblStatic_1.Name = "_lblStatic_1";
            // 
            // txtTPPName
            // 
            this.txtTPPName.AcceptsReturn = true;
            this.txtTPPName.BackColor = System.Drawing.SystemColors.Window;
            this.txtTPPName.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtTPPName, "txtTPPName");
            this.txtTPPName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTPPName.Name = "txtTPPName";
            // 
            // _lblStatic_4
            // 
            this._lblStatic_4.BackColor = System.Drawing.SystemColors.Control;
            this._lblStatic_4.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblStatic_4, "_lblStatic_4");
            this._lblStatic_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblStatic_4.Name = "_lblStatic_4";
            // 
            // _lblStatic_5
            // 
            this._lblStatic_5.BackColor = System.Drawing.SystemColors.Control;
            this._lblStatic_5.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblStatic_5, "_lblStatic_5");
            this._lblStatic_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblStatic_5.Name = "_lblStatic_5";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.lblNumGroups);
            this.tabPage1.Controls.Add(this.treeTPPos);
            this.tabPage1.Controls.Add(this.cmdCopySourceIntoTPPos);
            this.tabPage1.Controls.Add(this.cmdSetTPPosAsCopySource);
            this.tabPage1.Controls.Add(this.cmdTPPosEdit);
            this.tabPage1.Controls.Add(this.cmdRefreshTPPos);
            this.tabPage1.Controls.Add(this.cmdUpdateTPPos);
            this.tabPage1.Controls.Add(this.cmdTPPosMoveto);
            this.tabPage1.Controls.Add(this.cmdTPPosRecord);
            this.tabPage1.Controls.Add(this.cmdRefCount);
            this.tabPage1.Controls.Add(this.cmdTPPosUninit);
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Name = "tabPage1";
            // 
            // lblNumGroups
            // 
            resources.ApplyResources(this.lblNumGroups, "lblNumGroups");
            this.lblNumGroups.Name = "lblNumGroups";
            // 
            // treeTPPos
            // 
            resources.ApplyResources(this.treeTPPos, "treeTPPos");
            this.treeTPPos.Name = "treeTPPos";
            this.treeTPPos.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeTPPos_AfterExpand);
            this.treeTPPos.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeTPPos_AfterSelect);
            this.treeTPPos.DoubleClick += new System.EventHandler(this.treeTPPos_DoubleClick);
            // 
            // cmdCopySourceIntoTPPos
            // 
            this.cmdCopySourceIntoTPPos.BackColor = System.Drawing.SystemColors.Control;
            this.cmdCopySourceIntoTPPos.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdCopySourceIntoTPPos, "cmdCopySourceIntoTPPos");
            this.cmdCopySourceIntoTPPos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdCopySourceIntoTPPos.Name = "cmdCopySourceIntoTPPos";
            this.cmdCopySourceIntoTPPos.UseVisualStyleBackColor = false;
            this.cmdCopySourceIntoTPPos.Click += new System.EventHandler(this.cmdCopySourceIntoTPPos_Click);
            // 
            // cmdSetTPPosAsCopySource
            // 
            this.cmdSetTPPosAsCopySource.BackColor = System.Drawing.SystemColors.Control;
            this.cmdSetTPPosAsCopySource.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdSetTPPosAsCopySource, "cmdSetTPPosAsCopySource");
            this.cmdSetTPPosAsCopySource.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdSetTPPosAsCopySource.Name = "cmdSetTPPosAsCopySource";
            this.cmdSetTPPosAsCopySource.UseVisualStyleBackColor = false;
            this.cmdSetTPPosAsCopySource.Click += new System.EventHandler(this.cmdSetTPPosAsCopySource_Click);
            // 
            // cmdTPPosEdit
            // 
            this.cmdTPPosEdit.BackColor = System.Drawing.SystemColors.Control;
            this.cmdTPPosEdit.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdTPPosEdit, "cmdTPPosEdit");
            this.cmdTPPosEdit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdTPPosEdit.Name = "cmdTPPosEdit";
            this.cmdTPPosEdit.UseVisualStyleBackColor = false;
            this.cmdTPPosEdit.Click += new System.EventHandler(this.cmdTPPosEdit_Click);
            // 
            // cmdRefreshTPPos
            // 
            this.cmdRefreshTPPos.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRefreshTPPos.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdRefreshTPPos, "cmdRefreshTPPos");
            this.cmdRefreshTPPos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdRefreshTPPos.Name = "cmdRefreshTPPos";
            this.cmdRefreshTPPos.UseVisualStyleBackColor = false;
            this.cmdRefreshTPPos.Click += new System.EventHandler(this.cmdRefreshTPPos_Click);
            // 
            // cmdUpdateTPPos
            // 
            this.cmdUpdateTPPos.BackColor = System.Drawing.SystemColors.Control;
            this.cmdUpdateTPPos.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdUpdateTPPos, "cmdUpdateTPPos");
            this.cmdUpdateTPPos.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdUpdateTPPos.Name = "cmdUpdateTPPos";
            this.cmdUpdateTPPos.UseVisualStyleBackColor = false;
            this.cmdUpdateTPPos.Click += new System.EventHandler(this.cmdUpdateTPPos_Click);
            // 
            // cmdTPPosMoveto
            // 
            this.cmdTPPosMoveto.BackColor = System.Drawing.SystemColors.Control;
            this.cmdTPPosMoveto.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdTPPosMoveto, "cmdTPPosMoveto");
            this.cmdTPPosMoveto.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdTPPosMoveto.Name = "cmdTPPosMoveto";
            this.cmdTPPosMoveto.UseVisualStyleBackColor = false;
            this.cmdTPPosMoveto.Click += new System.EventHandler(this.cmdTPPosMoveto_Click);
            // 
            // cmdTPPosRecord
            // 
            this.cmdTPPosRecord.BackColor = System.Drawing.SystemColors.Control;
            this.cmdTPPosRecord.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdTPPosRecord, "cmdTPPosRecord");
            this.cmdTPPosRecord.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdTPPosRecord.Name = "cmdTPPosRecord";
            this.cmdTPPosRecord.UseVisualStyleBackColor = false;
            this.cmdTPPosRecord.Click += new System.EventHandler(this.cmdTPPosRecord_Click);
            // 
            // cmdRefCount
            // 
            this.cmdRefCount.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRefCount.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdRefCount, "cmdRefCount");
            this.cmdRefCount.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdRefCount.Name = "cmdRefCount";
            this.cmdRefCount.UseVisualStyleBackColor = false;
            this.cmdRefCount.Click += new System.EventHandler(this.cmdRefCount_Click);
            // 
            // cmdTPPosUninit
            // 
            this.cmdTPPosUninit.BackColor = System.Drawing.SystemColors.Control;
            this.cmdTPPosUninit.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdTPPosUninit, "cmdTPPosUninit");
            this.cmdTPPosUninit.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdTPPosUninit.Name = "cmdTPPosUninit";
            this.cmdTPPosUninit.UseVisualStyleBackColor = false;
            this.cmdTPPosUninit.Click += new System.EventHandler(this.cmdTPPosUninit_Click);
            // 
            // fraProgCtrl
            // 
            resources.ApplyResources(this.fraProgCtrl, "fraProgCtrl");
            this.fraProgCtrl.BackColor = System.Drawing.SystemColors.Control;
            this.fraProgCtrl.Controls.Add(this.chkVerifyPgmStarts);
            this.fraProgCtrl.Controls.Add(this.txtCurLine);
            this.fraProgCtrl.Controls.Add(this.cmdRun);
            this.fraProgCtrl.Controls.Add(this.cboStepType);
            this.fraProgCtrl.Controls.Add(this.cboDirection);
            this.fraProgCtrl.Controls.Add(this.lblCurLine);
            this.fraProgCtrl.Controls.Add(this.lblStepType);
            this.fraProgCtrl.Controls.Add(this.lblDirection);
            this.fraProgCtrl.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraProgCtrl.Name = "fraProgCtrl";
            this.fraProgCtrl.TabStop = false;
            // 
            // chkVerifyPgmStarts
            // 
            this.chkVerifyPgmStarts.BackColor = System.Drawing.SystemColors.Control;
            this.chkVerifyPgmStarts.Checked = true;
            this.chkVerifyPgmStarts.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkVerifyPgmStarts.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkVerifyPgmStarts, "chkVerifyPgmStarts");
            this.chkVerifyPgmStarts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkVerifyPgmStarts.Name = "chkVerifyPgmStarts";
            this.chkVerifyPgmStarts.UseVisualStyleBackColor = false;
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
            // cmdRun
            // 
            this.cmdRun.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRun.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdRun, "cmdRun");
            this.cmdRun.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdRun.Name = "cmdRun";
            this.cmdRun.UseVisualStyleBackColor = false;
            this.cmdRun.Click += new System.EventHandler(this.cmdRun_Click);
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
            this.cboStepType.SelectedIndexChanged += new System.EventHandler(this.cboStepType_SelectedIndexChanged);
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
            this.cboDirection.SelectedIndexChanged += new System.EventHandler(this.cboDirection_SelectedIndexChanged);
            // 
            // lblCurLine
            // 
            this.lblCurLine.BackColor = System.Drawing.SystemColors.Control;
            this.lblCurLine.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblCurLine, "lblCurLine");
            this.lblCurLine.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblCurLine.Name = "lblCurLine";
            // 
            // lblStepType
            // 
            this.lblStepType.BackColor = System.Drawing.SystemColors.Control;
            this.lblStepType.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblStepType, "lblStepType");
            this.lblStepType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblStepType.Name = "lblStepType";
            // 
            // lblDirection
            // 
            this.lblDirection.BackColor = System.Drawing.SystemColors.Control;
            this.lblDirection.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblDirection, "lblDirection");
            this.lblDirection.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblDirection.Name = "lblDirection";
            // 
            // tmrElapse
            // 
            this.tmrElapse.Tick += new System.EventHandler(this.tmrElapse_Tick);
            // 
            // UpdateTimer
            // 
            this.UpdateTimer.Interval = 250;
            this.UpdateTimer.Tick += new System.EventHandler(this.UpdateTimer_Tick);
            // 
            // fraKarel
            // 
            resources.ApplyResources(this.fraKarel, "fraKarel");
            this.fraKarel.Controls.Add(this.cmdShowVars);
            this.fraKarel.Controls.Add(this.txtKarelName);
            this.fraKarel.Controls.Add(this.chkKARELInVisible);
            this.fraKarel.Controls.Add(this.chkKARELMacroSubType);
            this.fraKarel.Controls.Add(this.lblProgramType);
            this.fraKarel.Controls.Add(this._lblStatic_6);
            this.fraKarel.Name = "fraKarel";
            this.fraKarel.TabStop = false;
            // 
            // cmdShowVars
            // 
            this.cmdShowVars.BackColor = System.Drawing.SystemColors.Control;
            this.cmdShowVars.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdShowVars, "cmdShowVars");
            this.cmdShowVars.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdShowVars.Name = "cmdShowVars";
            this.cmdShowVars.UseVisualStyleBackColor = false;
            this.cmdShowVars.Click += new System.EventHandler(this.cmdShowVars_Click);
            // 
            // txtKarelName
            // 
            this.txtKarelName.AcceptsReturn = true;
            this.txtKarelName.BackColor = System.Drawing.SystemColors.Window;
            this.txtKarelName.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtKarelName, "txtKarelName");
            this.txtKarelName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtKarelName.Name = "txtKarelName";
            this.txtKarelName.ReadOnly = true;
            // 
            // chkKARELInVisible
            // 
            this.chkKARELInVisible.BackColor = System.Drawing.SystemColors.Control;
            this.chkKARELInVisible.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkKARELInVisible, "chkKARELInVisible");
            this.chkKARELInVisible.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkKARELInVisible.Name = "chkKARELInVisible";
            this.chkKARELInVisible.UseVisualStyleBackColor = false;
            this.chkKARELInVisible.CheckStateChanged += new System.EventHandler(this.chkKARELInvisible_CheckStateChanged);
            // 
            // chkKARELMacroSubType
            // 
            this.chkKARELMacroSubType.BackColor = System.Drawing.SystemColors.Control;
            this.chkKARELMacroSubType.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.chkKARELMacroSubType, "chkKARELMacroSubType");
            this.chkKARELMacroSubType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkKARELMacroSubType.Name = "chkKARELMacroSubType";
            this.chkKARELMacroSubType.UseVisualStyleBackColor = false;
            // 
            // lblProgramType
            // 
            this.lblProgramType.BackColor = System.Drawing.SystemColors.Control;
            this.lblProgramType.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.lblProgramType, "lblProgramType");
            this.lblProgramType.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblProgramType.Name = "lblProgramType";
            // 
            // _lblStatic_6
            // 
            this._lblStatic_6.BackColor = System.Drawing.SystemColors.Control;
            this._lblStatic_6.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblStatic_6, "_lblStatic_6");
            this._lblStatic_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblStatic_6.Name = "_lblStatic_6";
            // 
            // frmPrograms
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fraProgCtrl);
            this.Controls.Add(this.cmdSaveProgram);
            this.Controls.Add(this.cmdRemoveProgram);
            this.Controls.Add(this.fraSelected);
            this.Controls.Add(this.cmdFindInvisible);
            this.Controls.Add(this.lstPrograms);
            this.Controls.Add(this._lblStatic_7);
            this.Controls.Add(this.tabProgram);
            this.Controls.Add(this.fraKarel);
            this.Name = "frmPrograms";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.frmPrograms_Activated);
            this.Deactivate += new System.EventHandler(this.frmPrograms_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPrograms_FormClosed);
            this.Load += new System.EventHandler(this.frmPrograms_Load);
            this.fraSelected.ResumeLayout(false);
            this.fraSelected.PerformLayout();
            this.tabProgram.ResumeLayout(false);
            this.tabPage0.ResumeLayout(false);
            this.tabPage0.PerformLayout();
            this._fraStatic_2.ResumeLayout(false);
            this._fraStatic_1.ResumeLayout(false);
            this._fraStatic_0.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.fraProgCtrl.ResumeLayout(false);
            this.fraProgCtrl.PerformLayout();
            this.fraKarel.ResumeLayout(false);
            this.fraKarel.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
