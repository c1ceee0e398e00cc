/*
 * Lists the independent positions in FRRobotDemo.gobjIndPositions by their comment text and runs
 * robot operations on the one selected: create, move to, record, uninitialize, status check, edit,
 * remove and copy. The list holds only comment strings, so every button finds its position again
 * by scanning the collection for a matching Comment. Changing the selection resolves mobjIndPos
 * and its first group position, rewires their Change events to LogEvent and enables the buttons,
 * which Load disables until something is selected. Copying takes two steps: mark one position as
 * source, then copy onto another selection.
 */
#pragma warning disable RCS1018
#pragma warning disable RCS1090
#pragma warning disable CS0219
using System;
using System.Drawing;
using System.Windows.Forms;
using FRRobot;

namespace ApiCalviRen
{
    public partial class frmIndependentPos : Form
    {
        /// <summary>
        /// Position matched to the current list selection; its Change event is subscribed only
        /// while it is held here.
        /// </summary>
        private FRCIndPosition mobjIndPos;
        /// <summary>
        /// Group position taken from mobjIndPos for the first group listed in cboGroupToEdit when
        /// the selection changed; picking another group in the combo does not replace it.
        /// </summary>
        private FRCIndGroupPosition mobjIndGrpPos;
        /// <summary>
        /// Number used for the next default comment "Point n"; it grows on each create and is not
        /// lowered on remove.
        /// </summary>
        private int mlngCurrentPointNumber;
        /// <summary>
        /// Group count of the robot's current position; only that many group checkboxes are
        /// enabled.
        /// </summary>
        private int mlngNumGroups;
        /// <summary>
        /// Gives access to gobjRobot, gobjIndPositions, gobjPositionCopySource and LogEvent.
        /// </summary>
        private FRRobotDemo FRRobotDemo;
        /// <summary>
        /// Filled in Load so the group checkboxes can be indexed; index i stands for bit i of the
        /// mask.
        /// </summary>
        private CheckBox[] chkGroupBitMask = new CheckBox[8];
        /// <summary>
        /// Kept between clicks so one edit window is reused until it is disposed.
        /// </summary>
        private frmEditPosition frmEditPosition;

        public frmIndependentPos() : base()
        {
            this.InitializeComponent();
            if (this.FRRobotDemo is null)
            {
                this.FRRobotDemo = new FRRobotDemo();
            }

            // The designer size becomes the minimum, so the window cannot shrink below its layout.
            this.MinimumSize = this.Size;
        }

        private void frmIndependentPos_Load(object eventSender, EventArgs eventArgs)
        {
            try
            {
                // The array must be filled before the loop below and before cmdCreate_Click reads
                // it.
                chkGroupBitMask[0] = chkGroupBitMask_0;
                chkGroupBitMask[1] = chkGroupBitMask_1;
                chkGroupBitMask[2] = chkGroupBitMask_2;
                chkGroupBitMask[3] = chkGroupBitMask_3;
                chkGroupBitMask[4] = chkGroupBitMask_4;
                chkGroupBitMask[5] = chkGroupBitMask_5;
                chkGroupBitMask[6] = chkGroupBitMask_6;
                chkGroupBitMask[7] = chkGroupBitMask_7;
                mlngNumGroups = FRRobotDemo.gobjRobot.CurPosition.NumGroups;
                // With NumGroups of 2, boxes 0 and 1 are enabled and boxes 2 to 7 disabled.
                for (short i = 0, loopTo = 7; i <= loopTo; i++)
                    chkGroupBitMask[i].Enabled = i < mlngNumGroups;
                // Nothing is selected yet, so every action needing a position starts off disabled.
                this.cmdEdit.Enabled = false;
                this.cmdRemove.Enabled = false;
                this.cmdCheckStatus.Enabled = false;
                this.cmdRecord.Enabled = false;
                this.cmdUninit.Enabled = false;
                this.cmdMoveto.Enabled = false;
                this.cmdCopyFromSource.Enabled = false;
                this.cmdSetAsCopySource.Enabled = false;
                this.cboGroupToEdit.Enabled = false;
                this.cboGroupToEdit.BackColor = SystemColors.Control;
                this.lstIndPositions.Items.Clear();
                // Starts at 1 and counts existing positions: with 3 in the collection the default
                // comment becomes "Point 4".
                mlngCurrentPointNumber = 1;
                foreach (FRCIndPosition objIndPos in FRRobotDemo.gobjIndPositions)
                {
                    this.lstIndPositions.Items.Add(objIndPos.Comment);
                    mlngCurrentPointNumber = mlngCurrentPointNumber + 1;
                }

                this.txtComment.Text = "Point " + mlngCurrentPointNumber.ToString();
                // The list is sorted, so this picks the alphabetically last comment ("Point 2"
                // sorts after "Point 10"), not the newest; a valid index raises
                // SelectedIndexChanged, which enables the buttons.
                this.lstIndPositions.SelectedIndex = this.lstIndPositions.Items.Count - 1;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "frmIndependentPos_Load");
            }
        }

