/*
 * Shows the tasks of the robot held by FRRobotDemo.gobjRobot, lets the user edit the selected
 * task's properties and pause, continue or abort it, and reports task changes as they happen. On
 * load the form subscribes to the task collection's Change event, starts monitoring and fills the
 * list through cmdRefresh_Click; choosing a list entry loads that task into mobjSelTask and copies
 * its properties into the controls through msubUpdateSelTask. Control handlers write back to
 * mobjSelTask only while mblnRefresh is false, so the form's own display updates are not sent back
 * to the robot. Change events update the status frame, flash an LED and, for the selected task,
 * schedule a delayed full refresh by timer.
 */
using FRRobot;
using System;
using System.Windows.Forms;

namespace ApiCalviRen
{
    public partial class frmTasks : Form
    {

        /// <summary>
        /// Task collection of the shared robot object: the source of the list entries, of the
        /// Change event and of the PauseAll/AbortAll calls.
        /// </summary>
        private FRCTasks mobjTasks;
        private FRCTask mobjSelTask; //Currently selected task

        //Flag to track whether we are updating the display or the task object
        private bool mblnRefresh;

        //lookup tables to map combo box selections to constants
        private FREHoldConditionConstants[] menuHoldConditionConstantLookup = new FREHoldConditionConstants[23];
        /// <summary>
        /// Sized to the three items of cboIgnoreAbort; entry 0 is the "any" choice, which
        /// msubUpdateSelTask treats as an OR of the other two.
        /// </summary>
        private FRETaskIgnoreConstants[] menuHoldIgnoreAbortConstantLookup = new FRETaskIgnoreConstants[3];
        /// <summary>
        /// Sized to the six items of cboIgnorePause; entry 0 is the "any" choice, checked by
        /// msubUpdateSelTask as an OR of entries 1 to 5.
        /// </summary>
        private FRETaskIgnoreConstants[] menuHoldIgnorePauseConstantLookup = new FRETaskIgnoreConstants[6];
        /// <summary>
        /// Maps the three items of cboDirection to the execution direction that cmdContinue_Click
        /// passes to Continue.
        /// </summary>
        private FREExecuteConstants[] menuExecuteConstantLookup = new FREExecuteConstants[3];

        #region constructors
        public frmTasks()
        {
            InitializeComponent();
            // Taken after InitializeComponent has applied the resource layout, so the window can
            // never be shrunk below its designed size.
            this.MinimumSize = this.Size;
        }
        #endregion constructors

        #region event handlers

        private void frmTasks_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The Change handler is attached before StartMonitor, so no change raised once
                // monitoring starts can be missed.
                mobjTasks = FRRobotDemo.gobjRobot.Tasks;
                mobjTasks.Change += mobjTasks_Change;

                // Each table holds its constants in the order of its combo's items.
                menuHoldConditionConstantLookup[0] = FREHoldConditionConstants.frHoldAny;
                menuHoldConditionConstantLookup[1] = FREHoldConditionConstants.frHoldChgExe;
                menuHoldConditionConstantLookup[2] = FREHoldConditionConstants.frHoldInrPaus;
                menuHoldConditionConstantLookup[3] = FREHoldConditionConstants.frHoldInrAbrt;
                menuHoldConditionConstantLookup[4] = FREHoldConditionConstants.frHoldFailLk;
                menuHoldConditionConstantLookup[5] = FREHoldConditionConstants.frHoldMoStrt;
                menuHoldConditionConstantLookup[6] = FREHoldConditionConstants.frHoldMoDone;
                menuHoldConditionConstantLookup[7] = FREHoldConditionConstants.frHoldUnwait;
                menuHoldConditionConstantLookup[8] = FREHoldConditionConstants.frHoldIOPkt;
                menuHoldConditionConstantLookup[9] = FREHoldConditionConstants.frHoldCltDone;
                menuHoldConditionConstantLookup[10] = FREHoldConditionConstants.frHoldCanDone;
                menuHoldConditionConstantLookup[11] = FREHoldConditionConstants.frHoldPktWt;
                menuHoldConditionConstantLookup[12] = FREHoldConditionConstants.frHoldRlsDon;
                menuHoldConditionConstantLookup[13] = FREHoldConditionConstants.frHoldActDon;
                menuHoldConditionConstantLookup[14] = FREHoldConditionConstants.frHoldAMRStrt;
                menuHoldConditionConstantLookup[15] = FREHoldConditionConstants.frHoldAMRDone;
                menuHoldConditionConstantLookup[16] = FREHoldConditionConstants.frHoldAMRPkt;
                menuHoldConditionConstantLookup[17] = FREHoldConditionConstants.frHoldUAMRPkt;
                menuHoldConditionConstantLookup[18] = FREHoldConditionConstants.frHoldVBltin;
                menuHoldConditionConstantLookup[19] = FREHoldConditionConstants.frHoldPulsDone;
                menuHoldConditionConstantLookup[20] = FREHoldConditionConstants.frHoldNoWtDone;
                menuHoldConditionConstantLookup[21] = FREHoldConditionConstants.frHoldUnlock;
                menuHoldConditionConstantLookup[22] = FREHoldConditionConstants.frHoldTimeDone;

