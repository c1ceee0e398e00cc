using System;
using System.Windows.Forms;
using FRRobot;

namespace ApiCalviRen
{
    /// <summary>
    /// Modal dialog that edits one group of a TP or independent position in its representation:
    /// Joint (J1..Jn) or XyzWpr (X, Y, Z, W, P, R, extended axes and configuration).
    /// </summary>
    public partial class frmEditPosition : Form
    {
        private FRCGroupPosition mobjGrpPos;
        /// <summary>
        /// True for an independent position: OK stores the values with Update, because its window
        /// has no Update button. A TP position is sent by its caller's Update button.
        /// </summary>
        private bool mblnUpdate;
        /// <summary>
        /// The cboType index the value boxes were filled in: 0 Joint, 1 XyzWpr.
        /// </summary>
        private int mintShownType;
        private bool mblnIgnoreTypeClick;
        /// <summary>
        /// Index i holds lblValue_i and txtValue_i: the i-th joint, or X, Y, Z, W, P, R and then
        /// the extended axes.
        /// </summary>
        private Label[] lblValue = new Label[9];
        private TextBox[] txtValue = new TextBox[9];

        public frmEditPosition() : base()
        {
            this.InitializeComponent();
            lblValue[0] = lblValue_0;
            lblValue[1] = lblValue_1;
            lblValue[2] = lblValue_2;
            lblValue[3] = lblValue_3;
            lblValue[4] = lblValue_4;
            lblValue[5] = lblValue_5;
            lblValue[6] = lblValue_6;
            lblValue[7] = lblValue_7;
            lblValue[8] = lblValue_8;
            txtValue[0] = txtValue_0;
            txtValue[1] = txtValue_1;
            txtValue[2] = txtValue_2;
            txtValue[3] = txtValue_3;
            txtValue[4] = txtValue_4;
            txtValue[5] = txtValue_5;
            txtValue[6] = txtValue_6;
            txtValue[7] = txtValue_7;
            txtValue[8] = txtValue_8;
        }

        /// <summary>
        /// Edits group GroupNum of a TP position. OK writes the values into the position; the
        /// caller's Update sends them to the controller.
        /// </summary>
        public void EditTP(FRCTPPosition TPPos, short GroupNum)
        {
            this.EditGroup(TPPos.get_Group(GroupNum), GroupNum, false);
        }

        /// <summary>
        /// Edits group GroupNum of an independent position. OK writes the values into the
        /// position and stores them (Update).
        /// </summary>
        public void EditInd(FRCIndPosition IndPos, short GroupNum)
        {
            this.EditGroup(IndPos[GroupNum], GroupNum, true);
        }

        private void EditGroup(FRCGroupPosition GrpPos, short GroupNum, bool Update)
        {
            mobjGrpPos = GrpPos;
            mblnUpdate = Update;
            this.lblGroupNum.Text = GroupNum.ToString();
            // Joint is shown as Joint, every other representation as XyzWpr.
            mblnIgnoreTypeClick = true;
            this.cboType.SelectedIndex = GrpPos.Type == FRETypeCodeConstants.frJoint ? 0 : 1;
            mblnIgnoreTypeClick = false;
            this.ShowValues();
            this.ShowDialog();
        }

        /// <summary>
        /// Fills the boxes with the group's values in the representation chosen in cboType.
        /// </summary>
        private void ShowValues()
        {
            short intCount = 0;
            if (this.cboType.SelectedIndex == 0)
            {
                var objJoint = (FRCJoint)mobjGrpPos[FRETypeCodeConstants.frJoint];
                for (short i = 1; i <= objJoint.Count && i <= lblValue.Length; i++)
                {
                    lblValue[intCount].Text = "J" + i.ToString();
                    txtValue[intCount].Text = objJoint[i].ToString();
                    intCount++;
                }

                this.txtConfig.Text = "";
            }
            else
            {
                var objXyzWpr = (FRCXyzWpr)mobjGrpPos[FRETypeCodeConstants.frXyzWpr];
                double[] dblXyzWpr = { objXyzWpr.X, objXyzWpr.Y, objXyzWpr.Z, objXyzWpr.W, objXyzWpr.P, objXyzWpr.R };
                string[] strNames = { "X", "Y", "Z", "W", "P", "R" };
                for (short i = 0; i < dblXyzWpr.Length; i++)
                {
                    lblValue[intCount].Text = strNames[i];
                    txtValue[intCount].Text = dblXyzWpr[i].ToString();
                    intCount++;
                }

                for (short i = 1; i <= objXyzWpr.Ext.Count && intCount < lblValue.Length; i++)
                {
                    lblValue[intCount].Text = "E" + i.ToString();
                    txtValue[intCount].Text = objXyzWpr.Ext[i].ToString();
                    intCount++;
                }

                this.txtConfig.Text = objXyzWpr.Config.Text;
            }

            for (short i = 0; i < lblValue.Length; i++)
            {
                lblValue[i].Visible = i < intCount;
                txtValue[i].Visible = i < intCount;
            }

            this.lblConfig.Visible = this.cboType.SelectedIndex != 0;
            this.txtConfig.Visible = this.cboType.SelectedIndex != 0;
            mintShownType = this.cboType.SelectedIndex;
        }

        /// <summary>
        /// Writes the boxes into the group's view of the representation they were filled in. Every
        /// box is read before anything is written, so a bad number changes nothing.
        /// </summary>
        private void SaveValues()
        {
            var dblValues = new double[lblValue.Length];
            for (short i = 0; i < lblValue.Length; i++)
            {
                if (txtValue[i].Visible)
                    dblValues[i] = double.Parse(txtValue[i].Text);
            }

            if (mintShownType == 0)
            {
                var objJoint = (FRCJoint)mobjGrpPos[FRETypeCodeConstants.frJoint];
                for (short i = 1; i <= objJoint.Count && i <= lblValue.Length; i++)
                    objJoint[i] = dblValues[i - 1];
            }
            else
            {
                var objXyzWpr = (FRCXyzWpr)mobjGrpPos[FRETypeCodeConstants.frXyzWpr];
                objXyzWpr.X = dblValues[0];
                objXyzWpr.Y = dblValues[1];
                objXyzWpr.Z = dblValues[2];
                objXyzWpr.W = dblValues[3];
                objXyzWpr.P = dblValues[4];
                objXyzWpr.R = dblValues[5];
                for (short i = 1; i <= objXyzWpr.Ext.Count && i + 5 < lblValue.Length; i++)
                    objXyzWpr.Ext[i] = dblValues[i + 5];
                objXyzWpr.Config.Text = this.txtConfig.Text;
            }
        }

        private void cboType_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            if (mblnIgnoreTypeClick)
                return;
            try
            {
                // The values typed so far go into the group first, so the other representation
                // shows the same place.
                this.SaveValues();
                this.ShowValues();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cboType_SelectedIndexChanged");
            }
        }

        private void cmdOK_Click(object eventSender, EventArgs eventArgs)
        {
            try
            {
                this.SaveValues();
                mobjGrpPos.Type = this.cboType.SelectedIndex == 0 ? FRETypeCodeConstants.frJoint : FRETypeCodeConstants.frXyzWpr;
                if (mblnUpdate)
                    mobjGrpPos.Update();
                this.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdOK_Click");
            }
        }

        private void cmdCancel_Click(object eventSender, EventArgs eventArgs)
        {
            this.Close();
        }
    }
}
