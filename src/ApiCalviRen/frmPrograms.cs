/*
 * Lets a user browse and edit the programs on a robot controller through the FRRobot library. It
 * lists the programs, opens one read-only or read-write, and shows its attributes and, for a TP
 * program, its positions in a tree; it can also run the program and check that a task with its
 * name appears. OpenProgram is the one place a program gets attached: it removes the previous
 * program's handlers through DetachProgram and subscribes to the new one. Most controller events
 * only log and set one of three flags, which UpdateTimer_Tick acts on while the form is active.
 * mblnLocalInit marks control changes made by code, so their handlers do not write back to the
 * controller. The tree selection sets mobjPosition and mintGrpNum, which every position button
 * works on.
 */
using FRRobot;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ApiCalviRen.Properties;

namespace ApiCalviRen
{
    public partial class frmPrograms : Form
    {

        /// <summary>
        /// The controller's program collection, taken from gobjRobot in frmPrograms_Load; its nine
        /// events are subscribed there and removed again in frmPrograms_FormClosed.
        /// </summary>
        FRCPrograms mobjPrograms;
        /// <summary>
        /// The program shown, or null before OpenProgram succeeds, after DetachProgram, or after
        /// its own Delete event. OpenProgram also stores the same object in exactly one of
        /// mobjTPProgram or mobjKARELProgram, or in neither for a variable-only program.
        /// </summary>
        FRCProgram mobjProgram;
        FRCTPProgram mobjTPProgram;
        /// <summary>
        /// The positions of the open TP program, with their own event handlers. mobjPosition is the
        /// position named by the selected tree node, resolved from the node text in getPosition.
        /// </summary>
        FRCTPPositions mobjPositions;
        FRCTPPosition mobjPosition;
        /// <summary>
        /// The group of mobjPosition chosen by the selected group node; set only in
        /// treeTPPos_AfterSelect.
        /// </summary>
        FRCGroupPosition mobjGrpPos;
        FRCKARELProgram mobjKARELProgram;
        /// <summary>
        /// Dirty flags set by event handlers and failed writes, and consumed by UpdateTimer_Tick,
        /// which calls UpdateProgramList, UpdateProgAttr or UpdatePosList; each of those clears its
        /// own flag.
        /// </summary>
        bool mblnUpdateProgramList;
        bool mblnUpdateProgAttr;
        bool mblnUpdatePosList;
        bool mblnHaveNewReference;
        /// <summary>
        /// True while OpenProgram or UpdateProgAttr set checkboxes and radio buttons from the
        /// controller's values, so the CheckedChanged and CheckStateChanged handlers return without
        /// writing those same values back.
        /// </summary>
        bool mblnLocalInit;
        /// <summary>
        /// Guards the two Invisible handlers against themselves: they set their checkbox's
        /// CheckState in code, which raises the same event again.
        /// </summary>
        bool mblnIgnoreInvisibleClick;
        /// <summary>
        /// Makes lstPrograms_SelectedIndexChanged ignore the highlight being cleared in
        /// cmdFindInvisible_Click.
        /// </summary>
        bool mblnIgnoreListClick;
        /// <summary>
        /// The id parsed from the selected node's text; getPosition passes it as the key when
        /// looking up mobjPosition.
        /// </summary>
        short mintPosId;
        /// <summary>
        /// 0 means the whole position is selected; 1 to n means that group of it. Every position
        /// button passes this on, calling either the position itself or get_Group(mintGrpNum).
        /// </summary>
        short mintGrpNum = 0;
        /// <summary>
        /// Read again from gobjRobot.CurPosition.NumGroups before each use, so it follows the
        /// controller rather than the open program.
        /// </summary>
        short NumGroups= 0;
        /// <summary>
        /// Event counters for mobjPositions_Change, which acts on only some of the Change events it
        /// receives; that method shows the trace.
        /// </summary>
        int counter = 0;
        int comparator = 0;
        /// <summary>
        /// Root index of the last selected position node, used by UpdatePosList to select the same
        /// position again after rebuilding the tree.
        /// </summary>
        int nodePosition;
        /// <summary>
        /// Group type codes saved by cmdSetTPPosAsCopySource_Click and written back by
        /// cmdCopySourceIntoTPPos_Click. Group k is stored at k - 1 for a whole position, and a
        /// single group is stored at 0; eight entries cover eight groups.
        /// </summary>
        FRETypeCodeConstants[] mobjTypeCodeConstants = new FRETypeCodeConstants[8];

        /// <summary>
        /// The name of the program last started by cmdRun_Click; mobjRunTasks_Change compares each
        /// changed task's name with it.
        /// </summary>
        string mstrProgramToRun;
        FRCTasks mobjRunTasks;
        FRCTask mobjRunTask;
        /// <summary>
        /// Milliseconds cmdRun_Click waits for the started task to appear before reporting that it
        /// did not see the program run.
        /// </summary>
        const short RUN_DELAY = 5000;
        /// <summary>
        /// Set by tmrElapse_Tick once RUN_DELAY has passed; this ends the wait loop in
        /// cmdRun_Click.
        /// </summary>
        bool mblnTimeElapsed;

        /// <summary>
        /// Supplies gobjRobot, from which the form reads Programs, Tasks, CurPosition and
        /// SynchData. It also provides LogEvent, the SetText, SetChecked and SetUnchecked helpers,
        /// the MDI parent and the shared position copy source.
        /// </summary>
        FRRobotDemo FRRobotDemo;
        /// <summary>
        /// Child forms created on first use and created again once disposed, so a closed window can
        /// be opened again.
        /// </summary>
        frmVars frmVars;
        frmEditPosition frmEditPosition;


        public frmPrograms()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // The field has no initializer, so every new form creates its own FRRobotDemo here.
            if (FRRobotDemo == null)
            {
                FRRobotDemo = new FRRobotDemo();
            }
            // Size already holds the size loaded from resources by InitializeComponent, so the
            // form cannot be shrunk below its designed layout.
            MinimumSize = Size;
        }

        public delegate void DelegateupdateMoveTo();
        /// <summary>
        /// Called from the WaitForMoveto thread. Invoke runs the body on the UI thread and blocks
        /// the caller until it returns, so the flag is set where UpdateTimer_Tick reads it.
        /// </summary>
        void updateMoveto()
        {
            if (InvokeRequired)
            {
                Invoke(new DelegateupdateMoveTo(updateMoveto));
            }
            else
            {
                // The next timer tick rebuilds the tree; selecting the node again there turns the
                // position buttons back on and resets the Moveto caption. The timer runs only
                // while the form is active.
                mblnUpdatePosList = true;
            }

        }

        /// <summary>
        /// Runs on a worker thread started by Moveto and spins until the controller reports the
        /// position (or the selected group) reached. Moveto hands it the position and group it
        /// moved to, so a node selected during the move does not change what it waits for. An
        /// exception while polling ends the wait, and the refresh request below still runs.
        /// </summary>
        void WaitForMoveto(FRCTPPosition objPosition, short intGrpNum)
        {
            try
            {
                // The group number is copied in by cmdTPPosMoveto_Click, so it matches the Moveto
                // call that was made.
                if (intGrpNum == 0)
                {
                    // intGrpNum 0 waits on the whole position; any other value waits on that one
                    // group.
                    while (!(objPosition.IsAtCurPosition))
                    {
                        // The loop has no pause, so IsAtCurPosition is queried again as fast as
                        // the calls return until the position is reached or a call throws.
                        ;
                    }

                }
                else
                {
                    // get_Group is called again on every pass, so a failure here also ends the
                    // wait through the empty catch.
                    while (!(objPosition.get_Group(intGrpNum).IsAtCurPosition))
                    {
                        ;
                    }

                }
            }
            catch { }
            updateMoveto();
        }

        private void frmPrograms_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Setting mobjPrograms first means frmPrograms_FormClosed can tell, by its null
                // test, whether there are handlers to remove.
                mobjPrograms = FRRobotDemo.gobjRobot.Programs;
                mobjPrograms.Create += mobjPrograms_Create;
                mobjPrograms.Delete += mobjPrograms_Delete;
                mobjPrograms.AttrChange += mobjPrograms_AttrChange;
                mobjPrograms.Select += mobjPrograms_Select;
                mobjPrograms.Rename += mobjPrograms_Rename;
                mobjPrograms.Refresh += mobjPrograms_Refresh;
                mobjPrograms.RefreshVars += mobjPrograms_RefreshVars;
                mobjPrograms.SubTypeChange += mobjPrograms_SubTypeChange;
                mobjPrograms.SubTypeChange2 += mobjPrograms_SubTypeChange2;

                //Fill the list; highlighting a program opens it
                UpdateProgramList();

