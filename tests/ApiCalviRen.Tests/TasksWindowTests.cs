using FRRobot;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ApiCalviRen.Tests
{
    /// <summary>
    /// The tasks window, opened from the main window's menu, on tasks started by running TP
    /// programs on the stand-in controller.
    /// </summary>
    public class TasksWindowTests
    {
        /// <summary>
        /// Opens the window from the main window's menu; GUI has shown the main window.
        /// </summary>
        private static frmTasks Open(frmFRRobotDemo frmMain)
        {
            frmMain.Show();
            Ui.Call(frmMain, "mnuTasks_Click");
            return Ui.Get<frmTasks>(frmMain, "frmTasks");
        }

        /// <summary>
        /// Runs a TP program as RUNPROG does. The library's interfaces do not cross assemblies, so
        /// the tests reach the controller's objects through reflection.
        /// </summary>
        private static void Run(string name)
        {
            object programs = Read(FRRobotDemo.gobjRobot, "Programs");
            object program = programs.GetType().GetProperty("Item").GetValue(programs, new object[] { name, null, null, null });
            program.GetType().GetMethod("Run").Invoke(program, new object[] { -1, 0, 0 });
        }

        private static object[] Tasks(frmTasks frm)
        {
            return Ui.Get<IEnumerable>(frm, "mobjTasks").Cast<object>().ToArray();
        }

        private static object Read(object obj, string property)
        {
            return obj.GetType().GetProperty(property).GetValue(obj);
        }

        private static void WaitRunning(frmTasks frm, int count)
        {
            Ui.WaitFor(() => Tasks(frm).Count(t => (FRETaskStatusConstants)Read(t, "Status") == FRETaskStatusConstants.frStatusRunning) == count);
        }

        private static string Text(frmTasks frm, string field)
        {
            return Ui.Get<Control>(frm, field).Text;
        }

        /// <summary>
        /// Runs the action while closing every message box it shows; returns their captions.
        /// </summary>
        private static List<string> Boxes(Action action) => Ui.Boxes(action).Captions;

        [Fact]
        public void ListsAPausesAndContinuesTheRunningTask()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmTasks frm = null;
            List<string> boxes = Boxes(() =>
            {
                frm = Open(frmMain);
                Assert.Same(frmMain, frm.MdiParent);
                Assert.Same(frm, Open(frmMain));
                ListBox lstTasks = Ui.Get<ListBox>(frm, "lstTasks");
                Assert.Empty(lstTasks.Items);

                // The status panel follows the controller's Change events.
                Run("PICKPART");
                Ui.WaitFor(() => Text(frm, "txtStatusStatus") == Ui.Text("IDS_TASK_RUNNING"));
                Assert.Equal("PICKPART", Text(frm, "txtStatusName"));

                Ui.Call(frm, "cmdRefresh_Click");
                Assert.Equal(new object[] { "PICKPART" }, lstTasks.Items.Cast<object>());
                Assert.Equal(0, lstTasks.SelectedIndex);
                Assert.Equal("PICKPART", Text(frm, "txtName"));
                Assert.Equal(Ui.Text("IDS_TASK_RUNNING"), Text(frm, "txtStatus"));
                Assert.Equal("PICKPART", Text(frm, "txtCurProgram"));
                Assert.Equal("PICKPART", Text(frm, "txtTopProgram"));
                Assert.Equal(Ui.Text("IDS_TP_PROGRAM"), Text(frm, "txtProgramType"));
                Assert.Equal(Read(Tasks(frm).Single(), "TaskNum").ToString(), Text(frm, "txtTaskNum"));
                Assert.Equal("50", Text(frm, "txtPriority"));

                Ui.Call(frm, "cmdPause_Click");
                Ui.WaitFor(() => Text(frm, "txtStatusStatus") == Ui.Text("IDS_TASK_PAUSED"));
                string line = Read(Tasks(frm).Single(), "CurLine").ToString();
                Assert.Equal(line, Text(frm, "txtLineNumContinue"));
                // The delayed refresh reloads the selected task.
                Ui.WaitFor(() => Text(frm, "txtStatus") == Ui.Text("IDS_TASK_PAUSED"));
                Assert.Equal(line, Text(frm, "txtCurLine"));

                // Backwards, the task goes back to line 1 and ends before it.
                Ui.Get<ComboBox>(frm, "cboDirection").SelectedIndex = 1;
                Ui.Call(frm, "cmdContinue_Click");
                Ui.WaitFor(() => Text(frm, "txtStatusStatus") == Ui.Text("IDS_TASK_ABORTED"));
                Assert.Equal("0", Text(frm, "txtStatusLine"));
                Ui.WaitFor(() => Tasks(frm).Length == 0);
                Ui.Call(frm, "cmdRefresh_Click");
                Assert.Empty(lstTasks.Items);

                // A closed window is not reused.
                frm.Close();
                frmTasks frmAgain = Open(frmMain);
                Assert.NotSame(frm, frmAgain);
                frmAgain.Close();
            });
            Assert.Empty(boxes);
        }

        [Fact]
        public void ChangesWrittenToThePausedTaskReadBackAfterRefresh()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            List<string> boxes = Boxes(() =>
            {
                frmTasks frm = Open(frmMain);
                Run("PICKPART");
                WaitRunning(frm, 1);
                Ui.Call(frm, "cmdRefresh_Click");
                Ui.Call(frm, "cmdPause_Click");
                // Edits are written once the delayed refresh after the pause has reloaded the task.
                Ui.WaitFor(() => Text(frm, "txtStatus") == Ui.Text("IDS_TASK_PAUSED") && !Ui.Get<bool>(frm, "mblnRefresh"));

                Ui.Get<TextBox>(frm, "txtPriority").Text = "75";
                Ui.Get<TextBox>(frm, "txtTraceLength").Text = "20";
                Ui.Get<CheckBox>(frm, "chkTraceEnable").CheckState = CheckState.Checked;
                // Ignore Pause "Any" sets every condition; Ignore Abort "Command" only that one.
                Ui.Get<CheckBox>(frm, "chkIgnorePause").CheckState = CheckState.Checked;
                Ui.Get<ComboBox>(frm, "cboIgnoreAbort").SelectedIndex = 2;
                Ui.Get<CheckBox>(frm, "chkIgnoreAbort").CheckState = CheckState.Checked;
                // A priority that is not a number is reported and the task keeps its value.
                Ui.Get<TextBox>(frm, "txtPriority").Text = "x";

                // A new window reads the task afresh.
                frm.Close();
                frm = Open(frmMain);
                Assert.Equal("75", Text(frm, "txtPriority"));
                Assert.Equal("20", Text(frm, "txtTraceLength"));
                Assert.True(Ui.Get<CheckBox>(frm, "chkTraceEnable").Checked);
                Ui.Get<ComboBox>(frm, "cboIgnorePause").SelectedIndex = 5;
                Ui.Get<ComboBox>(frm, "cboIgnoreAbort").SelectedIndex = 1;
                // The last hold condition is a valid selection too.
                Ui.Get<ComboBox>(frm, "cboHoldCondition").SelectedIndex = 22;
                Ui.Call(frm, "cmdRefresh_Click");
                Assert.True(Ui.Get<CheckBox>(frm, "chkIgnorePause").Checked);
                Assert.False(Ui.Get<CheckBox>(frm, "chkIgnoreAbort").Checked);
                Ui.Get<ComboBox>(frm, "cboIgnoreAbort").SelectedIndex = 2;
                Ui.Call(frm, "cmdRefresh_Click");
                Assert.True(Ui.Get<CheckBox>(frm, "chkIgnoreAbort").Checked);

                Ui.Call(frm, "cmdAbort_Click");
                Ui.WaitFor(() => Tasks(frm).Length == 0);
                frm.Close();
            });
            Assert.Equal(new[] { "Tasks - Unexpected error @ txtPriority_TextChanged" }, boxes);
        }

        [Fact]
        public void PauseAllAndAbortAllActOnEveryTask()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            List<string> boxes = Boxes(() =>
            {
                frmTasks frm = Open(frmMain);
                Run("PICKPART");
                Run("HOMEPOS");
                WaitRunning(frm, 2);
                Ui.Call(frm, "cmdRefresh_Click");
                Assert.Equal(2, Ui.Get<ListBox>(frm, "lstTasks").Items.Count);

                // Pause All pauses the tasks still running, one already paused among them.
                Ui.Call(frm, "cmdPause_Click");
                Ui.Call(frm, "cmdPauseAll_Click");
                Assert.All(Tasks(frm), t => Assert.Equal(FRETaskStatusConstants.frStatusPaused, Read(t, "Status")));

                Ui.Call(frm, "cmdAbortAll_Click");
                Ui.WaitFor(() => Tasks(frm).Length == 0);
                Ui.WaitFor(() => Text(frm, "txtStatusStatus") == Ui.Text("IDS_TASK_ABORTED"));
                frm.Close();
            });
            Assert.Empty(boxes);
        }
    }
}
