/*
 * Drives the independent-positions window and its modal edit dialog inside the test process,
 * calling their private click handlers by name through Ui and reading their controls.
 * FRRobotDemo.gobjIndPositions is a static list that the window fills; Open clears it so that each
 * fact starts without positions and can index it from 0. Because the edit dialog is modal,
 * InDialog arms a WinForms timer before opening the dialog, and its ticks run inside the dialog's
 * message loop to find the dialog and act on it. A fact connects first, then opens the window,
 * creates positions, selects one by its comment and then edits or moves it.
 */
using FRRobot;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ApiCalviRen.Tests
{
    public class IndependentPosWindowTests
    {
        /// <summary>
        /// Opens the window as the main window's menu does.
        /// </summary>
        private static frmIndependentPos Open(frmFRRobotDemo frmMain)
        {
            // The list is static, so positions from an earlier fact would otherwise still be in
            // it.
            FRRobotDemo.gobjIndPositions.Clear();
            frmMain.Show();
            Ui.Call(frmMain, "mnuIndependentPos_Click");
            var frm = Ui.Get<frmIndependentPos>(frmMain, "frmIndependentPos");
            Assert.True(frm.Visible);
            return frm;
        }

        /// <summary>
        /// Runs open, which shows the modal edit dialog; act runs inside the dialog once it shows,
        /// and the dialog is closed afterwards in any case.
        /// </summary>
        private static void InDialog(Action open, Action<frmEditPosition> act)
        {
            Exception failure = null;
            bool shown = false;
            // This is the System.Windows.Forms timer, so its ticks run on the UI thread while
            // open() is blocked in the dialog's modal loop.
            var timer = new Timer { Interval = 20 };
            timer.Tick += (s, e) =>
            {
                // A dialog that exists but is not yet visible is skipped, and a later tick finds
                // it.
                frmEditPosition dlg = Application.OpenForms.OfType<frmEditPosition>().FirstOrDefault(f => f.Visible);
                if (dlg == null)
                    return;
                // The timer is stopped before act runs, so act runs only once even if it pumps
                // messages itself.
                timer.Stop();
                shown = true;
                // A failure in act is kept rather than thrown inside the tick, so the dialog is
                // still closed and open() returns; it is rethrown after that.
                try { act(dlg); }
                catch (Exception ex) { failure = ex; }
                // When act has already ended the dialog with OK or Cancel, it is not closed a
                // second time.
                if (dlg.Visible)
                    dlg.Close();
            };
            timer.Start();
            open();
            // This also covers the case where open() returned without showing the dialog, so the
            // timer does not keep ticking.
            timer.Stop();
            Assert.True(shown, "the dialog did not open");
            if (failure != null)
                throw failure;
        }

        private static void Edit(frmIndependentPos frm, Action<frmEditPosition> act) => InDialog(() => Ui.Call(frm, "cmdEdit_Click"), act);

        private static void Enter(frmEditPosition dlg, params double[] values)
        {
            // The values fill txtValue_0 onward in order. The test values are whole numbers, so
            // ToString gives no decimal separator in any culture.
            for (int i = 0; i < values.Length; i++)
                Ui.Get<TextBox>(dlg, "txtValue_" + i).Text = values[i].ToString();
        }

        private static string[] Shown(frmEditPosition dlg, string prefix) =>
            Enumerable.Range(0, 9).Select(i => Ui.Get<Control>(dlg, prefix + i)).Where(c => c.Visible).Select(c => c.Text).ToArray();

        /// <summary>
        /// The values the edit dialog shows for the selected position's chosen group.
        /// </summary>
        private static string[] Values(frmIndependentPos frm)
        {
            string[] values = null;
            // The dialog is cancelled after reading, so looking at the values changes nothing.
            Edit(frm, dlg => { values = Shown(dlg, "txtValue_"); Ui.Call(dlg, "cmdCancel_Click"); });
            return values;
        }

        private static void Select(frmIndependentPos frm, string comment)
        {
            ListBox lst = Ui.Get<ListBox>(frm, "lstIndPositions");
            // A comment that is not in the list gives index -1, which clears the selection.
            lst.SelectedIndex = lst.Items.IndexOf(comment);
        }

        [Fact]
        public void CreatesEditsMovesRecordsCopiesAndRemovesPositions()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmIndependentPos frm = Open(frmMain);
            ListBox lst = Ui.Get<ListBox>(frm, "lstIndPositions");
            // With the controller's default settings only group 1's mask box is enabled; the
            // two-group fact below enables the next one.
            Assert.True(Ui.Get<CheckBox>(frm, "chkGroupBitMask_0").Enabled);
            Assert.False(Ui.Get<CheckBox>(frm, "chkGroupBitMask_1").Enabled);
            Ui.Get<CheckBox>(frm, "chkGroupBitMask_0").Checked = true;
            Ui.Call(frm, "cmdCreate_Click");
            // After the first create, the comment box already offers the name for the next
            // position.
            Assert.Equal("Point 2", Ui.Get<TextBox>(frm, "txtComment").Text);
            Ui.Call(frm, "cmdCreate_Click");
            Assert.Equal(new[] { "Point 1", "Point 2" }, lst.Items.Cast<string>());
            // The positions are taken in the same order as the list box shows them.
            FRCIndPosition p1 = FRRobotDemo.gobjIndPositions[0], p2 = FRRobotDemo.gobjIndPositions[1];

            // Joint values typed and OK store the position; the XyzWpr view shows the same place.
            Select(frm, "Point 1");
            Assert.Equal(new[] { "1" }, Ui.Get<ComboBox>(frm, "cboGroupToEdit").Items.Cast<string>());
            Edit(frm, dlg =>
            {
                Assert.Equal(new[] { "J1", "J2", "J3", "J4", "J5", "J6" }, Shown(dlg, "lblValue_"));
                Enter(dlg, 100, 200, 300, 10, 20, 30);
                Ui.Call(dlg, "cmdOK_Click");
            });
            Assert.True(p1.IsInitialized);
            Edit(frm, dlg =>
            {
                Ui.Get<ComboBox>(dlg, "cboType").SelectedIndex = 1;
                Assert.Equal(new[] { "X", "Y", "Z", "W", "P", "R" }, Shown(dlg, "lblValue_"));
                Assert.Equal(new[] { "100", "200", "300", "10", "20", "30" }, Shown(dlg, "txtValue_"));
                Assert.True(Ui.Get<TextBox>(dlg, "txtConfig").Visible);
                Ui.Call(dlg, "cmdCancel_Click");
            });

            // Before the move, Point 1 is initialized and reachable but not at the robot's current
            // position.
            Ui.Call(frm, "cmdCheckStatus_Click");
            Assert.True(Ui.Get<CheckBox>(frm, "chkIsInitialized").Checked);
            Assert.True(Ui.Get<CheckBox>(frm, "chkReachable").Checked);
            Assert.False(Ui.Get<CheckBox>(frm, "chkAtCurPos").Checked);
            Ui.Call(frm, "cmdmoveto_Click");
            // The move ends after the handler returns, so the check waits for it.
            Ui.WaitFor(() => p1.IsAtCurPosition);
            Ui.Call(frm, "cmdCheckStatus_Click");
            Assert.True(Ui.Get<CheckBox>(frm, "chkAtCurPos").Checked);

            Select(frm, "Point 2");
            // Record stores the robot's current place, which is Point 1's after the move, so Point
            // 2 is at the current position at once.
            Ui.Call(frm, "cmdRecord_Click");
            Assert.True(p2.IsAtCurPosition);
            Ui.Call(frm, "cmdUninit_Click");
            Assert.False(p2.IsInitialized);
            Select(frm, "Point 1");
            Ui.Call(frm, "cmdSetAsCopySource_Click");
            Select(frm, "Point 2");
            Ui.Call(frm, "cmdCopyFromSource_Click");
            // Copying from Point 1, set as the source, gives the uninitialized Point 2 Point 1's
            // joint values again.
            Assert.Equal(new[] { "100", "200", "300", "10", "20", "30" }, Values(frm));

            ListBox lstEvents = Ui.Get<ListBox>(frmMain, "lstEvents");
            // Change events reach the main window's log later than the handler calls, so this
            // waits for both kinds.
            Ui.WaitFor(() => lstEvents.Items.Cast<string>().Any(l => l.EndsWith("IndPosition_Change Event, Group = 1"))
                && lstEvents.Items.Cast<string>().Any(l => l.EndsWith("IndGroupPosition_Change Event")));

            // Point 2 is removed; Point 1 stays selected, and the global list still holds the same
            // object.
            Ui.Call(frm, "cmdRemove_Click");
            Assert.Equal(new[] { "Point 1" }, lst.Items.Cast<string>());
            Assert.Equal(0, lst.SelectedIndex);
            Assert.Same(p1, Assert.Single(FRRobotDemo.gobjIndPositions));
            frm.Close();
        }

        [Fact]
        public void AfterRemoveTheOneAboveIsEditedAndLogsEachChangeOnce()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmIndependentPos frm = Open(frmMain);
            for (int i = 0; i < 3; i++)
                Ui.Call(frm, "cmdCreate_Click");
            Select(frm, "Point 2");
            Ui.Call(frm, "cmdRemove_Click");
            // Removing the middle one of three positions selects the one above it.
            Assert.Equal("Point 1", Ui.Get<ListBox>(frm, "lstIndPositions").SelectedItem);
            // Reselecting must not attach the handlers a second time.
            Select(frm, "Point 3");
            Select(frm, "Point 1");
            ListBox lstEvents = Ui.Get<ListBox>(frmMain, "lstEvents");
            // Pending messages are handled before counting, so earlier log entries are not counted
            // in the difference.
            Ui.Pump();
            int before = lstEvents.Items.Count;
            Edit(frm, dlg => { Enter(dlg, 1, 2, 3, 4, 5, 6); Ui.Call(dlg, "cmdOK_Click"); });
            Ui.Pump(300);
            // One OK adds exactly two log entries; a second subscription to the same events would
            // double that.
            Assert.Equal(2, lstEvents.Items.Count - before);

            // Closed, the window no longer logs the position's changes.
            frm.Close();
            // After Close, changing the position adds no entries, which shows the window's
            // handlers are gone.
            FRRobotDemo.gobjIndPositions[0].Uninitialize();
            Ui.Pump(300);
            Assert.Equal(2, lstEvents.Items.Count - before);
        }

        [Fact]
        public void MaskAndGroupChoiceSelectTheGroupThatIsEdited()
        {
            // Ui.Connect returns the controller's folder. A settings file giving two groups is
            // written there, and then the main window connects again, after which group 2's mask
            // box is enabled.
            string folder = Ui.Connect(out frmFRRobotDemo frmMain);
            File.WriteAllText(Path.Combine(folder, "settings.txt"), "Groups: 2\n");
            frmMain.InitiateConnection();
            frmIndependentPos frm = Open(frmMain);
            Assert.True(Ui.Get<CheckBox>(frm, "chkGroupBitMask_1").Enabled);
            Assert.False(Ui.Get<CheckBox>(frm, "chkGroupBitMask_2").Enabled);
            Ui.Get<CheckBox>(frm, "chkGroupBitMask_1").Checked = true;
            // Only group 2's bit (index 1) is set, so the new position has just group 2 to edit.
            Ui.Call(frm, "cmdCreate_Click");
            Assert.Equal(new[] { "2" }, Ui.Get<ComboBox>(frm, "cboGroupToEdit").Items.Cast<string>());
            // Bit 1 stays checked, so this position has groups 1 and 2.
            Ui.Get<CheckBox>(frm, "chkGroupBitMask_0").Checked = true;
            Ui.Call(frm, "cmdCreate_Click");
            ComboBox cbo = Ui.Get<ComboBox>(frm, "cboGroupToEdit");
            Assert.Equal(new[] { "1", "2" }, cbo.Items.Cast<string>());
            cbo.SelectedIndex = 1;
            // Group 2 is edited through the second combo entry; group 1 then still shows zeros.
            Edit(frm, dlg => { Enter(dlg, 5, 5, 5, 5, 5, 5); Ui.Call(dlg, "cmdOK_Click"); });
            Assert.Equal(new[] { "5", "5", "5", "5", "5", "5" }, Values(frm));
            cbo.SelectedIndex = 0;
            Assert.Equal(new[] { "0", "0", "0", "0", "0", "0" }, Values(frm));
            frm.Close();
        }

        [Fact]
        public void OkWritesATPPositionAndLeavesStoringToItsCallersUpdate()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            object robot = FRRobotDemo.gobjRobot;
            // The robot's program list, PICKPART and its position "1" are reached by reflection.
            // The indexers get nulls for their further arguments.
            object programs = robot.GetType().GetProperty("Programs").GetValue(robot);
            object tp = programs.GetType().GetProperty("Item").GetValue(programs, new object[] { "PICKPART", null, null, null });
            object positions = tp.GetType().GetProperty("Positions").GetValue(tp);
            var pos = (FRCTPPosition)positions.GetType().GetProperty("Item").GetValue(positions, new object[] { "1", null });
            // The dialog is used on its own here, through EditTP, without the positions window.
            var frm = new frmEditPosition();
            string[] shown = null;
            InDialog(() => frm.EditTP(pos, 1), dlg =>
            {
                shown = Shown(dlg, "txtValue_");
                Ui.Get<ComboBox>(dlg, "cboType").SelectedIndex = 1;
                Enter(dlg, 1, 2, 3, 4, 5, 6);
                Ui.Call(dlg, "cmdOK_Click");
            });
            // Before editing, the dialog shows P[1]'s stored joints.
            Assert.Equal(new[] { "100", "200", "300", "0", "90", "0" }, shown);
            // The edited values and representation are in the position, not yet stored.
            InDialog(() => frm.EditTP(pos, 1), dlg => shown = Shown(dlg, "lblValue_").Concat(Shown(dlg, "txtValue_")).ToArray());
            Assert.Equal(new[] { "X", "Y", "Z", "W", "P", "R", "1", "2", "3", "4", "5", "6" }, shown);
            // After Refresh the dialog shows the stored values again, so OK changed only the
            // position object and stored nothing.
            pos.Refresh();
            InDialog(() => frm.EditTP(pos, 1), dlg => shown = Shown(dlg, "txtValue_"));
            Assert.Equal(new[] { "100", "200", "300", "0", "90", "0" }, shown);
        }
    }
}