                //Run a whole program forward by default
                cboStepType.SelectedIndex = 0;
                // Setting the combo boxes raises their SelectedIndexChanged events. The first does
                // nothing because cboDirection still has index -1; the second shows or hides
                // chkVerifyPgmStarts. In cmdRun_Click, step index 0 becomes step value -1.
                cboDirection.SelectedIndex = 0;
            }
            catch (System.Exception excep)
            {
                // A failure partway leaves later subscriptions, the list or the combo defaults
                // unset.
                System.Windows.Forms.MessageBox.Show(excep.Message, "frmPrograms_Load");
            }
        }

        private void frmPrograms_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The handlers of the open program, its positions and its KAREL view are removed
            // before those of the collection.
            DetachProgram();
            // mobjPrograms stays null if frmPrograms_Load failed before reading it, and then there
            // is nothing to remove.
            if (mobjPrograms != null)
            {
                mobjPrograms.Create -= mobjPrograms_Create;
                mobjPrograms.Delete -= mobjPrograms_Delete;
                mobjPrograms.AttrChange -= mobjPrograms_AttrChange;
                mobjPrograms.Select -= mobjPrograms_Select;
                mobjPrograms.Rename -= mobjPrograms_Rename;
                mobjPrograms.Refresh -= mobjPrograms_Refresh;
                mobjPrograms.RefreshVars -= mobjPrograms_RefreshVars;
                mobjPrograms.SubTypeChange -= mobjPrograms_SubTypeChange;
                mobjPrograms.SubTypeChange2 -= mobjPrograms_SubTypeChange2;
                mobjPrograms = null;
            }
        }

        /// <summary>
        /// Detaches the handlers from the program shown, its TP or KAREL view and its positions.
        /// </summary>
        void DetachProgram()
        {
            // Each object is checked separately because which ones are set depends on the
            // program's kind: a VR program has none of the TP, position or KAREL views.
            if (mobjProgram != null)
            {
                mobjProgram.AttrChange -= mobjProgram_AttrChange;
                mobjProgram.Delete -= mobjProgram_Delete;
                mobjProgram.Refresh -= mobjProgram_Refresh;
                mobjProgram.RefreshVars -= mobjProgram_RefreshVars;
            }
            if (mobjTPProgram != null)
            {
                mobjTPProgram.AttrChange -= mobjTPProgram_AttrChange;
                mobjTPProgram.Delete -= mobjTPProgram_Delete;
                mobjTPProgram.Refresh -= mobjTPProgram_Refresh;
                mobjTPProgram.RefreshVars -= mobjTPProgram_RefreshVars;
                mobjTPProgram.Rename -= mobjTPProgram_Rename;
                mobjTPProgram.SubTypeChange -= mobjTPProgram_SubTypeChange;
            }
            if (mobjPositions != null)
            {
                mobjPositions.Change -= mobjPositions_Change;
                mobjPositions.Delete -= mobjPositions_Delete;
                mobjPositions.Renumber -= mobjPositions_Renumber;
                mobjPositions.BeginRenumberAll -= mobjPositions_BeginRenumberAll;
                mobjPositions.EndRenumberAll -= mobjPositions_EndRenumberAll;
            }
            if (mobjKARELProgram != null)
            {
                mobjKARELProgram.SubTypeChange -= mobjKARELProgram_SubTypeChange;
            }
            // mobjGrpPos, mintGrpNum and mobjSelectedNode are left unchanged here; OpenProgram
            // clears the selected node itself.
            mobjProgram = null;
            mobjTPProgram = null;
            mobjPositions = null;
            mobjPosition = null;
            mobjKARELProgram = null;
        }

        private void frmPrograms_Activated(object sender, System.EventArgs e)
        {
            // On the first activation, or after the shown program's Delete event cleared
            // mobjProgram, the highlighted list entry is opened as if it had just been clicked.
            if (mobjProgram == null)
            {
                lstPrograms_SelectedIndexChanged(lstPrograms, new System.EventArgs());
            }
            // Reads mobjPrograms, which frmPrograms_Load must have set.
            txtSelectedProgram.Text = mobjPrograms.Selected;
            // Polling runs only while the form is active. Flags set while it is inactive wait
            // until the next activation.
            UpdateTimer.Enabled = true;
        }

        private void frmPrograms_Deactivate(object sender, System.EventArgs e)
        {
            // Stops polling while another window is active; events keep setting flags in the
            // meantime.
            UpdateTimer.Enabled = false;
        }


        private void tmrElapse_Tick(object sender, System.EventArgs e)
        {
            // Disabling first makes the timer fire only once for each wait in cmdRun_Click.
            tmrElapse.Enabled = false;
            mblnTimeElapsed = true;
        }

        private void UpdateTimer_Tick(object sender, System.EventArgs e)
        {
            // The list is rebuilt first. Highlighting an entry there opens that program again, and
            // that in turn refreshes the visible tab, before the attribute and position flags are
            // checked.
            if (mblnUpdateProgramList)
            {
                UpdateProgramList();
            }
            if (mblnUpdateProgAttr)
            {
                UpdateProgAttr();
            }
            if (mblnUpdatePosList)
            {
                UpdatePosList();
            }
        }



        private void cboDirection_SelectedIndexChanged(Object eventSender, System.EventArgs eventArgs)
        {
            // Both combo boxes feed one visibility rule, so a direction change reruns the step
            // type handler.
            cboStepType_SelectedIndexChanged(cboStepType, new System.EventArgs());
        }

        private void cboStepType_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Both indexes must be set; during frmPrograms_Load the step type is set while the
            // direction is still -1.
            if (cboStepType.SelectedIndex >= 0 & cboDirection.SelectedIndex >= 0)
            {
                // The compare uses the item text from resources. Verification is offered only for
                // a whole program run forward, so for any other pair the box is hidden, and a
                // hidden box turns verification off in cmdRun_Click.
                if (cboStepType.Text.Equals("None") && cboDirection.Text.Equals("Forward"))
                {
                    chkVerifyPgmStarts.Visible = true;
                }
                else
                {
                    chkVerifyPgmStarts.Visible = false;
                }
            }
        }

        private void cmdRun_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            object vntStepType;
            object vntLineNum;
            object vntDirection;
            bool blnVerify;

            try
            {
                // Only TP and KAREL programs have Run; a variable-only program, or no program at
                // all, does nothing here.
                if (mobjTPProgram == null && mobjKARELProgram == null) { return; }

                // cboStepType lists the step types from frStepNone (-1), so its index is the
                // value plus one; cboDirection lists the execute constants in order.
                vntStepType = (FREStepTypeConstants)(cboStepType.SelectedIndex - 1);
                // Example: step index 0 gives -1, which the comment above calls frStepNone, and
                // index 3 gives 2; direction index 1 gives execute value 1.
                vntDirection = (FREExecuteConstants)cboDirection.SelectedIndex;
                // A blank line box passes Type.Missing, so the optional COM argument is left out.
                // Text that is not a number makes int.Parse throw before any monitor is started,
                // and the outer catch shows the message.
                if (txtCurLine.Text.Trim().Length > 0)
                {
                    vntLineNum = int.Parse(txtCurLine.Text.Trim());
                }else{
                    vntLineNum = System.Type.Missing;
                }

                // The running task is recognised only by this name, in mobjRunTasks_Change.
                mstrProgramToRun = mobjProgram.Name;
                // Visible is part of the test, so a checked box stays ignored while the step type
                // or direction hides it.
                blnVerify = chkVerifyPgmStarts.Visible && chkVerifyPgmStarts.Checked;
                if (blnVerify)
                {
                    // Watch the task list from before the start, so the new task's first change
                    // is not missed.
                    mobjRunTask = null;
                    mobjRunTasks = FRRobotDemo.gobjRobot.Tasks;
                    mobjRunTasks.Change += mobjRunTasks_Change;
                    // Monitoring starts before Run. The finally block below stops it and removes
                    // the handler whenever blnVerify is true, including when Run throws.
                    mobjRunTasks.StartMonitor(100);
                }

                try
                {
                    if (mobjTPProgram != null)
                    {
                        // A TP program is preferred. Otherwise mobjKARELProgram is set, as the
                        // first check in this method ensures.
                        mobjTPProgram.Run(vntStepType, vntLineNum, vntDirection);
                    }else{
                        mobjKARELProgram.Run(vntStepType, vntLineNum, vntDirection);
                    }

                    if (blnVerify)
                    {
                        // Wait up to RUN_DELAY ms for a task named after the program.
                        mblnTimeElapsed = false;
                        // The timer raises tmrElapse_Tick, which sets mblnTimeElapsed and ends the
                        // loop below if no task was seen.
                        tmrElapse.Interval = RUN_DELAY;
                        tmrElapse.Enabled = true;
                        while (mobjRunTask == null && !mblnTimeElapsed)
                        {
                            // DoEvents processes pending messages, which lets tmrElapse tick on
                            // this thread; the 10 ms sleep keeps the loop from spinning at full
                            // speed.
                            Application.DoEvents();
                            System.Threading.Thread.Sleep(10);
                        }
                        // Stops the timer when the task was seen before RUN_DELAY ran out.
                        tmrElapse.Enabled = false;
                        if (mobjRunTask != null)
                        {
                            System.Windows.Forms.MessageBox.Show(Resources.IDS_PROGRAM_RUN);
                        }else{
                            System.Windows.Forms.MessageBox.Show(Resources.IDS_DID_NOT_SEE_PGM_RUN);
                        }
                    }
                }
                finally
                {
                    if (blnVerify)
                    {
                        // Runs only when blnVerify is true, matching the subscription and
                        // StartMonitor made above.
                        mobjRunTasks.Change -= mobjRunTasks_Change;
                        mobjRunTasks.StopMonitor();
                    }
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "cmdRun_Click");
            }
        }

        private void chkTPPInvisible_CheckStateChanged(Object eventSender, System.EventArgs eventArgs)
        {
            //if Got Here Because Of Initialization Then Exit Sub
            if (mblnLocalInit) { return; }
            // Setting CheckState at the places below raises this event again; the flag makes those
            // nested calls return at once.
            if (mblnIgnoreInvisibleClick) { return; }
            mblnIgnoreInvisibleClick = true;
            try
            {
                if (chkTPPInvisible.Checked)
                {
                    // The controller's selected program cannot be made invisible; the box is
                    // unchecked again instead.
                    if (mobjProgram.Name == mobjPrograms.Selected)
                    {
                        System.Windows.Forms.MessageBox.Show(Resources.IDS_CANT_INV_SELETED);
                        chkTPPInvisible.CheckState = CheckState.Unchecked;
                    }else{
                        mobjProgram.Invisible = true;
                    }
                }else{
                    mobjProgram.Invisible = false;
                }
                // Invisible programs do not appear in lstPrograms, so the list is rebuilt on the
                // next tick.
                mblnUpdateProgramList = true;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "chkTPPInvisible_CheckStateChanged");
            }
            finally
            { 
                // Invisible is read back from the controller, so the checkbox and the select
                // button show the real state even after a rejected or failed change.
                if (mobjProgram.Invisible)
                {
                    chkTPPInvisible.CheckState = CheckState.Checked;
                    cmdSetAsSelected.Visible = false;
                }else{
                    chkTPPInvisible.CheckState = CheckState.Unchecked;
                    cmdSetAsSelected.Visible = true;
                    // An invisible program cannot be selected, so the button is shown only for a
                    // visible one.
                    cmdSetAsSelected.Text = Resources.IDS_SELECT + " " + mobjProgram.Name;
                }
                mblnIgnoreInvisibleClick = false;
            }
        }

        /// <summary>
        /// Does the same for the KAREL frame as chkTPPInvisible_CheckStateChanged does for the TP
        /// tab.
        /// </summary>
        private void chkKARELInvisible_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            //if Got Here Because Of Initialization Then Exit Sub
            if (mblnLocalInit) { return; }
            try
            {
                // This check sits inside the try, so a nested call that returns here still runs
                // the finally block below, including its reset of mblnIgnoreInvisibleClick.
                if (mblnIgnoreInvisibleClick) { return; }
                mblnIgnoreInvisibleClick = true;

                if (chkKARELInVisible.Checked)
                {
                    if (mobjProgram.Name == mobjPrograms.Selected)
                    {
                        System.Windows.Forms.MessageBox.Show(Resources.IDS_CANT_INV_SELETED);
                        chkKARELInVisible.CheckState = CheckState.Unchecked;
                    }else{
                        mobjProgram.Invisible = true;
                    }
                }else{
                    mobjProgram.Invisible = false;
                }

            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "chkKARELInvisible_CheckStateChanged");
            }
            finally
            { 
                // The list is marked for rebuilding even when the change was refused or failed.
                mblnUpdateProgramList = true;
                if (mobjProgram.Invisible)
                {
                    chkKARELInVisible.CheckState = CheckState.Checked;
                    cmdSetAsSelected.Visible = false;           
                }else{
                    chkKARELInVisible.CheckState = CheckState.Unchecked;
                    cmdSetAsSelected.Visible = true;
                    cmdSetAsSelected.Text = "Select " + mobjProgram.Name;  
                }
                mblnIgnoreInvisibleClick = false;
            }
        }



        /// <summary>
        /// Shows the ReferenceCount of the selected position. The same value also appears on the
        /// button's caption when a position node is selected.
        /// </summary>
        private void cmdRefCount_Click(System.Object eventSender, System.EventArgs eventArgs)
        {

            try
            {
                //If No TP Position is Selected then Say So
                if (mobjPosition == null)
                {
                    System.Windows.Forms.MessageBox.Show("Operation is not valid: No TP Position selected");
                }
                else
                {
                    //If A TP Position is Selected then display the Reference Count
                    System.Windows.Forms.MessageBox.Show("Reference Count: " +  mobjPosition.ReferenceCount);
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "cmdRefCount_Click");
            }
        }

        private void cmdRefreshTPPos_Click(System.Object eventSender, System.EventArgs eventArgs)
        {

            try
            {
                // Group 0 refreshes the whole position; any other value refreshes only that group.
                if (mintGrpNum == 0)
                {
                    mobjPosition.Refresh();
                }
                else
                {
                    mobjPosition.get_Group(mintGrpNum).Refresh();
                }
                // The tree is rebuilt on the next tick, so the node text shows the refreshed
                // comment and the @ marker.
                mblnUpdatePosList = true;
                // After a refresh there is nothing left to write back. Record, Uninit, the copy
                // buttons and Edit turn Update on again.
                cmdUpdateTPPos.Enabled = false;

            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "cmdRefreshTPPos_Click");
            }


        }

        private void cmdUpdateTPPos_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // A checked chkReadOnly means the program was opened or reopened with read access, so
            // no write is attempted.
            if (chkReadOnly.Checked)
            {
                System.Windows.Forms.MessageBox.Show("Uncheck Read Only Reference");
                return;

            }

            try
            {
                if (mintGrpNum == 0)
                {
                    // Update writes the locally changed values back to the position, either all of
                    // it or the selected group.
                    mobjPosition.Update();
                }
                else
                {
                    mobjPosition.get_Group(mintGrpNum).Update();
                }

            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "cmdUpdateTPPos_Click");
            }
            // Update is disabled after every attempt, failed or not, until another local change
            // turns it on again.
            cmdUpdateTPPos.Enabled = false;

        }

        private void cmdTPPosEdit_Click(object sender, System.EventArgs eventArgs)
        {

            //If we don't have write access then say so
            if (chkReadOnly.Checked)
            {
                System.Windows.Forms.MessageBox.Show("Uncheck Read Only Reference", "cmdTPPosEdit_Click");
                return;
            }

            try
            {
                // mobjPosition is looked up again from the selected node's text before the edit.
                // With no node selected this throws, and the catch shows the message.
                getPosition(mobjSelectedNode);
                if (mobjPosition != null)
                {
                    // show position contents form
                    if (this.frmEditPosition == null || this.frmEditPosition.IsDisposed)
                    {
                        this.frmEditPosition = new frmEditPosition();
                    }
                    // Edit is enabled only on group nodes (see treeTPPos_AfterSelect), so
                    // mintGrpNum normally names a group here.
                    frmEditPosition.EditTP(mobjPosition, mintGrpNum);
                }
                
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "cmdTPPosEdit_Click");
            }
            finally
            {
                //Now that we are done then update the display
                UpdateProgramTab();
                // The finally block runs after the edit form has been called, whether or not the
                // call failed, so Update is offered for any change it made.
                cmdUpdateTPPos.Enabled = true;
            }
            
        }

        private void cmdSetAsSelected_Click(System.Object eventSender, System.EventArgs eventArgs)
        {

            // The controller's Select event then fills txtSelectedProgram, through
            // mobjPrograms_Select.
            mobjPrograms.Selected = mobjProgram.Name;

        }

        private void cmdShowVars_Click(System.Object eventSender, System.EventArgs eventArgs)
        {

            // One frmVars is kept and created again only after it has been closed.
            if (this.frmVars == null || this.frmVars.IsDisposed)
            {
                this.frmVars = new frmVars();
            }
            // The MDI parent is set on every show, so a newly created form gets it as well.
            this.frmVars.MdiParent = FRRobotDemo.gobjMDIParent;
            this.frmVars.Show();
            // The program is handed over after Show, so the form is already shown when it receives
            // it.
            this.frmVars.SelectedProgram = mobjProgram;
            frmVars.Activate();
        }

        private void cmdTPPosMoveto_Click(System.Object eventSender, System.EventArgs eventArgs)
        {

            {

                //If a TP Position is selected then Move to the TP Position
                if (mobjPosition != null)
                {
                    try
                    {
                        // Group 0 moves to the whole position; any other value moves only that
                        // group.
                        if (mintGrpNum == 0)
                        {
                            mobjPosition.Moveto();
                        }
                        else
                        {
                            mobjPosition.get_Group(mintGrpNum).Moveto();
                        }
                        // The buttons stay disabled and the caption stays "Moving" until the tree
                        // is rebuilt and the node is selected again, through updateMoveto and
                        // UpdateTimer_Tick.
                        cmdTPPosMoveto.Text = "Moving";
                        cmdSetTPPosAsCopySource.Enabled = false;
                        cmdCopySourceIntoTPPos.Enabled = false;
                        cmdUpdateTPPos.Enabled = false;
                        cmdRefreshTPPos.Enabled = false;
                        cmdTPPosRecord.Enabled = false;
                        cmdTPPosEdit.Enabled = false;
                        cmdTPPosUninit.Enabled = false;
                        cmdRefCount.Enabled = false;
                        // The Moveto call returns before the motion ends. WaitForMoveto watches for
                        // arrival on its own thread, so the UI is not blocked. Position editing
                        // buttons are disabled first so the user cannot change the target during
                        // the move.
                        FRCTPPosition objPosition = mobjPosition;
                        short intGrpNum = mintGrpNum;
                        // The position and group are copied into locals first, so the lambda does
                        // not read fields that a new selection could change during the move.
                        new System.Threading.Thread(() => this.WaitForMoveto(objPosition, intGrpNum)).Start();
                    }

                    catch (System.Exception excep)
                    {
                        System.Windows.Forms.MessageBox.Show(excep.Message, "cmdTPPosMoveto_Click");
                    }
                }
            }
        }


        /// <summary>
        /// Sets mintPosId and mobjPosition from a node's text; treeTPPos_AfterSelect and
        /// cmdTPPosEdit_Click call it.
        /// </summary>
        void getPosition(TreeNode node)
        {
            //Extract TP Position ID from Selected Tree View Object
            string str;
            int i = 0;
            int j = 0;

            // Group nodes are named "G" plus a number in treeTPPos_AfterExpand, so their id has to
            // be read from the parent position node.
            if (node.Text.IndexOf("G") == 0)
            {
                str = node.Parent.Text;
            }else{
                str = node.Text;
            }

            i = str.IndexOf("[");
            // Root text is "[id]" or "[id:comment]", optionally followed by " @". Example:
            // "[12:PICK] @" gives i = 0 and j = 3, so Substring(1, 2) = "12"; "[7] @" gives j = 2
            // and "7".
            if (str.Contains(":"))
            {
                j = str.IndexOf(":");
            }
            else
            {
                j = str.IndexOf("]");
            }

            // Text without a number between the bracket and the colon makes short.Parse throw, and
            // the caller's catch handles it.
            mintPosId = short.Parse(str.Substring(i+1, j-i-1));
            // The id is passed as the key and the index is left out; treeTPPos_AfterExpand looks
            // positions up the other way, by index.
            mobjPosition = mobjPositions[mintPosId.ToString(), System.Type.Missing];
        }

        private void cmdTPPosRecord_Click(object eventSender, System.EventArgs eventArgs)
        {

            //If we don't have write access then say so
            if (chkReadOnly.Checked)
            {
                // Same read-only guard as cmdUpdateTPPos_Click: recording would change the
                // position.
                System.Windows.Forms.MessageBox.Show(Resources.IDS_UNCHECK_READONLY, "Edit Position");
                return;
            }

            if (mobjPosition != null)
            {
                try
                {
                    if (mintGrpNum == 0)
                    {
                        // Group 0 records the whole position; any other value records only that
                        // group.
                        mobjPosition.Record();
                    }
                    else
                    {
                        mobjPosition.get_Group(mintGrpNum).Record();
                    }
                }
                catch (System.Exception excep)
                {
                    System.Windows.Forms.MessageBox.Show(excep.Message, "cmdTPPosRecord_Click");
                }
                // Update is turned on even if recording threw, so the user can still try to write
                // the position.
                cmdUpdateTPPos.Enabled = true;
            }
        }

        private void cmdTPPosUninit_Click(System.Object eventSender, System.EventArgs eventArgs)
        {

            // With no position selected the button does nothing and shows no message.
            if (mobjPosition != null)
            {
                try
                {
                    if (mintGrpNum == 0)
                    {
                        // Group 0 uninitializes the whole position; any other value uninitializes
                        // only that group.
                        mobjPosition.Uninitialize();
                    }
                    else
                    {
                        mobjPosition.get_Group(mintGrpNum).Uninitialize();
                    }
                }
                catch (System.Exception excep)
                {
                    System.Windows.Forms.MessageBox.Show(excep.Message, "cmdTPPosUninit_Click");
                }
                cmdUpdateTPPos.Enabled = true;
            }
        }

        private void lstPrograms_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The click that started the double click has already highlighted the entry and opened
            // it, so mobjProgram is the program double-clicked.
            cmdSetAsSelected_Click(this, new System.EventArgs());

        }

        private void lstPrograms_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Nothing to open while the list is cleared, or while the highlight is moved off a
            // program the list does not hold.
            if (mblnIgnoreListClick) { return; }
            // Clearing the list in UpdateProgramList also passes through here with index -1.
            if (lstPrograms.SelectedIndex < 0) { return; }
            // The list holds program names, as added in UpdateProgramList.
            OpenProgram(lstPrograms.Items[lstPrograms.SelectedIndex].ToString());
        }

        /// <summary>
        /// Opens the program as mobjProgram, read only while chkReadOnly is checked, shows the
        /// frame of its kind and attaches to its events instead of the program shown before.
        /// </summary>
        void OpenProgram(string strName)
        {
            FRCProgram objProgram;
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                // The access mode follows chkReadOnly at the moment of opening. For TP programs,
                // chkReadOnly_CheckStateChanged later changes it with ReOpen.
                if (chkReadOnly.Checked)
                {
                    objProgram = (FRCProgram)mobjPrograms[strName, System.Type.Missing, FREAccessModeConstants.frReadAccess, FRERejectModeConstants.frNoReject];
                }else{
                    objProgram = (FRCProgram)mobjPrograms[strName, System.Type.Missing, FREAccessModeConstants.frReadWriteAccess, FRERejectModeConstants.frNoReject];
                }
                // The new program is fetched before anything is detached, so an unknown name or a
                // refused open leaves the old program attached and shown.
                DetachProgram();
                treeTPPos.SelectedNode = null;
                // The previous program's tree is cleared and no node stays selected, so
                // UpdatePosList has nothing to select again.
                treeTPPos.Nodes.Clear();
                mobjSelectedNode = null;

                mobjProgram = objProgram;
                mobjProgram.AttrChange += mobjProgram_AttrChange;
                mobjProgram.Delete += mobjProgram_Delete;
                mobjProgram.Refresh += mobjProgram_Refresh;
                mobjProgram.RefreshVars += mobjProgram_RefreshVars;

                // Setting the Invisible checkboxes below raises their handlers; the flag makes
                // them return instead of writing the value back to the controller.
                mblnLocalInit = true;
                if (mobjProgram is FRCTPProgram)
                {
                    mobjTPProgram = (FRCTPProgram)mobjProgram;
                    mobjTPProgram.AttrChange += mobjTPProgram_AttrChange;
                    mobjTPProgram.Delete += mobjTPProgram_Delete;
                    mobjTPProgram.Refresh += mobjTPProgram_Refresh;
                    mobjTPProgram.RefreshVars += mobjTPProgram_RefreshVars;
                    mobjTPProgram.Rename += mobjTPProgram_Rename;
                    mobjTPProgram.SubTypeChange += mobjTPProgram_SubTypeChange;

                    // Only TP programs have positions, so the positions events are subscribed only
                    // here.
                    mobjPositions = mobjTPProgram.Positions;
                    mobjPositions.Change += mobjPositions_Change;
                    mobjPositions.Delete += mobjPositions_Delete;
                    mobjPositions.Renumber += mobjPositions_Renumber;
                    mobjPositions.BeginRenumberAll += mobjPositions_BeginRenumberAll;
                    mobjPositions.EndRenumberAll += mobjPositions_EndRenumberAll;

                    txtTPPName.Text = mobjProgram.Name;
                    chkTPPInvisible.Checked = mobjProgram.Invisible;
                    fraKarel.Visible = false;
                    // The TP tab control and the KAREL frame take turns, so only the view that
                    // matches the program is visible.
                    tabProgram.Visible = true;
                }
                else
                {
                    // KAREL and variable-only programs share the KAREL frame; only KAREL
                    // programs have a subtype.
                    if (mobjProgram is FRCKARELProgram)
                    {
                        mobjKARELProgram = (FRCKARELProgram)mobjProgram;
                        mobjKARELProgram.SubTypeChange += mobjKARELProgram_SubTypeChange;
                        // The checkbox is ticked only for the macro subtype;
                        // mobjKARELProgram_SubTypeChange keeps it current afterwards.
                        chkKARELMacroSubType.Checked = mobjKARELProgram.SubType == FRETPSubTypeConstants.frMacroTPSubType;
                        lblProgramType.Text = "Type: KAREL";
                    }else{
                        chkKARELMacroSubType.Checked = false;
                        lblProgramType.Text = "Type: VR";
                    }
                    txtKarelName.Text = mobjProgram.Name;
                    chkKARELInVisible.Checked = mobjProgram.Invisible;
                    tabProgram.Visible = false;
                    fraKarel.Visible = true;
                }
                // Cleared before UpdateProgramTab, which sets and clears the flag itself while it
                // fills in the attributes.
                mblnLocalInit = false;

                // Invisible programs cannot be made the selected program.
                cmdSetAsSelected.Visible = !mobjProgram.Invisible;
                cmdSetAsSelected.Text = Resources.IDS_SELECT + " " + mobjProgram.Name;

                // Fills whichever tab is showing, from the newly attached program.
                UpdateProgramTab();
            }
            catch (System.Exception excep)
            {
                // The flag is reset on failure too, or every later click on the guarded controls
                // would be ignored.
                mblnLocalInit = false;
                System.Windows.Forms.MessageBox.Show(excep.Message, "OpenProgram");
            }
            // Reached after both success and a caught failure, so the wait cursor does not stay.
            Cursor.Current = Cursors.Default;
        }

        //Program Tab Code

        private void tabProgram_SelectedIndexChanged(Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // Fills the tab just opened: attributes are reloaded each time, and the tree is
                // built only if it is empty.
                UpdateProgramTab();
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "tabProgram_SelectedIndexChanged");
            }
        }

        private void cmdSaveProgram_Click(Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                //Save as .TP
                if (mobjProgram != null)
                {
                    // TP programs are saved under their own name plus ".TP" with overwrite; any
                    // other kind is saved as name plus ".VR" with the optional arguments left out.
                    if (mobjProgram is FRCTPProgram)
                    {
                        mobjTPProgram.Save(mobjTPProgram.Name + ".TP", FRESaveOptionConstants.frOverwriteSave, System.Type.Missing);  
                    }else{
                        mobjProgram.Save(mobjProgram.Name + ".VR", System.Type.Missing, System.Type.Missing);
                    }
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "cmdSaveProgram_Click");
            }
        }

        private void cmdRemoveProgram_Click(Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // The Delete events that follow clear mobjProgram and rebuild the list.
                if (mobjProgram != null)
                {
                    // Removal goes by name through the collection, not through the program object.
                    mobjPrograms.Remove(mobjProgram.Name);
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "cmdRemoveProgram_Click");
            }
        }

        /// <summary>
        /// Asks for a name with the prompt given and returns what was typed, empty when
        /// cancelled. A test puts its own answer here in place of the dialog.
        /// </summary>
        internal Func<string, string> InputBox = AskName;

        /// <summary>
        /// Visual Basic's InputBox returns an empty string when cancelled; -1 for both positions
        /// leaves placement to the default.
        /// </summary>
        static string AskName(string Prompt)
        {
            return Microsoft.VisualBasic.Interaction.InputBox(Prompt, Resources.IDS_APP_NAME, "", -1, -1);
        }

        private void cmdFindInvisible_Click(Object eventSender, System.EventArgs eventArgs)
        {
            string strName;
            try
            {
                // The caller's Trim means blank input counts as cancelled.
                strName = InputBox(Resources.IDS_ENTER_PGM_NAME).Trim();
                if (strName.Length == 0)
                {
                    System.Windows.Forms.MessageBox.Show(Resources.IDS_FIND_INV_PGM);
                    return;
                }
                // An invisible program is not in the list, so the highlight leaves the list
                // before the program is opened as if it had been picked there.
                mblnIgnoreListClick = true;
                // The highlight is cleared while the flag is set, so clearing it opens nothing.
                lstPrograms.SelectedIndex = -1;
                mblnIgnoreListClick = false;
                // An unknown name is reported by OpenProgram's own catch, and the current program
                // stays shown.
                OpenProgram(strName);
            }
            catch (System.Exception excep)
            {
                mblnIgnoreListClick = false;
                System.Windows.Forms.MessageBox.Show(excep.Message, "cmdFindInvisible_Click");
            }
        }

        private void txtComment_KeyPress(Object eventSender, KeyPressEventArgs eventArgs)
        {
            short KeyAscii = (short)eventArgs.KeyChar;
            try
            {
                // Only Enter sends the text to the controller; other keys just edit the box.
                if (KeyAscii == 13)
                {
                    if (mobjTPProgram != null)
                    {
                        // Comments are written only for TP programs; for other kinds Enter does
                        // nothing.
                        mobjTPProgram.Comment = txtComment.Text;
                    }
                }

            }
            catch (System.Exception excep)
            {
                //Comment Was Too Long To Be Accepted
                mblnUpdateProgAttr = true;
                // The flag reloads the attributes on the next tick, so the box shows the comment
                // the controller kept.
                System.Windows.Forms.MessageBox.Show(excep.Message, "txtComment_KeyPress");
            }
            finally
            { 
                // KeyAscii is not changed in this method, so Handled is set only when the key
                // character itself was 0.
                if (KeyAscii == 0)
                {
                    eventArgs.Handled = true;
                }
            }
        }

        private void optGroup1_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                if (!mblnLocalInit)
                {
                    // Writes group 1's flag through the TP program's indexer, the same one
                    // UpdateProgAttr reads back with mobjTPProgram[1].
                    mobjTPProgram[1] = optGroup1.Checked;
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "optGroup1_CheckStateChanged");
                // A refused write reloads the attributes, so the checkbox goes back to the
                // controller's value.
                mblnUpdateProgAttr = true;
            }
        }

        private void optGroup2_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                if (!mblnLocalInit)
                {
                    // Writes group 2's flag; a refused value is restored by the reload flag in the
                    // catch below.
                    mobjTPProgram[2] = optGroup2.Checked;
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "optGroup2_CheckStateChanged");
                mblnUpdateProgAttr = true;
            }
        }

        private void optGroup3_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                if (!mblnLocalInit)
                {
                    // Writes group 3's flag; a refused value is restored by the reload flag in the
                    // catch below.
                    mobjTPProgram[3] = optGroup3.Checked;
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "optGroup3_CheckStateChanged");
                mblnUpdateProgAttr = true;
            }
        }

        private void optStorageCMOS_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Both the radio being turned off and the one turned on raise CheckedChanged; only the
            // one turned on writes.
            if (optStorageCMOS.Checked)
            {
                try
                {
                    if (!mblnLocalInit)
                    {
                        mobjTPProgram.StorageType = FRETPStorageTypeConstants.frCMOSStorageType;
                        // Reloads the attributes afterwards: the controller may report a variant
                        // such as CMOS storage in a file, and some storage types switch off the
                        // group checkboxes.
                        mblnUpdateProgAttr = true;
                    }
                }
                catch (System.Exception excep)
                {
                    mblnUpdateProgAttr = true;
                    System.Windows.Forms.MessageBox.Show(excep.Message, "optStorageCMOS_CheckedChanged");
                }
            }
        }
        private void optStorageFile_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

            // Same pattern as optStorageCMOS_CheckedChanged: only the radio turned on writes, and
            // the attributes are reloaded either way.
            if (optStorageFile.Checked)
            {
                if (!mblnLocalInit)
                {
                    try
                    {
                        mobjTPProgram.StorageType = FRETPStorageTypeConstants.frFileStorageType;
                        // After the reload, file storage disables and clears the group checkboxes
                        // in UpdateProgAttr.
                        mblnUpdateProgAttr = true;
                    }
                    catch (System.Exception excep)
                    {
                        mblnUpdateProgAttr = true;
                        System.Windows.Forms.MessageBox.Show(excep.Message, "optStorageFile_CheckedChanged");
                    }
                }
            }
        }

        private void optStorageShadow_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (optStorageShadow.Checked)
            {
                if (!mblnLocalInit)
                {
                    try
                    {
                        // Shadow storage keeps the group checkboxes enabled after the reload.
                        mobjTPProgram.StorageType = FRETPStorageTypeConstants.frShadowStorageType;
                        mblnUpdateProgAttr = true;
                    }
                    catch (System.Exception excep)
                    {
                        mblnUpdateProgAttr = true;
                        System.Windows.Forms.MessageBox.Show(excep.Message, "optStorageShadow_CheckedChanged");
                    }
                }
            }
        }

        private void optStorageShadOnDe_CheckedChanged(System.Object eventSender, System.EventArgs eventArgs)
        {

            if (optStorageShadOnDe.Checked)
            {
                if (!mblnLocalInit)
                {
                    try
                    {
                        // After the reload, shadow on demand disables the group checkboxes, as
                        // file storage does.
                        mobjTPProgram.StorageType = FRETPStorageTypeConstants.frShadowOnDemandStorageType;
                        mblnUpdateProgAttr = true;
                    }
                    catch (System.Exception excep)
                    {
                        mblnUpdateProgAttr = true;
                        System.Windows.Forms.MessageBox.Show(excep.Message, "optStorageShadOnDe_CheckedChanged");
                    }
                }
            }
        }

        private void optIgnorePause_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (!mblnLocalInit)
            {
                try
                {
                    // Sets only the frIgnoreCommand kind of ignore-pause, the same kind
                    // UpdateProgAttr reads back.
                    mobjTPProgram.set_IgnorePause(FRETaskIgnoreConstants.frIgnoreCommand, optIgnorePause.Checked);
                }
                catch (System.Exception excep)
                {
                    mblnUpdateProgAttr = true;
                    System.Windows.Forms.MessageBox.Show(excep.Message, "optIgnorePause_CheckStateChanged");
                }
            }
        }

        private void optWriteProtect_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            if (!mblnLocalInit)
            {
                try
                {
                    if (optWriteProtect.Checked)
                    {
                        // Checking chkReadOnly first runs chkReadOnly_CheckStateChanged, which
                        // reopens the program with read access before Protection is written.
                        chkReadOnly.Checked = true;
                        mobjTPProgram.Protection = FREProtectionConstants.frReadOnlyProtection;
                    }else{
                        // Clearing write protection leaves chkReadOnly as it is, so the program
                        // stays open with its current access mode.
                        mobjTPProgram.Protection = FREProtectionConstants.frReadWriteProtection;
                    }
                }
                catch (System.Exception excep)
                {
                    System.Windows.Forms.MessageBox.Show(excep.Message, "optWriteProtect_CheckStateChanged");
                    mblnUpdateProgAttr = true;
                }
            }
        }

        private void chkReadOnly_CheckStateChanged(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // Only a TP program is opened with an access mode; it is opened again with the
                // new one.
                if (mobjTPProgram != null)
                {
                    if (chkReadOnly.Checked)
                    {
                        // A KAREL or VR program keeps the mode it was opened with until
                        // OpenProgram runs again.
                        mobjTPProgram.ReOpen(FREAccessModeConstants.frReadAccess, FRERejectModeConstants.frNoReject);
                    }else{
                        mobjTPProgram.ReOpen(FREAccessModeConstants.frReadWriteAccess, FRERejectModeConstants.frNoReject);
                    }
                }
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "chkReadOnly_CheckStateChanged");
            }
        }
        //Program of TP Program Tab


        //TP Pos Tab

        private void treeTPPos_DoubleClick(System.Object eventSender, System.EventArgs eventArgs)
        {
            // Edit is enabled only for a group node and only while no move is running, so a double
            // click on a position node does nothing.
            if (cmdTPPosEdit.Enabled) { cmdTPPosEdit_Click(this, new System.EventArgs()); }
        }


        private void cmdCopySourceIntoTPPos_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                if (mobjPosition != null)
                {
                    if (mintGrpNum == 0)
                    {
                        // Copies from the source stored in FRRobotDemo by
                        // cmdSetTPPosAsCopySource_Click, then gives each group the type saved at
                        // that time.
                        mobjPosition.Copy(FRRobotDemo.gobjPositionCopySource);
                        // Example: with NumGroups 2, group 1 gets mobjTypeCodeConstants[0] and
                        // group 2 gets mobjTypeCodeConstants[1].
                        NumGroups = FRRobotDemo.gobjRobot.CurPosition.NumGroups;
                        for (int i = 0; i < NumGroups; i++)
                        {
                            mobjPosition.get_Group((short)(i + 1)).Type = mobjTypeCodeConstants[i];
                        }
                    }
                    else
                    {
                        mobjPosition.get_Group(mintGrpNum).Copy(FRRobotDemo.gobjPositionCopySource);
                        // Index 0 holds the saved type of a group source, or of group 1 when a
                        // whole position was the source.
                        mobjPosition.get_Group(mintGrpNum).Type = mobjTypeCodeConstants[0];
                    }
                }

                else
                {
                    // No position is selected; the line after the branch still turns Update on.
                    System.Windows.Forms.MessageBox.Show(Resources.IDS_NOTHING_SELECTED);
                }
                //Tell The User To Record
                cmdUpdateTPPos.Enabled = true;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "cmdCopySourceIntoTPPos_Click");
            }
        }

        private void cmdSetTPPosAsCopySource_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                if (mobjPosition != null)
                {
                    if (mintGrpNum == 0)
                    {
                        // The source is kept in FRRobotDemo rather than in this form, and each
                        // group's type is saved alongside it.
                        FRRobotDemo.gobjPositionCopySource = mobjPosition;
                        NumGroups = FRRobotDemo.gobjRobot.CurPosition.NumGroups;
                        for (int i = 0; i < NumGroups; i++)
                        {
                            // Types are read from the selected position's groups 1 to NumGroups
                            // and stored at index group - 1.
                            mobjTypeCodeConstants[i] = mobjPosition.get_Group((short)(i + 1)).Type;
                        }
                    }
                    else
                    {
                        // A single group becomes the source and its type goes to index 0, where
                        // the copy reads it for a group target.
                        FRRobotDemo.gobjPositionCopySource = mobjPosition.get_Group(mintGrpNum);
                        mobjTypeCodeConstants[0] = mobjPosition.get_Group(mintGrpNum).Type;
                    }
                }
                //Tell The User To Record
                cmdUpdateTPPos.Enabled = true;
            }
            catch (System.Exception excep)
            {
                System.Windows.Forms.MessageBox.Show(excep.Message, "cmdSetTPPosAsCopySource_Click");
            }
        }
        //End of TP Pos Tab
        //Begin of Etc Tab

        private void txtSelectedProgram_KeyPress(Object eventSender, KeyPressEventArgs eventArgs)
        {
            short KeyAscii = (short)eventArgs.KeyChar;
            try
            {
                // Enter asks the controller to select the typed name. An unknown name throws and
                // is reported below, and the Select event corrects the box when the change is
                // accepted.
                if (KeyAscii == 13)
                {
                    mobjPrograms.Selected = txtSelectedProgram.Text;
                }

            }
            catch (System.Exception excep)
            {
                //a non-existant program was selected
                System.Windows.Forms.MessageBox.Show(excep.Message, "txtSelectedProgram_KeyPress");
            }
            finally
            { 
                // As in txtComment_KeyPress, Handled is set only for a key character of 0.
                if (KeyAscii == 0)
                {
                    eventArgs.Handled = true;
                }
            }
        }
        private void treeTPPos_AfterExpand(object sender, TreeViewEventArgs e)
        {
            TreeNode pnode = e.Node;
            //If Position Number Has no position subnodes, get them
            if (pnode.FirstNode.Text.Equals("ExpandMe"))
            {
                pnode.Nodes.Clear();
                // Root nodes were added in the order the positions collection enumerates, so the
                // node's index is passed as the collection index with the key left out.
                int positionIndex = pnode.Index;
                FRCTPPosition p = mobjPositions[System.Type.Missing, positionIndex];
                // One child node a motion group; the selection's mintGrpNum stays as it is.
                NumGroups = FRRobotDemo.gobjRobot.CurPosition.NumGroups;
                for (int k = 1; k <= NumGroups; k++)
                {
                    FRCGroupPosition gp = p.get_Group((short)k);
                    // The "G" prefix is what getPosition uses to recognise a group node.
                    string NodeName = "G" + k;
                    string NodeText;
                    // An initialized group shows its type and "= R"; an uninitialized one shows "=
                    // *". Example: an initialized joint group 2 reads "G2 [Joint] = R".
                    if (p.get_Group((short)k).IsInitialized)
                    {
                        switch (gp.Type)
                        {
                            case FRETypeCodeConstants.frTransform:
                            case FRETypeCodeConstants.frExtTransform:
                                NodeName = NodeName + " [Transformed]";
                                break;    
                            case FRETypeCodeConstants.frXyzWpr:
                            case FRETypeCodeConstants.frExtXyzWpr:
                                NodeName = NodeName + " [XyzWpr]";
                                break;    
                            case FRETypeCodeConstants.frJoint:
                                NodeName = NodeName + " [Joint]";
                                break;
                            default:
                                NodeName = NodeName + " [Other]";
                                break;   
                        }
                        NodeText = NodeName + " = R";
                    }
                    else
                    {
                        NodeText = NodeName + " = *";
                    }
                    // The node name is used as the key and the full text is shown; EnsureVisible
                    // scrolls each new node into view.
                    pnode.Nodes.Add(NodeName, NodeText).EnsureVisible();
                }
            }
        }

        TreeNode mobjSelectedNode;
        private void treeTPPos_AfterSelect(object sender, TreeViewEventArgs e)
        {
            mobjSelectedNode = e.Node;
            // Reset to the whole position; it becomes a group number below only when a group node
            // was selected.
            mintGrpNum = 0;
            cmdSetTPPosAsCopySource.Enabled = true;
            cmdCopySourceIntoTPPos.Enabled = true;
            cmdRefreshTPPos.Enabled = true;
            cmdTPPosRecord.Enabled = true;
            cmdTPPosMoveto.Enabled = true;
            cmdTPPosUninit.Enabled = true;
            // Resolves mobjPosition from the node text before the buttons below read IsInitialized
            // and ReferenceCount.
            getPosition(mobjSelectedNode);
            string pn;
            if (mobjSelectedNode.Parent == null)
            {
                // A position node: editing is per group, so Edit is off. Moveto follows whether
                // the whole position is initialized, and the reference count is shown on the
                // button.
                cmdTPPosEdit.Enabled = false;
                cmdTPPosMoveto.Enabled = mobjPosition.IsInitialized;
                cmdRefCount.Enabled =true;
                cmdRefCount.Text =  "Reference Count: " +  mobjPosition.ReferenceCount;
                pn = mobjSelectedNode.Text;
                // Stored so that UpdatePosList can select this position again after a rebuild.
                nodePosition = mobjSelectedNode.Index;
            }
            else
            {
                // Child index 0 is G1, so index + 1 gives the group number; for example the third
                // child gives group 3.
                mintGrpNum = (short)(mobjSelectedNode.Index + 1);
                mobjGrpPos = mobjPosition.get_Group(mintGrpNum);
                cmdTPPosEdit.Enabled = true;
                cmdTPPosMoveto.Enabled = mobjGrpPos.IsInitialized;
                cmdRefCount.Enabled = false;
                cmdRefCount.Text = "Reference Count:";
                pn = mobjSelectedNode.Parent.Text;
            }
            // " @" marks a position the robot is already at, as tested in UpdatePosList, so Moveto
            // is turned off and its caption says so.
            if (pn.Contains("@"))
            {
                cmdTPPosMoveto.Enabled = false;
                cmdTPPosMoveto.Text = "@Pos";
            }
            else
            {
                cmdTPPosMoveto.Text = "Moveto";
            }
        }

        void mobjPrograms_Create(IProgram Program)
        {
            this.FRRobotDemo.LogEvent(this, "Create Event on Programs: " + Program.Name);
            // Collection events only log and set a flag; the list is rebuilt on the next timer
            // tick.
            mblnUpdateProgramList = true;
        }

        void mobjPrograms_Delete(IProgram Program)
        {
            this.FRRobotDemo.LogEvent(this, "Delete Event on Programs: " + Program.Name);
            mblnUpdateProgramList = true;
        }

        void mobjPrograms_AttrChange(IProgram Program, FREAttributeConstants Attr)
        {
            string mStrAttr;
            switch (Attr)
            {
                case FREAttributeConstants.frNameAttr:
                    mStrAttr = "Name";
                    break;
                case FREAttributeConstants.frCommentAttr:
                    mStrAttr = "Comment";
                    break;
                case FREAttributeConstants.frDefaultGroupAttr:
                    mStrAttr = "Group Mask";
                    break;
                case FREAttributeConstants.frProtectionAttr:
                    mStrAttr = "Write protect";
                    break;
                case FREAttributeConstants.frIgnorePauseAttr:
                    mStrAttr = "Ignore pause";
                    break;
                case FREAttributeConstants.frInvisibleAttr:
                    mStrAttr = "Invisible";
                    break;
                case FREAttributeConstants.frStorageTypeAttr:
                    mStrAttr = "Storage Type";
                    break;
                default:
                    mStrAttr = Attr.ToString();
                    break;
            }
            this.FRRobotDemo.LogEvent(this, "AttrChange Event on Programs: " + Program.Name + ", Attr: " + mStrAttr);
            // An attribute change on any program sets the reload flag, not only a change on the
            // program shown.
            mblnUpdateProgAttr = true;
        }

        void mobjPrograms_Select()
        {
            this.FRRobotDemo.LogEvent(this, "Select Event on Programs: " + mobjPrograms.Selected);
            // The box is filled through FRRobotDemo.SetText rather than by setting Text here.
            this.FRRobotDemo.SetText(this, txtSelectedProgram, mobjPrograms.Selected);
        }

        void mobjPrograms_Rename(IProgram Program)
        {
            this.FRRobotDemo.LogEvent(this, "Rename Event on Programs: " + Program.Name);
            mblnUpdateProgramList = true;
        }

        void mobjPrograms_Refresh(IProgram Program)
        {
            this.FRRobotDemo.LogEvent(this, "Refresh Event on Programs: " + Program.Name);
            mblnUpdateProgramList = true;
        }

        /// <summary>
        /// Only logs; no flag is set.
        /// </summary>
        void mobjPrograms_RefreshVars(IProgram Program)
        {
            this.FRRobotDemo.LogEvent(this, "RefreshVars Event on Programs: " + Program.Name);
        }

        void mobjPrograms_SubTypeChange(FRCTPProgram Program)
        {
            // A subtype change reloads the attributes, so the subtype radio buttons follow it.
            this.FRRobotDemo.LogEvent(this, "SubTypeChange Event on Programs: " + Program.Name + ", SubType: " + Program.SubType);
            mblnUpdateProgAttr = true;
        }

        void mobjPrograms_SubTypeChange2(dynamic Program)
        {
            // Program is dynamic, so Name and SubType are looked up at run time.
            this.FRRobotDemo.LogEvent(this, "SubTypeChange2 Event on Programs: " + Program.Name + ", SubType: " + Program.SubType);
        }
        void mobjProgram_Delete()
        {
            this.FRRobotDemo.LogEvent(this, "Delete Event on Program: " + mobjProgram.Name);
            // Only the reference is cleared; on the next activation frmPrograms_Activated sees
            // null and opens the highlighted entry.
            mobjProgram = null;
        }

        void mobjProgram_AttrChange(FREAttributeConstants Attr)
        {
            string mStrAttr;
            switch (Attr)
            {
                case FREAttributeConstants.frNameAttr:
                    mStrAttr = "Name";
                    break;
                case FREAttributeConstants.frCommentAttr:
                    mStrAttr = "Comment";
                    break;
                case FREAttributeConstants.frDefaultGroupAttr:
                    mStrAttr = "Group Mask";
                    break;
                case FREAttributeConstants.frProtectionAttr:
                    mStrAttr = "Write protect";
                    break;
                case FREAttributeConstants.frIgnorePauseAttr:
                    mStrAttr = "Ignore pause";
                    break;
                case FREAttributeConstants.frInvisibleAttr:
                    mStrAttr = "Invisible";
                    break;
                default:
                    mStrAttr = Attr.ToString();
                    break;
            }
            // The flag is set before the log call, which reads mobjProgram.Name.
            mblnUpdateProgAttr = true;
            this.FRRobotDemo.LogEvent(this, "AttrChange Event on Program: " + mobjProgram.Name + ", Attr: " + mStrAttr);
        }

        void mobjProgram_Refresh()
        {
            this.FRRobotDemo.LogEvent(this, "Refresh Event on Program: " + mobjProgram.Name);
        }

        void mobjProgram_RefreshVars()
        {
            this.FRRobotDemo.LogEvent(this, "Refresh Vars Event on Program: " + mobjProgram.Name);
        }

        void mobjTPProgram_Delete()
        {
            this.FRRobotDemo.LogEvent(this, "Delete Event on TP Program: " + mobjTPProgram.Name);
            // Only the TP reference is cleared; mobjProgram keeps its own until its own Delete
            // event.
            mobjTPProgram = null;
        }

        void mobjTPProgram_AttrChange(FREAttributeConstants Attr)
        {
            string mStrAttr;
            switch (Attr)
            {
                case FREAttributeConstants.frNameAttr:
                    mStrAttr = "Name";
                    break;
                case FREAttributeConstants.frCommentAttr:
                    mStrAttr = "Comment";
                    break;
                case FREAttributeConstants.frDefaultGroupAttr:
                    mStrAttr = "Group Mask";
                    break;
                case FREAttributeConstants.frProtectionAttr:
                    mStrAttr = "Write protect";
                    break;
                case FREAttributeConstants.frIgnorePauseAttr:
                    mStrAttr = "Ignore pause";
                    break;
                case FREAttributeConstants.frStorageTypeAttr:
                    mStrAttr = "Storage Type";
                    break;
                default:
                    mStrAttr = Attr.ToString();
                    break;
            }
            // Only logs; the reload flag is set by the collection and program AttrChange handlers.
            this.FRRobotDemo.LogEvent(this, "AttrChange Event on TPProgram: " + mobjTPProgram.Name + ", Attr: " + mStrAttr);
        }

        void mobjTPProgram_Refresh()
        {
            this.FRRobotDemo.LogEvent(this, "Refresh Event on TPProgram: " + mobjTPProgram.Name);
        }

        void mobjTPProgram_RefreshVars()
        {
            this.FRRobotDemo.LogEvent(this, "Refresh Vars Event on TPProgram: " + mobjTPProgram.Name);
        }

        void mobjTPProgram_Rename()
        {
            this.FRRobotDemo.LogEvent(this, "Rename Event on TPProgram: " + mobjTPProgram.Name);
        }

        void mobjTPProgram_SubTypeChange()
        {
            this.FRRobotDemo.LogEvent(this, "SubTypeChange Event on TPProgram: " + mobjTPProgram.Name + ", SubType: " + mobjTPProgram.SubType);
        }

        void mobjPositions_Change(FRCTPPosition Position, short GroupNum)
        {
            // Example: with NumGroups 1, the 2nd, 4th and 6th events pass the test below; with
            // NumGroups 2, the 3rd, 6th and 9th do. So one event in every NumGroups + 1 logs and
            // marks the tree for rebuilding.
            NumGroups = FRRobotDemo.gobjRobot.CurPosition.NumGroups;
            if (comparator > 0 && counter > comparator)
            {
                comparator = counter;
                counter = 0;
            }
            if (counter == NumGroups)
            {
                if (mintGrpNum != 0)
                {
                    // With a group selected, each group from 1 to mintGrpNum for which Position's
                    // indexer reads true is logged under its own number; GroupNum is overwritten
                    // for the message.
                    for (short i = 1; i <= mintGrpNum; i++)
                    {
                        if (Position[i])
                        {
                            GroupNum = i;
                            //Return Info To User
                            this.FRRobotDemo.LogEvent(this, "Change Event on Positions: " + Position.Id + ", GrpNum: " + GroupNum);
                        }
                    }

                }
                else
                {
                    // With the whole position selected, the log goes through mobjPosition_Change,
                    // which names the selected position's id and group 0.
                    mobjPosition_Change(mintGrpNum);
                }
                comparator = counter;
                // The tree is rebuilt on the next tick, so the node text and the @ markers follow
                // the change.
                mblnUpdatePosList = true;
            }
            counter++;
        }

        void mobjPositions_Delete(FRCTPPosition Position)
        {
            this.FRRobotDemo.LogEvent(this, "Delete Event on Positions: " + Position.Id);
            // The tree is rebuilt on the next tick, dropping the deleted position's node.
            mblnUpdatePosList = true;
        }

        void mobjPositions_Renumber(FRCTPPosition Position)
        {
            this.FRRobotDemo.LogEvent(this, "Renumber Event on Positions: " + Position.Id);
            // A rebuild shows the new ids in the node text.
            mblnUpdatePosList = true;
        }

        void mobjPositions_BeginRenumberAll()
        {
            this.FRRobotDemo.LogEvent(this, "BeginRenumberAll Event on Positions");
        }

        void mobjPositions_EndRenumberAll()
        {
            this.FRRobotDemo.LogEvent(this, "EndRenumberAll Event on Positions");
        }

        void mobjKARELProgram_SubTypeChange()
        {
            // Goes through FRRobotDemo's SetChecked and SetUnchecked helpers rather than setting
            // Checked here.
            if (mobjKARELProgram.SubType == FRETPSubTypeConstants.frMacroTPSubType)
            {
                this.FRRobotDemo.SetChecked(this, chkKARELMacroSubType);
            }
            else
            {
                this.FRRobotDemo.SetUnchecked(this, chkKARELMacroSubType);
            }
        }

        void mobjPosition_Change(short GroupNum)
        {
            this.FRRobotDemo.LogEvent(this, "Change Event on Position: " + mobjPosition.Id + ", GrpNum: " + GroupNum);
        }

        void mobjPosition_Delete()
        {
            this.FRRobotDemo.LogEvent(this, "Delete Event on Position: " + mobjPosition.Id);
        }

        void mobjPosition_Renumber()
        {
            this.FRRobotDemo.LogEvent(this, "Renumber Event on Position: " + mobjPosition.Id);
        }

        void mobjRunTasks_Change(FREStatusTypeConstants ChangeType, FRCTask Task)
        {
            // Any kind of change counts. The first change on a task named after the started
            // program ends the wait in cmdRun_Click.
            if (Task.Name == mstrProgramToRun)
            {
                mobjRunTask = Task;
            }
        }

        public void UpdateProgramTab()
        {
            // Index 0 is the attributes page and 1 the positions page; any other index updates
            // nothing.
            switch (tabProgram.SelectedIndex)
            {
                case 0:
                    UpdateProgAttr();
                    break;
                case 1:
                    // The tree is built only when it is empty, so expanded nodes survive switching
                    // tabs; the timer flag and the Refresh button rebuild it otherwise.
                    if (treeTPPos.Nodes.Count < 1)
                    {
                        UpdatePosList();
                    }
                    break;
            }
        }
        public void UpdateProgramList()
        {
            FRCProgram mobjLocalProg = null;
            short i = 0;
            string mstrCurProgram = string.Empty;

            Cursor.Current = Cursors.WaitCursor;

            try
            {
                //Clear List
                lstPrograms.Items.Clear();
                i = 0;
                //See What is Cuttrrently Displayed
                if (mobjProgram != null)
                {
                    // The program shown is highlighted again; with none shown, the controller's
                    // selected program is highlighted.
                    mstrCurProgram = mobjProgram.Name;
                }else{
                    mstrCurProgram = mobjPrograms.Selected;
                }
                //Refil List
                foreach (object obj1 in mobjPrograms)
                {
                    mobjLocalProg = (FRCProgram)obj1;
                    lstPrograms.Items.Add(mobjLocalProg.Name);
                    //Figure Out Where Current Selection Is, Now
                    //Where's Selected is Current Selection Program, 
                    //and SelectedIndex Isn't in the right Place
                    if (mobjLocalProg.Name == mstrCurProgram && lstPrograms.SelectedIndex != i)
                    {
                        //Highlight New Index
                        lstPrograms.SelectedIndex = i;
                    }
                    i++;
                }
                //Handle None Selected
                if (lstPrograms.SelectedIndex == -1 && i > 0)
                {
                    lstPrograms.SelectedIndex = 0;
                    mobjPrograms.Selected = lstPrograms.Items[lstPrograms.SelectedIndex].ToString();
                }
                // The flag and the cursor are reset only when no exception was caught.
                mblnUpdateProgramList = false;
                Cursor.Current = Cursors.Default;
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message, "UpdateProgramList");
            }

        }

        /// <summary>
        /// Rebuilds the positions tree: one root node a position, "[id]" or "[id:comment]" with
        /// "@" while the robot stands at it, and an ExpandMe child that treeTPPos_AfterExpand
        /// replaces with the groups. The position selected before is selected again.
        /// </summary>
        public void UpdatePosList()
        {
            FRCTPPosition objPosition;
            string strText;
            TreeNode objNode;

            try
            {
                // A group's node is not rebuilt, so its position's node is selected again.
                if (mobjSelectedNode != null && mobjSelectedNode.Parent != null)
                {
                    // A group node's position is stored under its parent's index, since the group
                    // nodes are not rebuilt.
                    nodePosition = mobjSelectedNode.Parent.Index;
                }
                // Unselected first, so clearing the tree selects no other node on the way.
                treeTPPos.SelectedNode = null;
                treeTPPos.Nodes.Clear();
                if (mobjPositions != null)
                {
                    foreach (object obj1 in mobjPositions)
                    {
                        objPosition = (FRCTPPosition)obj1;
                        // An empty comment gives "[id]"; example: position 5 with comment PICK
                        // gives "[5:PICK]".
                        if (objPosition.Comment.Length > 0)
                        {
                            strText = "[" + objPosition.Id + ":" + objPosition.Comment + "]";
                        }else{
                            strText = "[" + objPosition.Id + "]";
                        }
                        if (objPosition.IsAtCurPosition)
                        {
                            strText = strText + " @";
                        }
                        // Keyed by id; getPosition reads the id back from the text, not from this
                        // key.
                        objNode = treeTPPos.Nodes.Add(objPosition.Id.ToString(), strText);
                        // Placeholder child that makes the node expandable; treeTPPos_AfterExpand
                        // fills in the groups.
                        objNode.Nodes.Add("ExpandMe", "ExpandMe");
                    }
                }

                NumGroups = FRRobotDemo.gobjRobot.CurPosition.NumGroups;
                // The label appears only when the controller has more than one group.
                if (NumGroups > 1)
                {
                    lblNumGroups.Text = Resources.IDS_THIS_HAS_NUMGROUPS + NumGroups;
                }else{
                    lblNumGroups.Text = string.Empty;
                }

                // Selecting the node again sets the position buttons, as after a Moveto.
                if (mobjSelectedNode != null && nodePosition < treeTPPos.Nodes.Count)
                {
                    treeTPPos.SelectedNode = treeTPPos.Nodes[nodePosition];
                }
            }
            catch (System.Exception excep)
            {
                MessageBox.Show(excep.Message, "UpdatePosList");
            }
            // Cleared even after a failure, so the timer does not repeat the message.
            mblnUpdatePosList = false;
        }
        //---------------------------
        public void UpdateProgAttr()
        {
            // With no program open nothing is filled in, but the flag is still cleared at the end.
            if (mobjProgram != null)
            {

                try
                {
                    //Call UpdateComment
                    txtComment.Text = mobjProgram.Comment;

                    //Call UpdateSize
                    txtSize.Text = mobjProgram.Size.ToString();

                    //Call UpdateCreated
                    txtCreated.Text = Convert.ToString(mobjProgram.Created);

                    //Call UpdateLastModified
                    txtModified.Text = Convert.ToString(mobjProgram.LastModified);
                }
                catch (System.Exception excep)
                {
                    MessageBox.Show(excep.Message, "UpdateProgAttr1");
                }
                try
                {
                    // Every checkbox and radio set below would otherwise write its value straight
                    // back to the controller through its handler.
                    mblnLocalInit = true;
                    if (mobjTPProgram != null)
                    {
                        //Call UpdateSubType
                        switch (mobjTPProgram.SubType)
                        {
                            case FRETPSubTypeConstants.frNoneTPSubType:
                                optNone.Checked = true;
                                break;
                            case FRETPSubTypeConstants.frJobTPSubType:
                                optJob.Checked = true;
                                break;
                            case FRETPSubTypeConstants.frProcessTPSubType:
                                optProcess.Checked = true;
                                break;
                            case FRETPSubTypeConstants.frMacroTPSubType:
                                optMacro.Checked = true;
                                break;
                            case FRETPSubTypeConstants.frConditionTPSubType:
                                optCondition.Checked = true;
                                break;
                            default:
                                break;
                        }

                        //Call UpdateStorage
                        optStorageCMOS.Checked = false;
                        optStorageFile.Checked = false;
                        optStorageShadow.Checked = false;
                        optStorageShadOnDe.Checked = false;

                        bool fGroupValid = true;
                        // The storage choices are active only when the controller reports feature
                        // R709 as valid; otherwise they are disabled and marked not supported.
                        if (FRRobotDemo.gobjRobot.SynchData.Features.get_IsValid("R709"))
                        {
                            optStorageCMOS.Enabled = true;
                            optStorageFile.Enabled = true;
                            optStorageShadow.Enabled = true;
                            optStorageShadOnDe.Enabled = true;
                            switch (mobjTPProgram.StorageType)
                            {
                                case FRETPStorageTypeConstants.frCMOSStorageType:

                                    optStorageCMOS.Checked = true;
                                    lblStorageInfo.Text = string.Empty;
                                    break;
                                case FRETPStorageTypeConstants.frFileStorageType:

                                    optStorageFile.Checked = true;
                                    lblStorageInfo.Text = string.Empty;
                                    // Plain file storage and plain shadow on demand clear
                                    // fGroupValid, which disables the group checkboxes. Their CMOS
                                    // and DRAM variants keep them enabled.
                                    fGroupValid = false;
                                    break;
                                case FRETPStorageTypeConstants.frFileCMOSStorageType:

                                    optStorageFile.Checked = true;
                                    lblStorageInfo.Text = "in CMOS";
                                    break;
                                case FRETPStorageTypeConstants.frFileDRAMStorageType:

                                    optStorageFile.Checked = true;
                                    lblStorageInfo.Text = "in DRAM";
                                    break;
                                case FRETPStorageTypeConstants.frShadowStorageType:

                                    optStorageShadow.Checked = true;
                                    lblStorageInfo.Text = string.Empty;
                                    break;
                                case FRETPStorageTypeConstants.frShadowCMOSStorageType:

                                    optStorageShadow.Checked = true;
                                    lblStorageInfo.Text = "in CMOS";
                                    break;
                                case FRETPStorageTypeConstants.frShadowOnDemandStorageType:

                                    optStorageShadOnDe.Checked = true;
                                    lblStorageInfo.Text = string.Empty;
                                    fGroupValid = false;
                                    break;
                                case FRETPStorageTypeConstants.frShadowOnDemandDRAMStorageType:

                                    optStorageShadOnDe.Checked = true;
                                    lblStorageInfo.Text = "in DRAM";
                                    break;
                                case FRETPStorageTypeConstants.frShadowOnDemandCMOSStorageType:

                                    optStorageShadOnDe.Checked = true;
                                    lblStorageInfo.Text = "in CMOS";
                                    break;
                                default:
                                    // An unlisted storage type is shown as its raw value, with no
                                    // radio checked.
                                    lblStorageInfo.Text = "??? - " + mobjTPProgram.StorageType;
                                    break;
                            }
                        }
                        else
                        {
                            optStorageCMOS.Enabled = false;
                            optStorageFile.Enabled = false;
                            optStorageShadow.Enabled = false;
                            optStorageShadOnDe.Enabled = false;
                            lblStorageInfo.Text = "not supported";
                        }
                        if (fGroupValid)
                        {
                            optGroup1.Enabled = true;
                            // Each group checkbox shows the flag read from the TP program's
                            // indexer.
                            optGroup1.Checked = mobjTPProgram[1];
                            optGroup2.Enabled = true;
                            optGroup2.Checked = mobjTPProgram[2];
                            optGroup3.Enabled = true;
                            optGroup3.Checked = mobjTPProgram[3];
                        }
                        else
                        {
                            optGroup1.Enabled = false;
                            optGroup1.Checked = false;
                            optGroup2.Enabled = false;
                            optGroup2.Checked = false;
                            optGroup3.Enabled = false;
                            optGroup3.Checked = false;
                        }

                        //Call UpdateIgnorePause
                        optIgnorePause.Checked = mobjTPProgram.get_IgnorePause(FRETaskIgnoreConstants.frIgnoreCommand);

                        //Call UpdateProtection
                        optWriteProtect.Checked = mobjTPProgram.Protection == FREProtectionConstants.frReadOnlyProtection;
                    }else{
                        // Not a TP program: only the subtype radio is reset, since the TP tab is
                        // hidden for such programs.
                        optNone.Checked = true;
                    }
                }
                catch (System.Exception excep)
                {
                    MessageBox.Show(excep.Message, "UpdateProgAttr");
                }
                // Cleared after both try blocks, even when one of them failed.
                mblnLocalInit = false;
            }
            // Cleared even when no program is open or a read failed, so the timer does not call
            // this again until a new event sets the flag.
            mblnUpdateProgAttr = false;
        }
    }
}