                menuHoldIgnoreAbortConstantLookup[0] = FRETaskIgnoreConstants.frIgnoreAny;
                menuHoldIgnoreAbortConstantLookup[1] = FRETaskIgnoreConstants.frIgnoreError;
                menuHoldIgnoreAbortConstantLookup[2] = FRETaskIgnoreConstants.frIgnoreCommand;

                menuHoldIgnorePauseConstantLookup[0] = FRETaskIgnoreConstants.frIgnoreAny;
                menuHoldIgnorePauseConstantLookup[1] = FRETaskIgnoreConstants.frIgnoreError;
                menuHoldIgnorePauseConstantLookup[2] = FRETaskIgnoreConstants.frIgnoreCommand;
                menuHoldIgnorePauseConstantLookup[3] = FRETaskIgnoreConstants.frIgnoreTPEnable;
                menuHoldIgnorePauseConstantLookup[4] = FRETaskIgnoreConstants.frIgnoreTPDisable;
                menuHoldIgnorePauseConstantLookup[5] = FRETaskIgnoreConstants.frIgnoreShift;

                menuExecuteConstantLookup[0] = FREExecuteConstants.frExecuteFwd;
                menuExecuteConstantLookup[1] = FREExecuteConstants.frExecuteNormBwd;
                menuExecuteConstantLookup[2] = FREExecuteConstants.frExecuteExtraBwd;

                // The lookups above index by SelectedIndex, so every combo starts with a selection.
                cboDirection.SelectedIndex = 0;
                cboStepType.SelectedIndex = 0;
                cboIgnoreAbort.SelectedIndex = 0;
                cboIgnorePause.SelectedIndex = 0;
                cboHoldCondition.SelectedIndex = 0;

                // Change events flow only while the task list is monitored.
                mobjTasks.StartMonitor(500);