        /// <summary>
        /// Unhooks both Change handlers so the closed form no longer receives or logs those events.
        /// </summary>
        private void frmIndependentPos_FormClosed(object eventSender, FormClosedEventArgs eventArgs)
        {
            if (mobjIndPos != null)
                mobjIndPos.Change -= mobjIndPos_Change;
            if (mobjIndGrpPos != null)
                mobjIndGrpPos.Change -= mobjIndGrpPos_Change;
            mobjIndPos = null;
            mobjIndGrpPos = null;
        }

        /// <summary>
        /// Example: boxes 0 and 2 checked give mask 1 | 4 = 5; with none checked the mask is 0.
        /// </summary>
        private void cmdCreate_Click(object eventSender, EventArgs eventArgs)
        {
            try
            {
                // Bit i of the mask is group i + 1, as chkGroupBitMask_i is.
                int lngGroupBitMask = 0;
                for (short i = 0, loopTo = 7; i <= loopTo; i++)
                {
                    if (chkGroupBitMask[i].Checked)
                        lngGroupBitMask = lngGroupBitMask | (1 << i);
                }

                // The combined bits are cast to the group mask enum the robot call expects.
                FRCIndPosition objIndPos = FRRobotDemo.gobjRobot.CreateIndependentPosition((FREGroupBitMaskConstants)lngGroupBitMask);
                objIndPos.Comment = this.txtComment.Text;
                // The position goes into the collection and its comment into the list; the two
                // stay linked only through that text.
                FRRobotDemo.gobjIndPositions.Add(objIndPos);
                // The list is sorted, so Add returns the index the new comment landed at.
                this.lstIndPositions.SelectedIndex = this.lstIndPositions.Items.Add(objIndPos.Comment);
                mlngCurrentPointNumber = mlngCurrentPointNumber + 1;
                this.txtComment.Text = "Point " + mlngCurrentPointNumber.ToString();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdCreate_Click");
            }
        }

