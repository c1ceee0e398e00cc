/*
 * Tests the pipes window against the connected controller's joint-angle pipe. Records are produced
 * by running RobotConsole's private MoveAbsJ on a worker thread while the UI thread pumps
 * messages, and then they are checked as tree nodes. Private fields such as mobjSelectedPipe,
 * mobjPipes and the event handler fields are read by reflection, and private handlers are called
 * by name. Open creates the message-box catcher in mobjBoxes, and Close disposes of it and asserts
 * that no box came up. So each fact opens through Open after Ui.Connect and ends with Close.
 */
using FRRobot;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace ApiCalviRen.Tests
{
    public class PipesWindowTests
    {
        /// <summary>
        /// Closes the message boxes the window shows at once, so that the test fails instead of
        /// waiting for a click.
        /// </summary>
        private Ui.MessageBoxes mobjBoxes;

        /// <summary>
        /// Opens the pipes window as its menu item does and selects the joint-angle pipe.
        /// </summary>
        private frmPipes Open(frmFRRobotDemo frmMain, out TreeNode objPipeNode)
        {
            // xUnit creates a new instance of the class for each fact, so each fact gets its own
            // catcher.
            mobjBoxes ??= new Ui.MessageBoxes();
            frmMain.Show();
            Ui.Call(frmMain, "mnuPipes_Click");
            frmPipes frm = Ui.Get<frmPipes>(frmMain, "frmPipes");
            TreeView trePipes = Ui.Get<TreeView>(frm, "trePipes");
            // The connected controller offers exactly one pipe, id 1.
            Assert.Equal(new[] { "1" }, trePipes.Nodes.Cast<TreeNode>().Select(n => n.Text));
            objPipeNode = trePipes.Nodes[0];
            // The handler is called with the node directly, so the window takes the pipe as
            // selected.
            Ui.Call(frm, "trePipes_AfterSelect", new TreeViewEventArgs(objPipeNode));
            return frm;
        }

        /// <summary>
        /// Closes the window; no message box came up meanwhile.
        /// </summary>
        private void Close(frmPipes frm)
        {
            frm.Close();
            // The catcher is disposed of before its captions are checked.
            mobjBoxes.Dispose();
            Assert.Empty(mobjBoxes.Captions);
        }

        /// <summary>
        /// Moves the robot as the console's MOVJ does, on another thread, while the window's
        /// messages are pumped; then waits for the last records to arrive.
        /// </summary>
        private static void Movj(params double[] joints)
        {
            MethodInfo move = typeof(RobotConsole).GetMethod("MoveAbsJ", BindingFlags.Instance | BindingFlags.NonPublic);
            // MoveAbsJ gets the joints and their count and runs off the UI thread, because WaitFor
            // pumps the UI thread meanwhile so the window can take records as they arrive.
            Task task = Task.Run(() => move.Invoke(new RobotConsole(), new object[] { joints, joints.Length }));
            Ui.WaitFor(() => task.IsCompleted);
            // The last records can arrive after the move ends, so messages are pumped a while
            // longer.
            Ui.Pump(400);
        }

        private static FRCPipe SelectedPipe(frmPipes frm) => Ui.Get<FRCPipe>(frm, "mobjSelectedPipe");

        /// <summary>
        /// Raises the controller's Register or Unregister for a pipe, as the window's handler gets it.
        /// </summary>
        private static void Raise(frmPipes frm, string handler, FRCPipe objPipe)
        {
            // Each of the two handlers takes only the pipe.
            typeof(frmPipes).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { objPipe });
        }

        private static object Handlers(object source, string eventName)
        {
            // A field-like event keeps its handlers in a private field of the same name, which is
            // null when no handler is attached.
            return source.GetType().GetField(eventName, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(source);
        }

        [Fact]
        public void MonitorsThePipeWhileTheRobotMovesAndShowsTheRecordsFields()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmPipes frm = Open(frmMain, out TreeNode objPipeNode);
            // Before monitoring, only Start is enabled.
            Assert.True(Ui.Get<Button>(frm, "cmdStartMonitor").Enabled);
            Assert.False(Ui.Get<Button>(frm, "cmdStopMonitor").Enabled);
            Assert.Equal("JOINT_ANGLE_T", Ui.Get<TextBox>(frm, "txtPipeTypeName").Text);

            Ui.Call(frm, "cmdStartMonitor_Click");
            Assert.True(Ui.Get<Button>(frm, "cmdStopMonitor").Enabled);
            Movj(10, 20, 30, 40, 50, 60);
            string[] items = objPipeNode.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
            Assert.True(items.Length > 1);
            // Record nodes are numbered from 1 in order of arrival, each with the same bracketed
            // suffix.
            Assert.Equal(Enumerable.Range(1, items.Length).Select(i => i + "[Afov]"), items);

            // The last record, written on arrival, holds the target.
            TreeNode objItem = objPipeNode.LastNode;
            // Expanding a record node fills in its fields.
            Ui.Call(frm, "trePipes_AfterExpand", new TreeViewEventArgs(objItem));
            Assert.Equal(new[] { "SEQ_NO", "GROUP_NUM", "JOINTS" }, objItem.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Ui.Call(frm, "trePipes_AfterSelect", new TreeViewEventArgs(objItem.Nodes[2]));
            Assert.Equal("JOINT_ANGLE.JOINTS", Ui.Get<TextBox>(frm, "txtFullName").Text);
            Assert.Equal("JOINTPOS", Ui.Get<TextBox>(frm, "txtTypeName").Text);
            // The Cartesian view labels the values X to R, shows the configuration, and hides the
            // seventh label for this six-axis record.
            Assert.Equal("X: 10.00", Ui.Get<Label>(frm, "lblPosn_0").Text);
            Assert.Equal("R: 60.00", Ui.Get<Label>(frm, "lblPosn_5").Text);
            Assert.True(Ui.Get<Label>(frm, "lblConfig").Visible);
            Assert.False(Ui.Get<Label>(frm, "lblPosn_6").Visible);
            Assert.False(Ui.Get<Label>(frm, "lblPosnIsUninit").Visible);
            // The joint view labels the values 1 to 6 and hides the configuration.
            Ui.Get<RadioButton>(frm, "optJoint").Checked = true;
            Assert.Equal("1: 10.00", Ui.Get<Label>(frm, "lblPosn_0").Text);
            Assert.Equal("6: 60.00", Ui.Get<Label>(frm, "lblPosn_5").Text);
            Assert.False(Ui.Get<Label>(frm, "lblConfig").Visible);

            Ui.Call(frm, "trePipes_AfterSelect", new TreeViewEventArgs(objItem.Nodes[0]));
            // SEQ_NO of the last record equals the number of records, since numbering starts at 1.
            Assert.Equal(items.Length.ToString(), Ui.Get<TextBox>(frm, "txtValue").Text);
            Ui.Get<CheckBox>(frm, "chkHexValue").Checked = true;
            // The hex view prints base 16 in lower case, so 12 records would show "c".
            Assert.Equal(Convert.ToString(items.Length, 16), Ui.Get<TextBox>(frm, "txtValue").Text);

            // After a Flush the next record says so; after Stop no more come.
            Ui.Call(frm, "cmdFlush_Click");
            Movj(0, 0, 0, 0, 0, 0);
            // The first record after the Flush is appended as number items.Length + 1, with a
            // different suffix.
            Assert.Equal(items.Length + 1 + "[aFov]", objPipeNode.Nodes[items.Length].Text);
            Ui.Call(frm, "cmdStopMonitor_Click");
            Assert.False(SelectedPipe(frm).IsMonitoring);
            // After Stop the pipe no longer monitors, so moving adds no nodes.
            int vlngCount = objPipeNode.Nodes.Count;
            Movj(10, 10, 10, 10, 10, 10);
            Assert.Equal(vlngCount, objPipeNode.Nodes.Count);
            // Clear removes all records and then disables itself.
            Ui.Call(frm, "cmdClear_Click");
            Assert.Empty(objPipeNode.Nodes);
            Assert.False(Ui.Get<Button>(frm, "cmdClear").Enabled);
            Close(frm);
        }

        [Fact]
        public void ClosingWhileMonitoredDetachesAndTheReopenedWindowGoesOnReceiving()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmPipes frm = Open(frmMain, out TreeNode objPipeNode);
            Ui.Call(frm, "cmdStartMonitor_Click");
            FRCPipe objPipe = SelectedPipe(frm);
            FRCPipes objPipes = Ui.Get<FRCPipes>(frm, "mobjPipes");
            // While monitoring, the window is subscribed to the pipe's Receive and to the pipe
            // list's Register.
            Assert.NotNull(Handlers(objPipe, "Receive"));
            Assert.NotNull(Handlers(objPipes, "Register"));
            // Closing removes all three subscriptions and empties the window's monitored set, but
            // the pipe keeps monitoring through later moves.
            frm.Close();
            Assert.Null(Handlers(objPipe, "Receive"));
            Assert.Null(Handlers(objPipes, "Register"));
            Assert.Null(Handlers(objPipes, "Unregister"));
            Assert.Empty(Ui.Get<OrderedDictionary>(frm, "mobjMonitoredPipes"));
            Movj(20, 20, 20, 20, 20, 20);
            Assert.True(objPipe.IsMonitoring);

            // The reopened window is a new instance, which finds the pipe still monitoring: its
            // node has image 3 and Start is disabled.
            frmPipes frmAgain = Open(frmMain, out TreeNode objPipeNodeAgain);
            Assert.NotSame(frm, frmAgain);
            Assert.Equal(3, objPipeNodeAgain.ImageIndex);
            Assert.False(Ui.Get<Button>(frmAgain, "cmdStartMonitor").Enabled);
            // The new window receives records without Start being clicked again; Stop is clicked
            // before closing.
            Movj(0, 0, 0, 0, 0, 0);
            Assert.NotEmpty(objPipeNodeAgain.Nodes);
            Ui.Call(frmAgain, "cmdStopMonitor_Click");
            Close(frmAgain);
        }

        [Fact]
        public void APipeWithRecordsThatUnregistersKeepsThemAndPipesAfterItComeAndGo()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmPipes frm = Open(frmMain, out _);
            TreeView trePipes = Ui.Get<TreeView>(frm, "trePipes");
            Ui.Call(frm, "cmdStartMonitor_Click");
            Movj(10, 10, 10, 10, 10, 10);
            Ui.Call(frm, "cmdStopMonitor_Click");

            // A second pipe of the controller, KAREL pipe 1 (id 7).
            FRCPipe objPipe = SelectedPipe(frm);
            // The id is an enum of the library's, so its type is found by reflection and 7 is
            // turned into that type.
            Type idType = typeof(FRCPipe).GetProperty("Id").PropertyType;
            // The pipe's nonpublic constructor takes the robot and the id.
            var objKarelPipe = (FRCPipe)Activator.CreateInstance(objPipe.GetType(), BindingFlags.Instance | BindingFlags.NonPublic, null,
                new[] { FRRobotDemo.gobjRobot, Enum.ToObject(idType, 7) }, null);
            Raise(frm, "mobjPipes_Unregister", objPipe);
            Raise(frm, "mobjPipes_Register", objKarelPipe);
            // Pipe 1 has records, so after Unregister its node stays, renamed "1-UnReg"; the newly
            // registered pipe is added after it.
            Assert.Equal(new[] { "1-UnReg", "7" }, trePipes.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Raise(frm, "mobjPipes_Unregister", objKarelPipe);
            // Pipe 7 has no records, so its Unregister removes the node entirely.
            Assert.Equal(new[] { "1-UnReg" }, trePipes.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Close(frm);
        }

        [Fact]
        public void TheFilterKeepsOrDropsRecordsAndAutoStopStopsAfterTheCount()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmPipes frm = Open(frmMain, out TreeNode objPipeNode);
            Ui.Get<TextBox>(frm, "txtFilterFieldName").Text = "GROUP_NUM";
            Ui.Get<TextBox>(frm, "txtFilterFieldValue").Text = "1";
            ComboBox cboOperand = Ui.Get<ComboBox>(frm, "cboOperand");
            Assert.Equal(new[] { "=", "<>", "<", ">" }, cboOperand.Items.Cast<string>());
            // With "<>" 1 every record of this move is dropped, and "=" then keeps the next move's
            // records, without monitoring being restarted.
            cboOperand.SelectedIndex = 1;
            Ui.Call(frm, "cmdStartMonitor_Click");
            Movj(30, 30, 30, 30, 30, 30);
            Assert.Empty(objPipeNode.Nodes);
            cboOperand.SelectedIndex = 0;
            Movj(0, 0, 0, 0, 0, 0);
            Assert.NotEmpty(objPipeNode.Nodes);

            int vlngCount = objPipeNode.Nodes.Count;
            // An empty field name turns the filter off.
            Ui.Get<TextBox>(frm, "txtFilterFieldName").Text = "";
            Ui.Get<CheckBox>(frm, "chkAutoStop").Checked = true;
            Ui.Get<TextBox>(frm, "txtEventCount").Text = "3";
            Movj(300, 300, 300, 0, 0, 0);
            // With auto stop at 3, exactly three more records are added, the count box is counted
            // down to 0, and the pipe stops monitoring.
            Assert.Equal(vlngCount + 3, objPipeNode.Nodes.Count);
            Assert.Equal("0", Ui.Get<TextBox>(frm, "txtEventCount").Text);
            Assert.False(SelectedPipe(frm).IsMonitoring);
            Close(frm);
        }
    }
}