                // Fills the task list at once and, through the selection it sets, loads the first
                // or previously chosen task into the property controls.
                cmdRefresh_Click(cmdRefresh, new System.EventArgs());
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "frmTasks_Load");
            }
        }

        private void frmTasks_FormClosed(System.Object sender, FormClosedEventArgs e)
        {
            try
            {
                // Monitoring is stopped before the handler is detached, so the collection stops
                // raising events before the form lets go of them.
                mobjTasks.StopMonitor();
                mobjTasks.Change -= mobjTasks_Change;
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "frmTasks_FormClosed");
            }
        }

        /// <summary>
        /// One-shot timer, 500 ms after a change: puts the LED back to its idle olive colour and
        /// disables itself until the next change.
        /// </summary>
        private void tmrStatusLED_Tick(object sender, EventArgs e)
        {

             picStatusUpdate.BackColor = System.Drawing.Color.FromArgb(128, 128, 0);
            tmrStatusLED.Enabled = false;
        }

        /// <summary>
        /// One-shot timer, 3000 ms after a change to the selected task: rebuilds the list, whose
        /// reselection reloads the task and clears mblnRefresh, then stops itself.
        /// </summary>
        private void tmrRefreshSelTask_Tick(object sender, EventArgs e)
        {
            
            cmdRefresh_Click(cmdRefresh, new System.EventArgs());
            
            tmrRefreshSelTask.Enabled = false;

        }

        private void chkBusyLampOff_CheckStateChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Both operands are evaluated with the non-short-circuit &, which is harmless here
                // since neither has side effects; the write happens only for a user edit with a
                // task loaded.
                if ((!mblnRefresh) & (mobjSelTask != null))
                {
                    mobjSelTask.BusyLampOff = chkBusyLampOff.Checked;
                }
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "chkBusyLampOff_CheckStateChanged");
            }
        }

        private void chkIgnoreAbort_CheckStateChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((!mblnRefresh) & (mobjSelTask != null))
                {
                    // The constant is the one currently chosen in cboIgnoreAbort, so the same
                    // check box sets a different ignore flag depending on the combo; entry 0
                    // passes the "any" constant itself.
                    mobjSelTask.set_IgnoreAbort(menuHoldIgnoreAbortConstantLookup[cboIgnoreAbort.SelectedIndex], chkIgnoreAbort.Checked);
                }
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "chkIgnoreAbort_CheckStateChanged");
            }
        }

        private void chkIgnorePause_CheckStateChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((!mblnRefresh) & (mobjSelTask != null))
                {
                    // Same pattern as the abort flag: the constant comes from cboIgnorePause's
                    // current index, entry 0 passing the "any" constant.
                    mobjSelTask.set_IgnorePause(menuHoldIgnorePauseConstantLookup[cboIgnorePause.SelectedIndex], chkIgnorePause.Checked);
                }

            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "chkIgnorePause_CheckStateChanged");
            }
        }

        private void chkPauseOnShift_CheckStateChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((!mblnRefresh) & (mobjSelTask != null))
                {
                    mobjSelTask.PauseOnShift = chkPauseOnShift.Checked;
                }
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "chkPauseOnShift_CheckStateChanged");
            }
        }

        private void chkTraceEnable_CheckStateChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((!mblnRefresh) & (mobjSelTask != null))
                {
                    mobjSelTask.TraceEnable = chkTraceEnable.Checked;
                }
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "chkTraceEnable_CheckStateChanged");
            }
        }

        private void chkVarWriteEnable_CheckStateChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((!mblnRefresh) & (mobjSelTask != null))
                {
                    mobjSelTask.VarWriteEnable = chkVarWriteEnable.Checked;
                }

            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "chkVarWriteEnable_CheckStateChanged");
            }
        }

        private void cmdAbort_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Acts on whatever task was last loaded; with nothing selected mobjSelTask is
                // null, and the resulting exception is reported by the catch.
                mobjSelTask.Abort(chkForceAbort.Checked, chkCancelAbort.Checked);
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "cmdAbort_Click");
            }
        }

        private void cmdAbortAll_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Acts on the whole collection, so it does not depend on a task being selected.
                mobjTasks.AbortAll();
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "cmdAbortAll_Click");
            }
        }

        private void cmdContinue_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The line number must parse as a 16-bit integer: text such as "" or "40000"
                // throws and is reported instead of continuing; the direction comes from
                // menuExecuteConstantLookup by cboDirection's index, e.g. index 1 gives
                // frExecuteNormBwd.
                mobjSelTask.Continue(System.Int16.Parse(txtLineNumContinue.Text), menuExecuteConstantLookup[cboDirection.SelectedIndex]);
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "cmdContinue_Click");
            }
        }

        private void cmdPause_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The two check boxes of the pause frame are passed straight through as the force
                // and cancel arguments.
                mobjSelTask.Pause(chkForcePause.Checked, chkCancelPause.Checked);
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "cmdPause_Click");
            }
        }

        private void cmdPauseAll_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                mobjTasks.PauseAll();
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "cmdPauseAll_Click");
            }
        }

        private void cmdRefresh_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // Clearing drops the selection to -1; the selection handler ignores that value, so
                // no task is loaded until an index is set again below.
                lstTasks.Items.Clear();
                foreach (FRCTask task in mobjTasks)
                {
                    // A task with an empty name gets a placeholder entry, which keeps list
                    // positions in step with the collection order.
                    if (task.Name != string.Empty)
                    {
                        lstTasks.Items.Add(task.Name);

                        if ((mobjSelTask != null))
                        {
                            // Reselection is by name, e.g. if "MAIN" was selected and is the third
                            // named task found, index 2 is selected and that task is reloaded.
                            if ((task.Name == mobjSelTask.Name))
                            {
                                lstTasks.SelectedIndex = (lstTasks.Items.Count - 1);
                            }
                        }
                    }
                    else
                    {
                        lstTasks.Items.Add(Properties.Resources.IDS_TASK_NOT_INITIALIZED);
                    }

                }

                // Falls back to the first entry only when no earlier selection matched, so a
                // refresh keeps the user's choice when the task still exists.
                if (lstTasks.SelectedIndex == -1 && lstTasks.Items.Count > 0)
                {
                    // Setting this raises SelectedIndexChanged, which reloads the selected task.
                    lstTasks.SelectedIndex = 0;
                }

            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "cmdRefresh_Click");
            }
        }

        private void lstTasks_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Reached with -1 while the list is cleared during a refresh; returning here
                // avoids indexing Items with a negative index.
                if (lstTasks.SelectedIndex < 0)
                {
                    return;
                }

                // The task is fetched again by the entry's text with the first indexer argument
                // left as Type.Missing, so mobjSelTask is always a fresh object for the shown
                // name.
                mobjSelTask = mobjTasks[System.Type.Missing, lstTasks.Items[lstTasks.SelectedIndex]];
                msubUpdateSelTask();

            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "lstTasks_SelectedIndexChanged");
            }
        }

        private void txtName_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((!mblnRefresh) & (mobjSelTask != null))
                {
                    // Every keystroke is sent as a new name; the list keeps showing the old name
                    // until the next refresh.
                    mobjSelTask.Name = txtName.Text;
                }
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "txtName_TextChanged");
            }
        }

        private void txtPriority_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {

                if ((!mblnRefresh) & (mobjSelTask != null))
                {
                    // Parsed on every keystroke, so an empty box or an out-of-range value such as
                    // "40000" throws and shows the error dialog instead of writing a priority.
                    mobjSelTask.Priority = System.Int16.Parse(txtPriority.Text);
                }
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "txtPriority_TextChanged");
            }
        }

        private void txtTraceLength_TextChanged(System.Object sender, System.EventArgs e)
        {
            try
            {
                if ((!mblnRefresh) & (mobjSelTask != null))
                {
                    // Same per-keystroke parse as Priority: partial or empty text that is not a
                    // valid 16-bit integer is reported rather than written.
                    mobjSelTask.TraceLength = System.Int16.Parse(txtTraceLength.Text);
                }
            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "txtTraceLength_TextChanged");
            }
        }



        /// <summary>
        /// Matches the Change event's signature so the handler can marshal a call to itself onto
        /// the UI thread.
        /// </summary>
        private delegate void TasksChangeDelegate(FREStatusTypeConstants ChangeType, FRCTask vobjTask);

        private void mobjTasks_Change(FREStatusTypeConstants ChangeType, FRCTask vobjTask)
        {
            // Inject the event handler into the UI thread
            if (this.InvokeRequired)
            {
                TasksChangeDelegate d = new TasksChangeDelegate(this.mobjTasks_Change);
                // BeginInvoke queues the call and returns at once, so the raising thread never
                // waits for the form to finish updating.
                this.BeginInvoke(d, new object[] { ChangeType, vobjTask });
                return;
            }

            try
            {
                // Both "all" and "task" changes refresh the status frame; a step-type change
                // updates nothing here but still flashes the LED below.
                switch (ChangeType)
                {
                    case FREStatusTypeConstants.frStatusTypeAll:
                        msubUpdateMajor(vobjTask);
                        break;
                    case FREStatusTypeConstants.frStatusTypeTask:
                        msubUpdateMajor(vobjTask);
                        break;
                    case FREStatusTypeConstants.frStatusTypeStepType:
                        break;
                }

                /*indicate update on LED*/
                picStatusUpdate.BackColor = System.Drawing.Color.FromArgb(255, 255, 0);
                // Enabling the LED timer makes the yellow last about 500 ms before
                // tmrStatusLED_Tick restores the idle colour.
                tmrStatusLED.Enabled = true;

                // With no task selected, Equals receives null and returns false, so a delayed
                // refresh is scheduled only for changes to the displayed task.
                if (((vobjTask.Name.Equals(mobjSelTask?.Name))))
                {
                    // Set before the delayed refresh so control handlers stop writing to the task
                    // until msubUpdateSelTask has reloaded it and cleared the flag.
                    mblnRefresh = true;
                    tmrRefreshSelTask.Enabled = true ;
                }

            }
            catch (Exception ex)
            {
                msubUnexpectedError(ex, "mobjTasks_Change");
            }
        }

        /// <summary>
        /// Fills the status frame from whichever task raised the change, which need not be the task
        /// selected in the list.
        /// </summary>
        private void msubUpdateMajor(FRCTask zobjTask)
        {
            try
            {
                txtStatusLine.Text = zobjTask.CurLine.ToString();

                // A paused selected task gets its current line copied into the continue box, so
                // Continue resumes where it stopped unless the user edits the number.
                if (((zobjTask.Name.Equals(mobjSelTask?.Name)) && (zobjTask.Status == FRETaskStatusConstants.frStatusPaused)))
                {
                    txtLineNumContinue.Text = txtStatusLine.Text;
                }

                txtStatusProgram.Text = zobjTask.CurProgram.Name;
                txtStatusRoutine.Text = zobjTask.CurRoutine;
                txtStatusName.Text = zobjTask.Name;
                txtStatusStatus.Text = fstrStatus(System.Convert.ToInt16(zobjTask.Status));
                txtStatusNum.Text = zobjTask.TaskNum.ToString();
                txtStatusParent.Text = zobjTask.TopProgram.Name;

            }
            catch (Exception ex)
            {
                // Errors here are shown by message only, with the method name as caption, rather
                // than through msubUnexpectedError.
                MessageBox.Show(ex.Message, "msubUpdateMajor");
            }
        }
        #endregion event handlers

        #region subs and functions
        /// <summary>
        /// Copies every property of mobjSelTask into the controls; all of its handlers see
        /// mblnRefresh true and so send nothing back to the task.
        /// </summary>
        private void msubUpdateSelTask()
        {

            int i;
            try
            {

                mblnRefresh = true;

                chkBusyLampOff.Checked = mobjSelTask.BusyLampOff;
                txtCurLine.Text = mobjSelTask.CurLine.ToString();
                txtLineNumContinue.Text = mobjSelTask.CurLine.ToString();
                txtCurProgram.Text = mobjSelTask.CurProgram.Name;
                txtCurRoutine.Text = mobjSelTask.CurRoutine;
                // Reads the single hold condition chosen in cboHoldCondition, indexed through the
                // 23-entry lookup.
                chkHoldCondition.Checked = mobjSelTask[menuHoldConditionConstantLookup[cboHoldCondition.SelectedIndex]];

                if (cboIgnoreAbort.SelectedIndex == 0)
                {
                    // The "any" entry is shown checked if either the error or the command ignore
                    // flag is set.
                    chkIgnoreAbort.Checked = mobjSelTask.get_IgnoreAbort(FRETaskIgnoreConstants.frIgnoreError) || mobjSelTask.get_IgnoreAbort(FRETaskIgnoreConstants.frIgnoreCommand);
                }
                else
                {
                    chkIgnoreAbort.Checked = mobjSelTask.get_IgnoreAbort(menuHoldIgnoreAbortConstantLookup[cboIgnoreAbort.SelectedIndex]);
                }

                if (cboIgnorePause.SelectedIndex == 0)
                {
                    chkIgnorePause.Checked = false;
                    // Entries 1 to 5 are the specific pause-ignore flags; the loop stops at the
                    // first one set, e.g. only frIgnoreShift set checks the box on its last pass.
                    for (i = 1; i <= 5; i++)
                    {

                        if (mobjSelTask.get_IgnorePause(menuHoldIgnorePauseConstantLookup[i]) == true)
                        {
                            chkIgnorePause.Checked = true;
                            break;
                        }

                    }

                }
                else
                {
                    chkIgnorePause.Checked = mobjSelTask.get_IgnorePause(menuHoldIgnorePauseConstantLookup[cboIgnorePause.SelectedIndex]);
                }



                chkInvisible.Checked = mobjSelTask.Invisible;
                chkPauseOnShift.Checked = mobjSelTask.PauseOnShift ;
                chkSystemTask.Checked = mobjSelTask.SystemTask;
                chkTPMotion.Checked = mobjSelTask.TPMotion;
                chkTraceEnable.Checked = mobjSelTask.TraceEnable;
                chkVarWriteEnable.Checked = mobjSelTask.VarWriteEnable;
                // The arm number is read from the txtLockedArm box and txtMotionControl is used
                // the same way on the next line; text that is not a valid 16-bit number throws and
                // ends the refresh at that point.
                chkLockedArm.Checked = mobjSelTask.get_LockedArm(System.Convert.ToInt16(txtLockedArm.Text));
                chkMotionControl.Checked = mobjSelTask.get_MotionControl(System.Convert.ToInt16(txtMotionControl.Text));
                txtName.Text = mobjSelTask.Name;
                chkNotCircularMotion.Checked = mobjSelTask.NotCircularMotion;
                txtNumChild.Text = mobjSelTask.NumChild.ToString();
                txtNumMMR.Text = mobjSelTask.NumMMR.ToString();
                txtPriority.Text = mobjSelTask.Priority.ToString();
                txtProgramType.Text = fstrProgramType(System.Convert.ToInt16(mobjSelTask.ProgramType));
                txtStackSize.Text = mobjSelTask.StackSize.ToString();
                txtStatus.Text = fstrStatus(System.Convert.ToInt16(mobjSelTask.Status));
                if (mobjSelTask.Status == FRETaskStatusConstants.frStatusPaused)
                {
                    // Repeats the paused-task rule from msubUpdateMajor so a freshly selected
                    // paused task also starts with its current line as the continue target.
                    txtLineNumContinue.Text = txtCurLine.Text;
                }

                // The combo's five items cover StepType values -1 to 3, hence the offset of one: a
                // StepType of -1 selects item 0 and 2 selects item 3.
                cboStepType.SelectedIndex = ((int)mobjSelTask.StepType + 1);
                txtTaskNum.Text = mobjSelTask.TaskNum.ToString();
                txtTimeSlice.Text = mobjSelTask.TimeSlice.ToString();
                txtTopProgram.Text = mobjSelTask.TopProgram.Name;
                txtTraceLength.Text = mobjSelTask.TraceLength.ToString();

                // Cleared only after the last control is set, so the TextChanged and
                // CheckStateChanged events raised above all fall on the guarded branch.
                mblnRefresh = false;


            }
            catch (Exception ex)
            {

                // Cleared first so that user edits work after a failed load; controls after the
                // failing call keep the values from the previous task.
                mblnRefresh = false;

                // Two known messages are shown as placeholder text in the matching field instead
                // of an error dialog.
                if (((ex.Message.Equals(" Program name is NULL "))))
                {
                    txtCurProgram.Text = "NULL";
                }
                else if (ex.Message.Equals("Task is not found"))
                {
                    txtTopProgram.Text = "Not found";
                }
                else
                {
                    msubUnexpectedError(ex, "msubUpdateSelTask");

                }

            }
        }

        /// <summary>
        /// Takes the status as a short so callers pass Convert.ToInt16 of the enum; any value not
        /// listed, including idle, falls through to the idle text.
        /// </summary>
        private string fstrStatus(short zintStatus)
        {

            switch (zintStatus)
            {
                case (short)FRETaskStatusConstants.frStatusStarting:
                    return Properties.Resources.IDS_TASK_STARTING;


                case (short)FRETaskStatusConstants.frStatusAborting:
                    return Properties.Resources.IDS_TASK_ABORTING;


                case (short)FRETaskStatusConstants.frStatusRunning:
                    return Properties.Resources.IDS_TASK_RUNNING;


                case (short)FRETaskStatusConstants.frStatusPaused:
                    return Properties.Resources.IDS_TASK_PAUSED;


                case (short)FRETaskStatusConstants.frStatusAborted:
                    return Properties.Resources.IDS_TASK_ABORTED;


                default:
                    return Properties.Resources.IDS_TASK_IDLE;


            }

        }
        /// <summary>
        /// Unlisted program types give the literal "unknown" rather than a resource string.
        /// </summary>
        private string fstrProgramType(short zintProgramType)
        {
            switch (zintProgramType)
            {
                case (short)FREProgramTypeConstants.frKarelProgramType:
                    return Properties.Resources.IDS_KAREL_PROGRAM;


                case (short)FREProgramTypeConstants.frTPProgramType:
                    return Properties.Resources.IDS_TP_PROGRAM;


                case (short)FREProgramTypeConstants.frVRProgramType:
                    return Properties.Resources.IDS_KAREL_VARIABLES;


                default:
                    return "unknown";


            }
        }

        //error handlers
        private void msubUnexpectedError(System.Exception ex )
        {
            // This overload has no location in the caption; handlers in this form use the one
            // below.
            MessageBox.Show(ex.ToString(), "Tasks - Unexpected error");
        }
        private void msubUnexpectedError(System.Exception ex, string location)
        {
            // The full exception text, stack included, is shown with the failing handler's name
            // appended to the caption.
            MessageBox.Show(ex.ToString(), "Tasks - Unexpected error @ " + location);
        }

        #endregion subs and functions
    }
}
