using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ApiCalviRen
{
    public partial class frmIndependentPos : Form
    {
        // NOTE:  Designer cannot parse the code that uses an array of control objects.
        // The code is replaced with appropriate Designer code, and then
        // so array items can be added (in Form_Load) for use elsewhere in code.

        public Button cmdSetAsCopySource;
        public Button cmdCopyFromSource;
        public GroupBox frmStatus;
        public CheckBox chkAtCurPos;
        public CheckBox chkReachable;
        public CheckBox chkIsInitialized;
        public Button cmdCheckStatus;
        public Button cmdMoveto;
        public Button cmdUninit;
        public Button cmdRecord;
        public ComboBox cboGroupToEdit;
        public Button cmdRemove;
        public Button cmdEdit;
        public GroupBox frmCreateNew;
        public CheckBox chkGroupBitMask_7;
        public CheckBox chkGroupBitMask_6;
        public CheckBox chkGroupBitMask_5;
        public TextBox txtComment;
        public CheckBox chkGroupBitMask_4;
        public CheckBox chkGroupBitMask_3;
        public CheckBox chkGroupBitMask_2;
        public CheckBox chkGroupBitMask_1;
        public CheckBox chkGroupBitMask_0;
        public Button cmdCreate;
        public Label Label3;
        public Label Label1;
        public Label lblGroupBitMask;
        public ListBox lstIndPositions;
        public Label Label2;
        public Label lblIndPosList;

        // Required by the Windows Form Designer
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmIndependentPos));
            cmdSetAsCopySource = new Button();
            cmdCopyFromSource = new Button();
            frmStatus = new GroupBox();
            chkAtCurPos = new CheckBox();
            chkReachable = new CheckBox();
            chkIsInitialized = new CheckBox();
            cmdCheckStatus = new Button();
            cmdMoveto = new Button();
            cmdUninit = new Button();
            cmdRecord = new Button();
            cboGroupToEdit = new ComboBox();
            cmdRemove = new Button();
            cmdEdit = new Button();
            frmCreateNew = new GroupBox();
            chkGroupBitMask_7 = new CheckBox();
            chkGroupBitMask_6 = new CheckBox();
            chkGroupBitMask_5 = new CheckBox();
            txtComment = new TextBox();
            chkGroupBitMask_4 = new CheckBox();
            chkGroupBitMask_3 = new CheckBox();
            chkGroupBitMask_2 = new CheckBox();
            chkGroupBitMask_1 = new CheckBox();
            chkGroupBitMask_0 = new CheckBox();
            cmdCreate = new Button();
            Label3 = new Label();
            Label1 = new Label();
            lblGroupBitMask = new Label();
            lstIndPositions = new ListBox();
            Label2 = new Label();
            lblIndPosList = new Label();
            frmStatus.SuspendLayout();
            frmCreateNew.SuspendLayout();
            SuspendLayout();
            // 
            // cmdSetAsCopySource
            // 
            resources.ApplyResources(cmdSetAsCopySource, "cmdSetAsCopySource");
            cmdSetAsCopySource.BackColor = SystemColors.Control;
            cmdSetAsCopySource.Cursor = Cursors.Default;
            cmdSetAsCopySource.ForeColor = SystemColors.ControlText;
            cmdSetAsCopySource.Name = "cmdSetAsCopySource";
            cmdSetAsCopySource.UseVisualStyleBackColor = false;
            cmdSetAsCopySource.Click += new EventHandler(cmdSetAsCopySource_Click);
            // 
            // cmdCopyFromSource
            // 
            resources.ApplyResources(cmdCopyFromSource, "cmdCopyFromSource");
            cmdCopyFromSource.BackColor = SystemColors.Control;
            cmdCopyFromSource.Cursor = Cursors.Default;
            cmdCopyFromSource.ForeColor = SystemColors.ControlText;
            cmdCopyFromSource.Name = "cmdCopyFromSource";
            cmdCopyFromSource.UseVisualStyleBackColor = false;
            cmdCopyFromSource.Click += new EventHandler(cmdCopyFromSource_Click);
            // 
            // frmStatus
            // 
            resources.ApplyResources(frmStatus, "frmStatus");
            frmStatus.BackColor = SystemColors.Control;
            frmStatus.Controls.Add(chkAtCurPos);
            frmStatus.Controls.Add(chkReachable);
            frmStatus.Controls.Add(chkIsInitialized);
            frmStatus.Controls.Add(cmdCheckStatus);
            frmStatus.ForeColor = SystemColors.ControlText;
            frmStatus.Name = "frmStatus";
            frmStatus.TabStop = false;
            // 
            // chkAtCurPos
            // 
            chkAtCurPos.BackColor = SystemColors.Control;
            chkAtCurPos.Cursor = Cursors.Default;
            resources.ApplyResources(chkAtCurPos, "chkAtCurPos");
            chkAtCurPos.ForeColor = SystemColors.ControlText;
            chkAtCurPos.Name = "chkAtCurPos";
            chkAtCurPos.UseVisualStyleBackColor = false;
            // 
            // chkReachable
            // 
            chkReachable.BackColor = SystemColors.Control;
            chkReachable.Cursor = Cursors.Default;
            resources.ApplyResources(chkReachable, "chkReachable");
            chkReachable.ForeColor = SystemColors.ControlText;
            chkReachable.Name = "chkReachable";
            chkReachable.UseVisualStyleBackColor = false;
            // 
            // chkIsInitialized
            // 
            chkIsInitialized.BackColor = SystemColors.Control;
            chkIsInitialized.Cursor = Cursors.Default;
            resources.ApplyResources(chkIsInitialized, "chkIsInitialized");
            chkIsInitialized.ForeColor = SystemColors.ControlText;
            chkIsInitialized.Name = "chkIsInitialized";
            chkIsInitialized.UseVisualStyleBackColor = false;
            // 
            // cmdCheckStatus
            // 
            cmdCheckStatus.BackColor = SystemColors.Control;
            cmdCheckStatus.Cursor = Cursors.Default;
            resources.ApplyResources(cmdCheckStatus, "cmdCheckStatus");
            cmdCheckStatus.ForeColor = SystemColors.ControlText;
            cmdCheckStatus.Name = "cmdCheckStatus";
            cmdCheckStatus.UseVisualStyleBackColor = false;
            cmdCheckStatus.Click += new EventHandler(cmdCheckStatus_Click);
            cmdCheckStatus.Leave += new EventHandler(cmdCheckStatus_Leave);
            // 
            // cmdMoveto
            // 
            resources.ApplyResources(cmdMoveto, "cmdMoveto");
            cmdMoveto.BackColor = SystemColors.Control;
            cmdMoveto.Cursor = Cursors.Default;
            cmdMoveto.ForeColor = SystemColors.ControlText;
            cmdMoveto.Name = "cmdMoveto";
            cmdMoveto.UseVisualStyleBackColor = false;
            cmdMoveto.Click += new EventHandler(cmdmoveto_Click);
            // 
            // cmdUninit
            // 
            resources.ApplyResources(cmdUninit, "cmdUninit");
            cmdUninit.BackColor = SystemColors.Control;
            cmdUninit.Cursor = Cursors.Default;
            cmdUninit.ForeColor = SystemColors.ControlText;
            cmdUninit.Name = "cmdUninit";
            cmdUninit.UseVisualStyleBackColor = false;
            cmdUninit.Click += new EventHandler(cmdUninit_Click);
            // 
            // cmdRecord
            // 
            resources.ApplyResources(cmdRecord, "cmdRecord");
            cmdRecord.BackColor = SystemColors.Control;
            cmdRecord.Cursor = Cursors.Default;
            cmdRecord.ForeColor = SystemColors.ControlText;
            cmdRecord.Name = "cmdRecord";
            cmdRecord.UseVisualStyleBackColor = false;
            cmdRecord.Click += new EventHandler(cmdRecord_Click);
            // 
            // cboGroupToEdit
            // 
            resources.ApplyResources(cboGroupToEdit, "cboGroupToEdit");
            cboGroupToEdit.BackColor = SystemColors.Control;
            cboGroupToEdit.Cursor = Cursors.Default;
            cboGroupToEdit.ForeColor = SystemColors.WindowText;
            cboGroupToEdit.Name = "cboGroupToEdit";
            // 
            // cmdRemove
            // 
            cmdRemove.BackColor = SystemColors.Control;
            cmdRemove.Cursor = Cursors.Default;
            resources.ApplyResources(cmdRemove, "cmdRemove");
            cmdRemove.ForeColor = SystemColors.ControlText;
            cmdRemove.Name = "cmdRemove";
            cmdRemove.UseVisualStyleBackColor = false;
            cmdRemove.Click += new EventHandler(cmdRemove_Click);
            // 
            // cmdEdit
            // 
            resources.ApplyResources(cmdEdit, "cmdEdit");
            cmdEdit.BackColor = SystemColors.Control;
            cmdEdit.Cursor = Cursors.Default;
            cmdEdit.ForeColor = SystemColors.ControlText;
            cmdEdit.Name = "cmdEdit";
            cmdEdit.UseVisualStyleBackColor = false;
            cmdEdit.Click += new EventHandler(cmdEdit_Click);
            // 
            // frmCreateNew
            // 
            resources.ApplyResources(frmCreateNew, "frmCreateNew");
            frmCreateNew.BackColor = SystemColors.Control;
            frmCreateNew.Controls.Add(chkGroupBitMask_7);
            frmCreateNew.Controls.Add(chkGroupBitMask_6);
            frmCreateNew.Controls.Add(chkGroupBitMask_5);
            frmCreateNew.Controls.Add(txtComment);
            frmCreateNew.Controls.Add(chkGroupBitMask_4);
            frmCreateNew.Controls.Add(chkGroupBitMask_3);
            frmCreateNew.Controls.Add(chkGroupBitMask_2);
            frmCreateNew.Controls.Add(cmdRemove);
            frmCreateNew.Controls.Add(chkGroupBitMask_1);
            frmCreateNew.Controls.Add(chkGroupBitMask_0);
            frmCreateNew.Controls.Add(cmdCreate);
            frmCreateNew.Controls.Add(Label3);
            frmCreateNew.Controls.Add(Label1);
            frmCreateNew.Controls.Add(lblGroupBitMask);
            frmCreateNew.ForeColor = SystemColors.ControlText;
            frmCreateNew.Name = "frmCreateNew";
            frmCreateNew.TabStop = false;
            // 
            // chkGroupBitMask_7
            // 
            chkGroupBitMask_7.BackColor = SystemColors.Control;
            chkGroupBitMask_7.Cursor = Cursors.Default;
            resources.ApplyResources(chkGroupBitMask_7, "chkGroupBitMask_7");
            chkGroupBitMask_7.ForeColor = SystemColors.ControlText;
            chkGroupBitMask_7.Name = "chkGroupBitMask_7";
            chkGroupBitMask_7.UseVisualStyleBackColor = false;
            // 
            // chkGroupBitMask_6
            // 
            chkGroupBitMask_6.BackColor = SystemColors.Control;
            chkGroupBitMask_6.Cursor = Cursors.Default;
            resources.ApplyResources(chkGroupBitMask_6, "chkGroupBitMask_6");
            chkGroupBitMask_6.ForeColor = SystemColors.ControlText;
            chkGroupBitMask_6.Name = "chkGroupBitMask_6";
            chkGroupBitMask_6.UseVisualStyleBackColor = false;
            // 
            // chkGroupBitMask_5
            // 
            chkGroupBitMask_5.BackColor = SystemColors.Control;
            chkGroupBitMask_5.Cursor = Cursors.Default;
            resources.ApplyResources(chkGroupBitMask_5, "chkGroupBitMask_5");
            chkGroupBitMask_5.ForeColor = SystemColors.ControlText;
            chkGroupBitMask_5.Name = "chkGroupBitMask_5";
            chkGroupBitMask_5.UseVisualStyleBackColor = false;
            // 
            // txtComment
            // 
            txtComment.AcceptsReturn = true;
            txtComment.BackColor = SystemColors.Window;
            txtComment.Cursor = Cursors.IBeam;
            resources.ApplyResources(txtComment, "txtComment");
            txtComment.ForeColor = SystemColors.WindowText;
            txtComment.Name = "txtComment";
            // 
            // chkGroupBitMask_4
            // 
            chkGroupBitMask_4.BackColor = SystemColors.Control;
            chkGroupBitMask_4.Cursor = Cursors.Default;
            resources.ApplyResources(chkGroupBitMask_4, "chkGroupBitMask_4");
            chkGroupBitMask_4.ForeColor = SystemColors.ControlText;
            chkGroupBitMask_4.Name = "chkGroupBitMask_4";
            chkGroupBitMask_4.UseVisualStyleBackColor = false;
            // 
            // chkGroupBitMask_3
            // 
            chkGroupBitMask_3.BackColor = SystemColors.Control;
            chkGroupBitMask_3.Cursor = Cursors.Default;
            resources.ApplyResources(chkGroupBitMask_3, "chkGroupBitMask_3");
            chkGroupBitMask_3.ForeColor = SystemColors.ControlText;
            chkGroupBitMask_3.Name = "chkGroupBitMask_3";
            chkGroupBitMask_3.UseVisualStyleBackColor = false;
            // 
            // chkGroupBitMask_2
            // 
            chkGroupBitMask_2.BackColor = SystemColors.Control;
            chkGroupBitMask_2.Cursor = Cursors.Default;
            resources.ApplyResources(chkGroupBitMask_2, "chkGroupBitMask_2");
            chkGroupBitMask_2.ForeColor = SystemColors.ControlText;
            chkGroupBitMask_2.Name = "chkGroupBitMask_2";
            chkGroupBitMask_2.UseVisualStyleBackColor = false;
            // 
            // chkGroupBitMask_1
            // 
            chkGroupBitMask_1.BackColor = SystemColors.Control;
            chkGroupBitMask_1.Cursor = Cursors.Default;
            resources.ApplyResources(chkGroupBitMask_1, "chkGroupBitMask_1");
            chkGroupBitMask_1.ForeColor = SystemColors.ControlText;
            chkGroupBitMask_1.Name = "chkGroupBitMask_1";
            chkGroupBitMask_1.UseVisualStyleBackColor = false;
            // 
            // chkGroupBitMask_0
            // 
            chkGroupBitMask_0.BackColor = SystemColors.Control;
            chkGroupBitMask_0.Cursor = Cursors.Default;
            resources.ApplyResources(chkGroupBitMask_0, "chkGroupBitMask_0");
            chkGroupBitMask_0.ForeColor = SystemColors.ControlText;
            chkGroupBitMask_0.Name = "chkGroupBitMask_0";
            chkGroupBitMask_0.UseVisualStyleBackColor = false;
            // 
            // cmdCreate
            // 
            cmdCreate.BackColor = SystemColors.Control;
            cmdCreate.Cursor = Cursors.Default;
            resources.ApplyResources(cmdCreate, "cmdCreate");
            cmdCreate.ForeColor = SystemColors.ControlText;
            cmdCreate.Name = "cmdCreate";
            cmdCreate.UseVisualStyleBackColor = false;
            cmdCreate.Click += new EventHandler(cmdCreate_Click);
            // 
            // Label3
            // 
            Label3.BackColor = SystemColors.Control;
            Label3.Cursor = Cursors.Default;
            resources.ApplyResources(Label3, "Label3");
            Label3.ForeColor = SystemColors.ControlText;
            Label3.Name = "Label3";
            // 
            // Label1
            // 
            Label1.BackColor = SystemColors.Control;
            Label1.Cursor = Cursors.Default;
            resources.ApplyResources(Label1, "Label1");
            Label1.ForeColor = SystemColors.ControlText;
            Label1.Name = "Label1";
            // 
            // lblGroupBitMask
            // 
            lblGroupBitMask.BackColor = SystemColors.Control;
            lblGroupBitMask.Cursor = Cursors.Default;
            resources.ApplyResources(lblGroupBitMask, "lblGroupBitMask");
            lblGroupBitMask.ForeColor = SystemColors.ControlText;
            lblGroupBitMask.Name = "lblGroupBitMask";
            // 
            // lstIndPositions
            // 
            resources.ApplyResources(lstIndPositions, "lstIndPositions");
            lstIndPositions.BackColor = SystemColors.Window;
            lstIndPositions.Cursor = Cursors.Default;
            lstIndPositions.ForeColor = SystemColors.WindowText;
            lstIndPositions.Name = "lstIndPositions";
            lstIndPositions.Sorted = true;
            lstIndPositions.SelectedIndexChanged += new EventHandler(lstIndPositions_SelectedIndexChanged);
            lstIndPositions.DoubleClick += new EventHandler(lstIndPositions_DoubleClick);
            // 
            // Label2
            // 
            resources.ApplyResources(Label2, "Label2");
            Label2.BackColor = SystemColors.Control;
            Label2.Cursor = Cursors.Default;
            Label2.ForeColor = SystemColors.ControlText;
            Label2.Name = "Label2";
            // 
            // lblIndPosList
            // 
            lblIndPosList.BackColor = SystemColors.Control;
            lblIndPosList.Cursor = Cursors.Default;
            resources.ApplyResources(lblIndPosList, "lblIndPosList");
            lblIndPosList.ForeColor = SystemColors.ControlText;
            lblIndPosList.Name = "lblIndPosList";
            // 
            // frmIndependentPos
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(cmdSetAsCopySource);
            Controls.Add(cmdCopyFromSource);
            Controls.Add(frmStatus);
            Controls.Add(cmdMoveto);
            Controls.Add(cmdUninit);
            Controls.Add(cmdRecord);
            Controls.Add(cboGroupToEdit);
            Controls.Add(cmdEdit);
            Controls.Add(frmCreateNew);
            Controls.Add(lstIndPositions);
            Controls.Add(Label2);
            Controls.Add(lblIndPosList);
            Name = "frmIndependentPos";
            ShowIcon = false;
            this.FormClosed += new FormClosedEventHandler(frmIndependentPos_FormClosed);
            this.Load += new EventHandler(frmIndependentPos_Load);
            frmStatus.ResumeLayout(false);
            frmCreateNew.ResumeLayout(false);
            frmCreateNew.PerformLayout();
            ResumeLayout(false);

        }
    }
}