        /// <summary>
        /// Finds the selected position by comment and hands gobjPositionCopySource to its Copy, so
        /// cmdSetAsCopySource_Click has to have run first.
        /// </summary>
        private void cmdCopyFromSource_Click(object eventSender, EventArgs eventArgs)
        {
            try
            {
                for (short intXR = 0, loopTo = (short)FRRobotDemo.gobjIndPositions.Count; intXR <= loopTo; intXR++)
                {
                    var objPosition = FRRobotDemo.gobjIndPositions[intXR];
                    if (objPosition.Comment == lstIndPositions.Items[lstIndPositions.SelectedIndex].ToString())
                    {
                        if (objPosition != null)
                        {
                            objPosition.Copy(this.FRRobotDemo.gobjPositionCopySource);
                            break;
                        }
                        else
                        {
                            MessageBox.Show("Null item");
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdCopyFromSource_Click");
            }
        }

        /// <summary>
        /// Keeps a reference to the matching position as the copy source; it stays the source after
        /// the selection changes, until this is clicked again.
        /// </summary>
        private void cmdSetAsCopySource_Click(object eventSender, EventArgs eventArgs)
        {
            if (this.FRRobotDemo == null)
            {
                this.FRRobotDemo = new FRRobotDemo();
            }

            try
            {
                for (short intXR = 0, loopTo = (short)FRRobotDemo.gobjIndPositions.Count; intXR <= loopTo; intXR++)
                {
                    var objPosition = FRRobotDemo.gobjIndPositions[intXR];
                    if (objPosition.Comment == lstIndPositions.Items[lstIndPositions.SelectedIndex].ToString())
                    {
                        this.FRRobotDemo.gobjPositionCopySource = objPosition;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdSetAsCopySource_Click");
            }
        }

        /// <summary>
        /// Fills the three status checkboxes from the selected position and returns at once when
        /// nothing is selected.
        /// </summary>
        private void cmdCheckStatus_Click(object eventSender, EventArgs eventArgs)
        {
            try
            {
                if (this.lstIndPositions.SelectedIndex < 0)
                    return;
                for (int intX = 0, loopTo = FRRobotDemo.gobjIndPositions.Count; intX <= loopTo; intX++)
                {
                    object objPosition = FRRobotDemo.gobjIndPositions[intX];
                    if (objPosition is FRCIndPosition)
                    {
                        if (((FRCIndPosition)objPosition).Comment == this.lstIndPositions.Items[this.lstIndPositions.SelectedIndex].ToString())
                        {
                            if (((FRCIndPosition)objPosition).IsInitialized)
                            {
                                this.chkIsInitialized.Checked = true;
                                this.chkAtCurPos.Checked = ((FRCIndPosition)objPosition).IsAtCurPosition;
                                // Reachability is asked for joint motion and world orientation,
                                // with the other optional COM arguments passed as Type.Missing and
                                // the out value discarded.
                                this.chkReachable.Checked = ((FRCIndPosition)objPosition).get_IsReachable(Type.Missing, FREMotionTypeConstants.frJointMotionType, FREOrientTypeConstants.frAESWorldOrientType, Type.Missing, out _);
                            }
                            else
                            {
                                // An uninitialized position is shown as neither reachable nor at
                                // the current position.
                                this.chkIsInitialized.Checked = false;
                                this.chkReachable.Checked = false;
                                this.chkAtCurPos.Checked = false;
                            }

                            break;
                        }
                    }
                }

                // The checkboxes become readable here and are disabled again by
                // cmdCheckStatus_Leave, so they show status only while focus stays on the button.
                this.chkAtCurPos.Enabled = true;
                this.chkIsInitialized.Enabled = true;
                this.chkReachable.Enabled = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdCheckStatus_Click");
            }
        }

        private void cmdCheckStatus_Leave(object eventSender, EventArgs eventArgs)
        {
            this.chkAtCurPos.Enabled = false;
            this.chkIsInitialized.Enabled = false;
            this.chkReachable.Enabled = false;
        }

        /// <summary>
        /// Rebinds mobjIndPos and mobjIndGrpPos to the newly selected position and enables the
        /// actions that need one.
        /// </summary>
        private void lstIndPositions_SelectedIndexChanged(object eventSender, EventArgs eventArgs)
        {
            try
            {
                // Nothing selected: cmdRemove_Click sets the buttons itself.
                if (this.lstIndPositions.SelectedIndex < 0)
                    return;
                // Old handlers come off before the fields are replaced, so a previous position
                // stops logging its changes.
                if (mobjIndPos != null)
                    mobjIndPos.Change -= mobjIndPos_Change;
                if (mobjIndGrpPos != null)
                    mobjIndGrpPos.Change -= mobjIndGrpPos_Change;
                mobjIndPos = null;
                mobjIndGrpPos = null;
                // Found by comment, as the other buttons find it; with duplicate comments the
                // first match in the collection is used.
                foreach (FRCIndPosition objPosition in FRRobotDemo.gobjIndPositions)
                {
                    if (objPosition.Comment == this.lstIndPositions.Items[this.lstIndPositions.SelectedIndex].ToString())
                    {
                        mobjIndPos = objPosition;
                        break;
                    }
                }

                this.cmdEdit.Enabled = true;
                this.cmdRemove.Enabled = true;
                this.cmdCheckStatus.Enabled = true;
                this.cmdRecord.Enabled = true;
                this.cmdUninit.Enabled = true;
                this.cmdMoveto.Enabled = true;
                this.cmdCopyFromSource.Enabled = true;
                this.cmdSetAsCopySource.Enabled = true;
                this.cboGroupToEdit.Enabled = true;
                this.cboGroupToEdit.BackColor = SystemColors.Window;
                // One entry for each group the position holds, by group number.
                this.cboGroupToEdit.Items.Clear();
                // Enumerating the position yields its group positions.
                foreach (FRCIndGroupPosition objGrpPos in mobjIndPos)
                    this.cboGroupToEdit.Items.Add(objGrpPos.GroupNum.ToString());
                // Selecting the first entry puts its group number in the combo text parsed below.
                this.cboGroupToEdit.SelectedIndex = 0;
                // The text is parsed back to a group number and used as the index, e.g. "1" gives
                // mobjIndPos[1].
                mobjIndGrpPos = mobjIndPos[short.Parse(this.cboGroupToEdit.Text)];
                mobjIndPos.Change += mobjIndPos_Change;
                mobjIndGrpPos.Change += mobjIndGrpPos_Change;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "lstIndPositions_SelectedIndexChanged");
            }
        }

        /// <summary>
        /// Re-runs the selection handler so the edit works on the item that was double-clicked,
        /// then opens the editor; does nothing on an empty list.
        /// </summary>
        private void lstIndPositions_DoubleClick(object eventSender, EventArgs eventArgs)
        {
            try
            {
                if (this.lstIndPositions.Items.Count == 0)
                    return;
                this.lstIndPositions_SelectedIndexChanged(this.lstIndPositions, new EventArgs());
                this.cmdEdit_Click(this.cmdEdit, new EventArgs());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "lstIndPositions_DoubleClick");
            }
        }

        private void cmdEdit_Click(object eventSender, EventArgs eventArgs)
        {
            try
            {
                // The edit window is reused unless it was closed. It is modal and stores the
                // edited group in the position when OK is clicked.
                if (this.frmEditPosition == null || this.frmEditPosition.IsDisposed)
                {
                    this.frmEditPosition = new frmEditPosition();
                }

                // The group edited is whatever the combo text shows at click time, not the group
                // held in mobjIndGrpPos.
                this.frmEditPosition.EditInd(mobjIndPos, short.Parse(this.cboGroupToEdit.Text));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdEdit_Click");
            }
        }

        /// <summary>
        /// Moves the robot to the position whose comment matches the selected list item.
        /// </summary>
        private void cmdmoveto_Click(object eventSender, EventArgs eventArgs)
        {
            try
            {
                for (short intz = 0, loopTo = (short)FRRobotDemo.gobjIndPositions.Count; intz <= loopTo; intz++)
                {
                    var objPosition = FRRobotDemo.gobjIndPositions[intz];
                    // List items were added as comment strings, so the cast to string holds.
                    if (objPosition.Comment == (string)this.lstIndPositions.Items[this.lstIndPositions.SelectedIndex])
                    {
                        objPosition.Moveto();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdmoveto_Click");
            }
        }

        /// <summary>
        /// Records the current robot position into the position whose comment matches the
        /// selection.
        /// </summary>
        private void cmdRecord_Click(object eventSender, EventArgs eventArgs)
        {
            short intz;
            FRCIndPosition objPosition = null;
            try
            {
                for (intz = 0; intz <= FRRobotDemo.gobjIndPositions.Count; intz++)
                {
                    objPosition = FRRobotDemo.gobjIndPositions[intz];
                    if (objPosition.Comment == this.lstIndPositions.Items[this.lstIndPositions.SelectedIndex].ToString())
                        break;
                }

                objPosition.Record();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdRecord_Click");
            }
        }

        /// <summary>
        /// Removes the selected position from both the collection and the list, then selects the
        /// item above it.
        /// </summary>
        private void cmdRemove_Click(object eventSender, EventArgs eventArgs)
        {
            try
            {
                // The index is saved first because removing the item changes the selection.
                int idx = this.lstIndPositions.SelectedIndex;
                for (int intx = 0, loopTo = FRRobotDemo.gobjIndPositions.Count; intx <= loopTo; intx++)
                {
                    object objPosition = FRRobotDemo.gobjIndPositions[intx];
                    if (((FRCIndPosition)objPosition).Comment == this.lstIndPositions.Items[idx].ToString())
                    {
                        FRRobotDemo.gobjIndPositions.RemoveAt(intx);
                        break;
                    }
                }

                // Example: removing index 3 selects 2; removing index 0 with others left moves idx
                // to 1 so index 0 is selected; removing the only item gives -1 and disables the
                // actions.
                lstIndPositions.Items.RemoveAt(idx);
                if (idx == 0 && lstIndPositions.Items.Count > 0)
                {
                    idx = 1;
                }

                // Drops references that may belong to the position just removed, before the
                // selection below takes the one above into them.
                mobjIndPos = null;
                mobjIndGrpPos = null;
                // A valid index raises SelectedIndexChanged, which finds the position again and
                // rewires its Change events.
                lstIndPositions.SelectedIndex = idx - 1;
                if (this.lstIndPositions.SelectedIndex > -1)
                {
                    this.cmdEdit.Enabled = true;
                    this.cmdRemove.Enabled = true;
                    this.cmdCheckStatus.Enabled = true;
                    this.cmdRecord.Enabled = true;
                    this.cmdUninit.Enabled = true;
                    this.cmdMoveto.Enabled = true;
                    this.cmdCopyFromSource.Enabled = true;
                    this.cmdSetAsCopySource.Enabled = true;
                }
                else
                {
                    this.cmdEdit.Enabled = false;
                    this.cmdRemove.Enabled = false;
                    this.cmdCheckStatus.Enabled = false;
                    this.cmdRecord.Enabled = false;
                    this.cmdUninit.Enabled = false;
                    this.cmdMoveto.Enabled = false;
                    this.cmdCopyFromSource.Enabled = false;
                    this.cmdSetAsCopySource.Enabled = false;
                    this.cboGroupToEdit.Enabled = false;
                    this.cboGroupToEdit.BackColor = SystemColors.Control;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdRemove_Click");
            }
        }

        /// <summary>
        /// Uninitializes the position whose comment matches the selection.
        /// </summary>
        private void cmdUninit_Click(object eventSender, EventArgs eventArgs)
        {
            short intz;
            FRCIndPosition objPosition = null;
            try
            {
                for (intz = 0; intz <= FRRobotDemo.gobjIndPositions.Count; intz++)
                {
                    objPosition = FRRobotDemo.gobjIndPositions[intz];
                    if (objPosition.Comment == this.lstIndPositions.Items[this.lstIndPositions.SelectedIndex].ToString())
                        break;
                }

                objPosition.Uninitialize();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdUninit_Click");
            }
        }

        /// <summary>
        /// Handler for the held group position's Change event; it only writes a log line.
        /// </summary>
        private void mobjIndGrpPos_Change()
        {
            this.FRRobotDemo.LogEvent(this, "IndGroupPosition_Change Event");
        }

        /// <summary>
        /// Handler for the held position's Change event; the changed group number is added to the
        /// log line.
        /// </summary>
        private void mobjIndPos_Change(short GroupNum)
        {
            this.FRRobotDemo.LogEvent(this, "IndPosition_Change Event, Group = " + GroupNum.ToString());
        }
    }
}
