using System.Windows.Forms;

namespace ApiCalviRen
{
    partial class frmPipes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPipes));
            this.trePipes = new System.Windows.Forms.TreeView();
            this.ImagesList = new System.Windows.Forms.ImageList(this.components);
            this.TabControl1 = new System.Windows.Forms.TabControl();
            this.PacketsTab = new System.Windows.Forms.TabPage();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.chkHexValue = new System.Windows.Forms.CheckBox();
            this.Label8 = new System.Windows.Forms.Label();
            this.txtValue = new System.Windows.Forms.TextBox();
            this.Label7 = new System.Windows.Forms.Label();
            this.txtTypeName = new System.Windows.Forms.TextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.txtFieldName = new System.Windows.Forms.TextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.txtFullName = new System.Windows.Forms.TextBox();
            this.pnlPosition = new System.Windows.Forms.Panel();
            this.lblPosnIsUninit = new System.Windows.Forms.Label();
            this.lblConfig = new System.Windows.Forms.Label();
            this.lblConfigLabel = new System.Windows.Forms.Label();
            this.lblGroup = new System.Windows.Forms.Label();
            this.Label17 = new System.Windows.Forms.Label();
            this.lblPosn_8 = new System.Windows.Forms.Label();
            this.lblPosn_7 = new System.Windows.Forms.Label();
            this.lblPosn_6 = new System.Windows.Forms.Label();
            this.lblPosn_5 = new System.Windows.Forms.Label();
            this.lblPosn_4 = new System.Windows.Forms.Label();
            this.lblPosn_3 = new System.Windows.Forms.Label();
            this.lblPosn_2 = new System.Windows.Forms.Label();
            this.lblPosn_1 = new System.Windows.Forms.Label();
            this.lblPosn_0 = new System.Windows.Forms.Label();
            this.optJoint = new System.Windows.Forms.RadioButton();
            this.optXyzWpr = new System.Windows.Forms.RadioButton();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.txtPipeTypeProgName = new System.Windows.Forms.TextBox();
            this.Label3 = new System.Windows.Forms.Label();
            this.txtPipeTypeName = new System.Windows.Forms.TextBox();
            this.MonitorTab = new System.Windows.Forms.TabPage();
            this.grpPacketFilter = new System.Windows.Forms.GroupBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtFilterFieldValue = new System.Windows.Forms.TextBox();
            this.cboOperand = new System.Windows.Forms.ComboBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtFilterFieldName = new System.Windows.Forms.TextBox();
            this.grpAutoStop = new System.Windows.Forms.GroupBox();
            this.txtEventCount = new System.Windows.Forms.TextBox();
            this.Label9 = new System.Windows.Forms.Label();
            this.chkAutoStop = new System.Windows.Forms.CheckBox();
            this.cmdStartMonitor = new System.Windows.Forms.Button();
            this.cmdStopMonitor = new System.Windows.Forms.Button();
            this.cmdFlush = new System.Windows.Forms.Button();
            this.cmdClear = new System.Windows.Forms.Button();
            this.TabControl1.SuspendLayout();
            this.PacketsTab.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.pnlPosition.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.MonitorTab.SuspendLayout();
            this.grpPacketFilter.SuspendLayout();
            this.grpAutoStop.SuspendLayout();
            this.SuspendLayout();
            // 
            // trePipes
            // 
            resources.ApplyResources(this.trePipes, "trePipes");
            this.trePipes.ImageList = this.ImagesList;
            this.trePipes.Name = "trePipes";
            this.trePipes.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.trePipes_AfterCollapse);
            this.trePipes.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.trePipes_AfterExpand);
            this.trePipes.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trePipes_AfterSelect);
            // 
            // ImagesList
            // 
            this.ImagesList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImagesList.ImageStream")));
            this.ImagesList.TransparentColor = global::System.Drawing.Color.Transparent;
            this.ImagesList.Images.SetKeyName(0, "ClosedFile.jpg");
            this.ImagesList.Images.SetKeyName(1, "OpenFile.jpg");
            this.ImagesList.Images.SetKeyName(2, "ClosedFaucet.jpg");
            this.ImagesList.Images.SetKeyName(3, "OpenFaucet.jpg");
            this.ImagesList.Images.SetKeyName(4, "FileContents.jpg");
            // 
            // TabControl1
            // 
            resources.ApplyResources(this.TabControl1, "TabControl1");
            this.TabControl1.Controls.Add(this.PacketsTab);
            this.TabControl1.Controls.Add(this.MonitorTab);
            this.TabControl1.Name = "TabControl1";
            this.TabControl1.SelectedIndex = 0;
            // 
            // PacketsTab
            // 
            this.PacketsTab.Controls.Add(this.GroupBox2);
            this.PacketsTab.Controls.Add(this.GroupBox1);
            resources.ApplyResources(this.PacketsTab, "PacketsTab");
            this.PacketsTab.Name = "PacketsTab";
            this.PacketsTab.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.chkHexValue);
            this.GroupBox2.Controls.Add(this.Label8);
            this.GroupBox2.Controls.Add(this.txtValue);
            this.GroupBox2.Controls.Add(this.Label7);
            this.GroupBox2.Controls.Add(this.txtTypeName);
            this.GroupBox2.Controls.Add(this.Label5);
            this.GroupBox2.Controls.Add(this.txtFieldName);
            this.GroupBox2.Controls.Add(this.Label6);
            this.GroupBox2.Controls.Add(this.txtFullName);
            this.GroupBox2.Controls.Add(this.pnlPosition);
            resources.ApplyResources(this.GroupBox2, "GroupBox2");
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.TabStop = false;
            // 
            // chkHexValue
            // 
            resources.ApplyResources(this.chkHexValue, "chkHexValue");
            this.chkHexValue.Name = "chkHexValue";
            this.chkHexValue.UseVisualStyleBackColor = true;
            this.chkHexValue.CheckedChanged += new System.EventHandler(this.chkHexValue_CheckedChanged);
            // 
            // Label8
            // 
            resources.ApplyResources(this.Label8, "Label8");
            this.Label8.Name = "Label8";
            // 
            // txtValue
            // 
            resources.ApplyResources(this.txtValue, "txtValue");
            this.txtValue.Name = "txtValue";
            // 
            // Label7
            // 
            resources.ApplyResources(this.Label7, "Label7");
            this.Label7.Name = "Label7";
            // 
            // txtTypeName
            // 
            resources.ApplyResources(this.txtTypeName, "txtTypeName");
            this.txtTypeName.Name = "txtTypeName";
            // 
            // Label5
            // 
            resources.ApplyResources(this.Label5, "Label5");
            this.Label5.Name = "Label5";
            // 
            // txtFieldName
            // 
            resources.ApplyResources(this.txtFieldName, "txtFieldName");
            this.txtFieldName.Name = "txtFieldName";
            // 
            // Label6
            // 
            resources.ApplyResources(this.Label6, "Label6");
            this.Label6.Name = "Label6";
            // 
            // txtFullName
            // 
            resources.ApplyResources(this.txtFullName, "txtFullName");
            this.txtFullName.Name = "txtFullName";
            // 
            // pnlPosition
            // 
            this.pnlPosition.Controls.Add(this.lblPosnIsUninit);
            this.pnlPosition.Controls.Add(this.lblConfig);
            this.pnlPosition.Controls.Add(this.lblConfigLabel);
            this.pnlPosition.Controls.Add(this.lblGroup);
            this.pnlPosition.Controls.Add(this.Label17);
            this.pnlPosition.Controls.Add(this.lblPosn_8);
            this.pnlPosition.Controls.Add(this.lblPosn_7);
            this.pnlPosition.Controls.Add(this.lblPosn_6);
            this.pnlPosition.Controls.Add(this.lblPosn_5);
            this.pnlPosition.Controls.Add(this.lblPosn_4);
            this.pnlPosition.Controls.Add(this.lblPosn_3);
            this.pnlPosition.Controls.Add(this.lblPosn_2);
            this.pnlPosition.Controls.Add(this.lblPosn_1);
            this.pnlPosition.Controls.Add(this.lblPosn_0);
            this.pnlPosition.Controls.Add(this.optJoint);
            this.pnlPosition.Controls.Add(this.optXyzWpr);
            resources.ApplyResources(this.pnlPosition, "pnlPosition");
            this.pnlPosition.Name = "pnlPosition";
            // 
            // lblPosnIsUninit
            // 
            resources.ApplyResources(this.lblPosnIsUninit, "lblPosnIsUninit");
            this.lblPosnIsUninit.Name = "lblPosnIsUninit";
            // 
            // lblConfig
            // 
            resources.ApplyResources(this.lblConfig, "lblConfig");
            this.lblConfig.Name = "lblConfig";
            // 
            // lblConfigLabel
            // 
            resources.ApplyResources(this.lblConfigLabel, "lblConfigLabel");
            this.lblConfigLabel.Name = "lblConfigLabel";
            // 
            // lblGroup
            // 
            resources.ApplyResources(this.lblGroup, "lblGroup");
            this.lblGroup.Name = "lblGroup";
            // 
            // Label17
            // 
            resources.ApplyResources(this.Label17, "Label17");
            this.Label17.Name = "Label17";
            // 
            // lblPosn_8
            // 
            resources.ApplyResources(this.lblPosn_8, "lblPosn_8");
            this.lblPosn_8.Name = "lblPosn_8";
            // 
            // lblPosn_7
            // 
            resources.ApplyResources(this.lblPosn_7, "lblPosn_7");
            this.lblPosn_7.Name = "lblPosn_7";
            // 
            // lblPosn_6
            // 
            resources.ApplyResources(this.lblPosn_6, "lblPosn_6");
            this.lblPosn_6.Name = "lblPosn_6";
            // 
            // lblPosn_5
            // 
            resources.ApplyResources(this.lblPosn_5, "lblPosn_5");
            this.lblPosn_5.Name = "lblPosn_5";
            // 
            // lblPosn_4
            // 
            resources.ApplyResources(this.lblPosn_4, "lblPosn_4");
            this.lblPosn_4.Name = "lblPosn_4";
            // 
            // lblPosn_3
            // 
            resources.ApplyResources(this.lblPosn_3, "lblPosn_3");
            this.lblPosn_3.Name = "lblPosn_3";
            // 
            // lblPosn_2
            // 
            resources.ApplyResources(this.lblPosn_2, "lblPosn_2");
            this.lblPosn_2.Name = "lblPosn_2";
            // 
            // lblPosn_1
            // 
            resources.ApplyResources(this.lblPosn_1, "lblPosn_1");
            this.lblPosn_1.Name = "lblPosn_1";
            // 
            // lblPosn_0
            // 
            resources.ApplyResources(this.lblPosn_0, "lblPosn_0");
            this.lblPosn_0.Name = "lblPosn_0";
            // 
            // optJoint
            // 
            resources.ApplyResources(this.optJoint, "optJoint");
            this.optJoint.Name = "optJoint";
            this.optJoint.UseVisualStyleBackColor = true;
            this.optJoint.CheckedChanged += new System.EventHandler(this.optJoint_CheckedChanged);
            // 
            // optXyzWpr
            // 
            resources.ApplyResources(this.optXyzWpr, "optXyzWpr");
            this.optXyzWpr.Checked = true;
            this.optXyzWpr.Name = "optXyzWpr";
            this.optXyzWpr.TabStop = true;
            this.optXyzWpr.UseVisualStyleBackColor = true;
            this.optXyzWpr.CheckedChanged += new System.EventHandler(this.optXyzWpr_CheckedChanged);
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.Label4);
            this.GroupBox1.Controls.Add(this.txtPipeTypeProgName);
            this.GroupBox1.Controls.Add(this.Label3);
            this.GroupBox1.Controls.Add(this.txtPipeTypeName);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // Label4
            // 
            resources.ApplyResources(this.Label4, "Label4");
            this.Label4.Name = "Label4";
            // 
            // txtPipeTypeProgName
            // 
            resources.ApplyResources(this.txtPipeTypeProgName, "txtPipeTypeProgName");
            this.txtPipeTypeProgName.Name = "txtPipeTypeProgName";
            // 
            // Label3
            // 
            resources.ApplyResources(this.Label3, "Label3");
            this.Label3.Name = "Label3";
            // 
            // txtPipeTypeName
            // 
            resources.ApplyResources(this.txtPipeTypeName, "txtPipeTypeName");
            this.txtPipeTypeName.Name = "txtPipeTypeName";
            // 
            // MonitorTab
            // 
            this.MonitorTab.Controls.Add(this.grpPacketFilter);
            this.MonitorTab.Controls.Add(this.grpAutoStop);
            resources.ApplyResources(this.MonitorTab, "MonitorTab");
            this.MonitorTab.Name = "MonitorTab";
            this.MonitorTab.UseVisualStyleBackColor = true;
            // 
            // grpPacketFilter
            // 
            this.grpPacketFilter.Controls.Add(this.Label2);
            this.grpPacketFilter.Controls.Add(this.txtFilterFieldValue);
            this.grpPacketFilter.Controls.Add(this.cboOperand);
            this.grpPacketFilter.Controls.Add(this.Label1);
            this.grpPacketFilter.Controls.Add(this.txtFilterFieldName);
            resources.ApplyResources(this.grpPacketFilter, "grpPacketFilter");
            this.grpPacketFilter.Name = "grpPacketFilter";
            this.grpPacketFilter.TabStop = false;
            // 
            // Label2
            // 
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.Name = "Label2";
            // 
            // txtFilterFieldValue
            // 
            resources.ApplyResources(this.txtFilterFieldValue, "txtFilterFieldValue");
            this.txtFilterFieldValue.Name = "txtFilterFieldValue";
            // 
            // cboOperand
            // 
            this.cboOperand.DisplayMember = "=";
            this.cboOperand.FormattingEnabled = true;
            this.cboOperand.Items.AddRange(new object[] {
            resources.GetString("cboOperand.Items"),
            resources.GetString("cboOperand.Items1"),
            resources.GetString("cboOperand.Items2"),
            resources.GetString("cboOperand.Items3")});
            resources.ApplyResources(this.cboOperand, "cboOperand");
            this.cboOperand.Name = "cboOperand";
            this.cboOperand.ValueMember = "=";
            // 
            // Label1
            // 
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.Name = "Label1";
            // 
            // txtFilterFieldName
            // 
            resources.ApplyResources(this.txtFilterFieldName, "txtFilterFieldName");
            this.txtFilterFieldName.Name = "txtFilterFieldName";
            // 
            // grpAutoStop
            // 
            this.grpAutoStop.Controls.Add(this.txtEventCount);
            this.grpAutoStop.Controls.Add(this.Label9);
            this.grpAutoStop.Controls.Add(this.chkAutoStop);
            resources.ApplyResources(this.grpAutoStop, "grpAutoStop");
            this.grpAutoStop.Name = "grpAutoStop";
            this.grpAutoStop.TabStop = false;
            // 
            // txtEventCount
            // 
            resources.ApplyResources(this.txtEventCount, "txtEventCount");
            this.txtEventCount.Name = "txtEventCount";
            // 
            // Label9
            // 
            resources.ApplyResources(this.Label9, "Label9");
            this.Label9.Name = "Label9";
            // 
            // chkAutoStop
            // 
            resources.ApplyResources(this.chkAutoStop, "chkAutoStop");
            this.chkAutoStop.Name = "chkAutoStop";
            this.chkAutoStop.UseVisualStyleBackColor = true;
            // 
            // cmdStartMonitor
            // 
            resources.ApplyResources(this.cmdStartMonitor, "cmdStartMonitor");
            this.cmdStartMonitor.Name = "cmdStartMonitor";
            this.cmdStartMonitor.UseVisualStyleBackColor = true;
            this.cmdStartMonitor.Click += new System.EventHandler(this.cmdStartMonitor_Click);
            // 
            // cmdStopMonitor
            // 
            resources.ApplyResources(this.cmdStopMonitor, "cmdStopMonitor");
            this.cmdStopMonitor.Name = "cmdStopMonitor";
            this.cmdStopMonitor.UseVisualStyleBackColor = true;
            this.cmdStopMonitor.Click += new System.EventHandler(this.cmdStopMonitor_Click);
            // 
            // cmdFlush
            // 
            resources.ApplyResources(this.cmdFlush, "cmdFlush");
            this.cmdFlush.Name = "cmdFlush";
            this.cmdFlush.UseVisualStyleBackColor = true;
            this.cmdFlush.Click += new System.EventHandler(this.cmdFlush_Click);
            // 
            // cmdClear
            // 
            resources.ApplyResources(this.cmdClear, "cmdClear");
            this.cmdClear.Name = "cmdClear";
            this.cmdClear.UseVisualStyleBackColor = true;
            this.cmdClear.Click += new System.EventHandler(this.cmdClear_Click);
            // 
            // frmPipes
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdClear);
            this.Controls.Add(this.cmdFlush);
            this.Controls.Add(this.cmdStopMonitor);
            this.Controls.Add(this.cmdStartMonitor);
            this.Controls.Add(this.TabControl1);
            this.Controls.Add(this.trePipes);
            this.Name = "frmPipes";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPipes_FormClosed);
            this.Load += new System.EventHandler(this.frmPipes_Load);
            this.TabControl1.ResumeLayout(false);
            this.PacketsTab.ResumeLayout(false);
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.pnlPosition.ResumeLayout(false);
            this.pnlPosition.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.GroupBox1.PerformLayout();
            this.MonitorTab.ResumeLayout(false);
            this.grpPacketFilter.ResumeLayout(false);
            this.grpPacketFilter.PerformLayout();
            this.grpAutoStop.ResumeLayout(false);
            this.grpAutoStop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        internal System.Windows.Forms.TreeView trePipes;
        internal TabControl TabControl1;
        internal TabPage PacketsTab;
        internal TabPage MonitorTab;
        internal GroupBox GroupBox2;
        internal CheckBox chkHexValue;
        internal Label Label8;
        internal TextBox txtValue;
        internal Label Label7;
        internal TextBox txtTypeName;
        internal Label Label5;
        internal TextBox txtFieldName;
        internal Label Label6;
        internal TextBox txtFullName;
        internal GroupBox GroupBox1;
        internal Label Label4;
        internal TextBox txtPipeTypeProgName;
        internal Label Label3;
        internal TextBox txtPipeTypeName;
        internal Button cmdStartMonitor;
        internal Button cmdStopMonitor;
        internal Button cmdFlush;
        internal Button cmdClear;
        internal Panel pnlPosition;
        internal Label lblConfig;
        internal Label lblConfigLabel;
        internal Label lblGroup;
        internal Label Label17;
        internal Label lblPosn_8;
        internal Label lblPosn_7;
        internal Label lblPosn_6;
        internal Label lblPosn_5;
        internal Label lblPosn_4;
        internal Label lblPosn_3;
        internal Label lblPosn_2;
        internal Label lblPosn_1;
        internal Label lblPosn_0;
        internal RadioButton optJoint;
        internal RadioButton optXyzWpr;
        internal Label lblPosnIsUninit;
        internal ImageList ImagesList;
        internal GroupBox grpAutoStop;
        internal GroupBox grpPacketFilter;
        internal Label Label2;
        internal TextBox txtFilterFieldValue;
        internal ComboBox cboOperand;
        internal Label Label1;
        internal TextBox txtFilterFieldName;
        internal TextBox txtEventCount;
        internal Label Label9;
        internal CheckBox chkAutoStop;
    }
}
