using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ApiCalviRen
{
    public partial class frmEditPosition : Form
    {
        // NOTE: The value rows lblValue_i / txtValue_i are gathered into arrays in the
        // constructor for use elsewhere in code.

        public Label lblGroup;
        public Label lblGroupNum;
        public Label lblType;
        public ComboBox cboType;
        public Label lblValue_0;
        public TextBox txtValue_0;
        public Label lblValue_1;
        public TextBox txtValue_1;
        public Label lblValue_2;
        public TextBox txtValue_2;
        public Label lblValue_3;
        public TextBox txtValue_3;
        public Label lblValue_4;
        public TextBox txtValue_4;
        public Label lblValue_5;
        public TextBox txtValue_5;
        public Label lblValue_6;
        public TextBox txtValue_6;
        public Label lblValue_7;
        public TextBox txtValue_7;
        public Label lblValue_8;
        public TextBox txtValue_8;
        public Label lblConfig;
        public TextBox txtConfig;
        public Button cmdOK;
        public Button cmdCancel;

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditPosition));
            lblGroup = new Label();
            lblGroupNum = new Label();
            lblType = new Label();
            cboType = new ComboBox();
            lblValue_0 = new Label();
            txtValue_0 = new TextBox();
            lblValue_1 = new Label();
            txtValue_1 = new TextBox();
            lblValue_2 = new Label();
            txtValue_2 = new TextBox();
            lblValue_3 = new Label();
            txtValue_3 = new TextBox();
            lblValue_4 = new Label();
            txtValue_4 = new TextBox();
            lblValue_5 = new Label();
            txtValue_5 = new TextBox();
            lblValue_6 = new Label();
            txtValue_6 = new TextBox();
            lblValue_7 = new Label();
            txtValue_7 = new TextBox();
            lblValue_8 = new Label();
            txtValue_8 = new TextBox();
            lblConfig = new Label();
            txtConfig = new TextBox();
            cmdOK = new Button();
            cmdCancel = new Button();
            SuspendLayout();
            // 
            // lblGroup
            // 
            resources.ApplyResources(lblGroup, "lblGroup");
            lblGroup.Name = "lblGroup";
            // 
            // lblGroupNum
            // 
            resources.ApplyResources(lblGroupNum, "lblGroupNum");
            lblGroupNum.Name = "lblGroupNum";
            // 
            // lblType
            // 
            resources.ApplyResources(lblType, "lblType");
            lblType.Name = "lblType";
            // 
            // cboType
            // 
            resources.ApplyResources(cboType, "cboType");
            cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboType.Items.AddRange(new object[] {
                resources.GetString("cboType.Items"),
                resources.GetString("cboType.Items1")});
            cboType.Name = "cboType";
            cboType.SelectedIndexChanged += new EventHandler(cboType_SelectedIndexChanged);
            // 
            // lblValue_0
            // 
            resources.ApplyResources(lblValue_0, "lblValue_0");
            lblValue_0.Name = "lblValue_0";
            // 
            // txtValue_0
            // 
            resources.ApplyResources(txtValue_0, "txtValue_0");
            txtValue_0.Name = "txtValue_0";
            // 
            // lblValue_1
            // 
            resources.ApplyResources(lblValue_1, "lblValue_1");
            lblValue_1.Name = "lblValue_1";
            // 
            // txtValue_1
            // 
            resources.ApplyResources(txtValue_1, "txtValue_1");
            txtValue_1.Name = "txtValue_1";
            // 
            // lblValue_2
            // 
            resources.ApplyResources(lblValue_2, "lblValue_2");
            lblValue_2.Name = "lblValue_2";
            // 
            // txtValue_2
            // 
            resources.ApplyResources(txtValue_2, "txtValue_2");
            txtValue_2.Name = "txtValue_2";
            // 
            // lblValue_3
            // 
            resources.ApplyResources(lblValue_3, "lblValue_3");
            lblValue_3.Name = "lblValue_3";
            // 
            // txtValue_3
            // 
            resources.ApplyResources(txtValue_3, "txtValue_3");
            txtValue_3.Name = "txtValue_3";
            // 
            // lblValue_4
            // 
            resources.ApplyResources(lblValue_4, "lblValue_4");
            lblValue_4.Name = "lblValue_4";
            // 
            // txtValue_4
            // 
            resources.ApplyResources(txtValue_4, "txtValue_4");
            txtValue_4.Name = "txtValue_4";
            // 
            // lblValue_5
            // 
            resources.ApplyResources(lblValue_5, "lblValue_5");
            lblValue_5.Name = "lblValue_5";
            // 
            // txtValue_5
            // 
            resources.ApplyResources(txtValue_5, "txtValue_5");
            txtValue_5.Name = "txtValue_5";
            // 
            // lblValue_6
            // 
            resources.ApplyResources(lblValue_6, "lblValue_6");
            lblValue_6.Name = "lblValue_6";
            // 
            // txtValue_6
            // 
            resources.ApplyResources(txtValue_6, "txtValue_6");
            txtValue_6.Name = "txtValue_6";
            // 
            // lblValue_7
            // 
            resources.ApplyResources(lblValue_7, "lblValue_7");
            lblValue_7.Name = "lblValue_7";
            // 
            // txtValue_7
            // 
            resources.ApplyResources(txtValue_7, "txtValue_7");
            txtValue_7.Name = "txtValue_7";
            // 
            // lblValue_8
            // 
            resources.ApplyResources(lblValue_8, "lblValue_8");
            lblValue_8.Name = "lblValue_8";
            // 
            // txtValue_8
            // 
            resources.ApplyResources(txtValue_8, "txtValue_8");
            txtValue_8.Name = "txtValue_8";
            // 
            // lblConfig
            // 
            resources.ApplyResources(lblConfig, "lblConfig");
            lblConfig.Name = "lblConfig";
            // 
            // txtConfig
            // 
            resources.ApplyResources(txtConfig, "txtConfig");
            txtConfig.Name = "txtConfig";
            // 
            // cmdOK
            // 
            resources.ApplyResources(cmdOK, "cmdOK");
            cmdOK.Name = "cmdOK";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += new EventHandler(cmdOK_Click);
            // 
            // cmdCancel
            // 
            resources.ApplyResources(cmdCancel, "cmdCancel");
            cmdCancel.Name = "cmdCancel";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += new EventHandler(cmdCancel_Click);
            // 
            // frmEditPosition
            // 
            resources.ApplyResources(this, "$this");
            AcceptButton = cmdOK;
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = cmdCancel;
            Controls.Add(lblGroup);
            Controls.Add(lblGroupNum);
            Controls.Add(lblType);
            Controls.Add(cboType);
            Controls.Add(lblValue_0);
            Controls.Add(txtValue_0);
            Controls.Add(lblValue_1);
            Controls.Add(txtValue_1);
            Controls.Add(lblValue_2);
            Controls.Add(txtValue_2);
            Controls.Add(lblValue_3);
            Controls.Add(txtValue_3);
            Controls.Add(lblValue_4);
            Controls.Add(txtValue_4);
            Controls.Add(lblValue_5);
            Controls.Add(txtValue_5);
            Controls.Add(lblValue_6);
            Controls.Add(txtValue_6);
            Controls.Add(lblValue_7);
            Controls.Add(txtValue_7);
            Controls.Add(lblValue_8);
            Controls.Add(txtValue_8);
            Controls.Add(lblConfig);
            Controls.Add(txtConfig);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmEditPosition";
            ShowIcon = false;
            ShowInTaskbar = false;
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
