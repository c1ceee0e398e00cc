using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ApiCalviRen.Tests
{
    public class ProgramsWindowTests
    {
        /// <summary>
        /// Connects, opens the window as the Programs menu item does and returns it with the
        /// main window's event log.
        /// </summary>
        private static frmPrograms Open(out ListBox lstEvents, out string folder)
        {
            folder = Ui.Connect(out frmFRRobotDemo frmMain);
            frmMain.Show();
            Ui.Call(frmMain, "mnuPrograms_Click");
            lstEvents = Ui.Get<ListBox>(frmMain, "lstEvents");
            return Ui.Get<frmPrograms>(frmMain, "frmPrograms");
        }

        /// <summary>
        /// Runs the action, answering each message box it shows and handing any other dialog to
        /// Dialog; returns the messages' texts.
        /// </summary>
        private static List<string> Messages(Action action, Action<Form> Dialog = null) => Ui.Boxes(action, Dialog).Texts;

        private static void SetInputBox(frmPrograms frm, Func<string, string> answer)
        {
            typeof(frmPrograms).GetField("InputBox", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(frm, answer);
        }

        /// <summary>
        /// A property of a controller object; the tests reach the stand-in through reflection.
        /// </summary>
        private static object P(object o, string name) => o.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);

        private static bool Logged(ListBox lstEvents, string text) => lstEvents.Items.Cast<string>().Any(l => l.Contains(text));

        private static void Pick(frmPrograms frm, string name)
        {
            ListBox lst = Ui.Get<ListBox>(frm, "lstPrograms");
            lst.SelectedIndex = lst.Items.IndexOf(name);
        }

        [Fact]
        public void ShowsAProgramChangesItAndRunsItFromALineWithVerify()
        {
            frmPrograms frm = Open(out ListBox lstEvents, out string folder);
            ListBox lst = Ui.Get<ListBox>(frm, "lstPrograms");
            Assert.Equal(new[] { "CELLDATA", "COUNTER", "HOMEPOS", "PICKPART" }, lst.Items.Cast<string>().OrderBy(n => n));
            Assert.Equal(P(P(FRRobotDemo.gobjRobot, "Programs"), "Selected"), lst.Text);

            Pick(frm, "PICKPART");
            Assert.Equal("PICKPART", Ui.Get<TextBox>(frm, "txtTPPName").Text);
            Assert.Equal("Pick a part", Ui.Get<TextBox>(frm, "txtComment").Text);
            Assert.True(Ui.Get<RadioButton>(frm, "optStorageCMOS").Checked);
            Assert.True(Ui.Get<CheckBox>(frm, "optGroup1").Checked);
            Assert.False(Ui.Get<GroupBox>(frm, "fraKarel").Visible);

            // A comment sent with Enter reaches the controller, its events are logged, and Save
            // writes it.
            Ui.Get<TextBox>(frm, "txtComment").Text = "Pick two parts";
            Ui.Call(frm, "txtComment_KeyPress", new KeyPressEventArgs('\r'));
            Ui.WaitFor(() => Logged(lstEvents, "AttrChange Event on Programs: PICKPART, Attr: Comment")
                && Logged(lstEvents, "AttrChange Event on Program: PICKPART, Attr: Comment"));
            Assert.Empty(Messages(() => Ui.Call(frm, "cmdSaveProgram_Click")));
            string file = Assert.Single(Directory.GetFiles(folder), f => Path.GetFileName(f).StartsWith("PICKPART"));
            Assert.Contains("Comment: Pick two parts", File.ReadAllLines(file));

            // The positions tab lists the positions; Moveto moves the robot there and the
            // button comes back marked as at the position.
            Ui.Get<TabControl>(frm, "tabProgram").SelectedIndex = 1;
            TreeView tree = Ui.Get<TreeView>(frm, "treeTPPos");
            Assert.Equal(new[] { "[1:Approach]", "[2:Pick]", "[3]" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            tree.SelectedNode = tree.Nodes[2];
            Ui.Call(frm, "cmdTPPosMoveto_Click");
            Button cmdMoveto = Ui.Get<Button>(frm, "cmdTPPosMoveto");
            Assert.Equal("Moving", cmdMoveto.Text);
            Ui.WaitFor(() => cmdMoveto.Text == "@Pos");
            Assert.Equal("[3] @", tree.Nodes[2].Text);
            Assert.Same(tree.Nodes[2], tree.SelectedNode);
            // Another position picked during a move leaves Moveto waiting for the one it moves to.
            tree.SelectedNode = tree.Nodes[0];
            Ui.Call(frm, "cmdTPPosMoveto_Click");
            tree.SelectedNode = tree.Nodes[1];
            Ui.WaitFor(() => tree.Nodes[0].Text == "[1:Approach] @");

            // Run from line 2 with Verify: the task is seen and the robot goes through P[2] to
            // P[3].
            Ui.Get<TextBox>(frm, "txtCurLine").Text = "2";
            List<string> texts = Messages(() => Ui.Call(frm, "cmdRun_Click"));
            Assert.Equal(new[] { Ui.Text("IDS_PROGRAM_RUN") }, texts);
            object task = Ui.Get<object>(frm, "mobjRunTask");
            Assert.Equal("PICKPART", P(task, "Name"));
            Assert.Equal(2, P(task, "CurLine"));
            Ui.WaitFor(() => !((IEnumerable)P(FRRobotDemo.gobjRobot, "Tasks")).Cast<object>().Any());
            Ui.Call(frm, "UpdatePosList");
            Assert.Equal(new[] { "[1:Approach]", "[2:Pick]", "[3] @" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void PositionsNeedReadOnlyUncheckedAndExpandToTheirOwnGroups()
        {
            frmPrograms frm = Open(out ListBox lstEvents, out _);
            Pick(frm, "HOMEPOS");
            Ui.Get<TabControl>(frm, "tabProgram").SelectedIndex = 1;
            TreeView tree = Ui.Get<TreeView>(frm, "treeTPPos");
            tree.Nodes[0].Expand();
            tree.Nodes[1].Expand();
            Assert.Equal("G1 [Joint] = R", tree.Nodes[0].Nodes[0].Text);
            Assert.Equal("G1 = *", tree.Nodes[1].Nodes[0].Text);

            tree.SelectedNode = tree.Nodes[1].Nodes[0];
            Assert.Equal(new[] { "Uncheck Read Only Reference", Ui.Text("IDS_UNCHECK_READONLY") },
                Messages(() => { Ui.Call(frm, "cmdTPPosEdit_Click"); Ui.Call(frm, "cmdTPPosRecord_Click"); }));

            // Unchecked, the program is open for writing and Record takes the robot's position.
            object program = Ui.Get<object>(frm, "mobjTPProgram");
            Assert.Equal("frReadAccess", P(program, "AccessMode").ToString());
            Ui.Get<CheckBox>(frm, "chkReadOnly").Checked = false;
            Assert.Equal("frReadWriteAccess", P(program, "AccessMode").ToString());
            Assert.Empty(Messages(() => { Ui.Call(frm, "cmdTPPosRecord_Click"); Ui.Call(frm, "cmdUpdateTPPos_Click"); }));
            Ui.Call(frm, "UpdatePosList");
            Assert.Same(tree.Nodes[1], tree.SelectedNode);
            tree.Nodes[1].Expand();
            Assert.Equal("G1 [Joint] = R", tree.Nodes[1].Nodes[0].Text);

            // Edit opens the edit-position dialog on the group selected.
            tree.Nodes[0].Expand();
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            string z = null;
            Assert.Empty(Messages(() => Ui.Call(frm, "cmdTPPosEdit_Click"), dlg =>
            {
                z = Ui.Get<TextBox>(dlg, "txtValue_2").Text;
                Ui.Call(dlg, "cmdCancel_Click");
            }));
            Assert.Equal("400", z);
            Ui.Get<CheckBox>(frm, "chkReadOnly").Checked = true;
            Assert.Equal("frReadAccess", P(program, "AccessMode").ToString());

            // Another program picked while a position is selected replaces the tree; a rebuild
            // selects the same position again.
            tree.SelectedNode = tree.Nodes[0];
            Assert.Empty(Messages(() => Pick(frm, "PICKPART")));
            Assert.Equal(new[] { "[1:Approach]", "[2:Pick]", "[3]" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            tree.SelectedNode = tree.Nodes[1];
            Ui.Call(frm, "UpdatePosList");
            Assert.Same(tree.Nodes[1], tree.SelectedNode);
        }

        [Fact]
        public void OnTwoGroupsAPositionShowsTheGroupOutsideItsMaskUninitialized()
        {
            string folder = Ui.Connect(out frmFRRobotDemo frmMain);
            File.WriteAllText(Path.Combine(folder, "settings.txt"), "Groups: 2\n");
            frmMain.InitiateConnection();
            frmMain.Show();
            Ui.Call(frmMain, "mnuPrograms_Click");
            frmPrograms frm = Ui.Get<frmPrograms>(frmMain, "frmPrograms");
            Pick(frm, "HOMEPOS");
            Ui.Get<TabControl>(frm, "tabProgram").SelectedIndex = 1;
            TreeView tree = Ui.Get<TreeView>(frm, "treeTPPos");
            tree.SelectedNode = tree.Nodes[0];
            tree.Nodes[0].Expand();
            Assert.Equal(new[] { "G1 [Joint] = R", "G2 = *" }, tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Expanding leaves the whole position selected: Moveto moves it, not group 2.
            Assert.Empty(Messages(() => Ui.Call(frm, "cmdTPPosMoveto_Click")));
            Ui.WaitFor(() => Ui.Get<Button>(frm, "cmdTPPosMoveto").Text == "@Pos");
        }

        [Fact]
        public void InvisibleProgramsLeaveTheListAndAreFoundByName()
        {
            frmPrograms frm = Open(out ListBox lstEvents, out _);
            ListBox lst = Ui.Get<ListBox>(frm, "lstPrograms");
            Pick(frm, "PICKPART");
            Ui.Call(frm, "cmdSetAsSelected_Click");
            Pick(frm, "HOMEPOS");
            // Under Mono only CheckState raises CheckStateChanged, as a click does.
            Ui.Get<CheckBox>(frm, "chkTPPInvisible").CheckState = CheckState.Checked;
            Ui.WaitFor(() => Logged(lstEvents, "AttrChange Event on Programs: HOMEPOS, Attr: Invisible"));
            Ui.Call(frm, "UpdateTimer_Tick");
            Assert.DoesNotContain("HOMEPOS", lst.Items.Cast<string>());

            // The name asked for opens the program; an empty one says a name is needed.
            string prompt = null;
            SetInputBox(frm, p => { prompt = p; return " homepos "; });
            Assert.Empty(Messages(() => Ui.Call(frm, "cmdFindInvisible_Click")));
            Assert.Equal(Ui.Text("IDS_ENTER_PGM_NAME"), prompt);
            Assert.Equal("HOMEPOS", Ui.Get<TextBox>(frm, "txtTPPName").Text);
            Assert.True(Ui.Get<CheckBox>(frm, "chkTPPInvisible").Checked);
            Assert.Equal(-1, lst.SelectedIndex);
            SetInputBox(frm, p => "");
            Assert.Equal(new[] { Ui.Text("IDS_FIND_INV_PGM") }, Messages(() => Ui.Call(frm, "cmdFindInvisible_Click")));
            Assert.Equal("HOMEPOS", Ui.Get<TextBox>(frm, "txtTPPName").Text);

            // Remove takes the program off the controller and the window moves on.
            Ui.Call(frm, "cmdRemoveProgram_Click");
            Ui.WaitFor(() => Logged(lstEvents, "Delete Event on Programs: HOMEPOS"));
            SetInputBox(frm, p => "HOMEPOS");
            Assert.Equal(new[] { "Program does not exist: HOMEPOS" }, Messages(() => Ui.Call(frm, "cmdFindInvisible_Click")));
        }

        [Fact]
        public void AKarelProgramShowsItsFrameAndVariablesAndClosingDetaches()
        {
            frmPrograms frm = Open(out ListBox lstEvents, out _);
            Pick(frm, "COUNTER");
            Assert.True(Ui.Get<GroupBox>(frm, "fraKarel").Visible);
            Assert.False(Ui.Get<TabControl>(frm, "tabProgram").Visible);
            Assert.Equal("COUNTER", Ui.Get<TextBox>(frm, "txtKarelName").Text);
            Ui.Call(frm, "cmdShowVars_Click");
            Assert.Equal("COUNTER", P(Ui.Get<frmVars>(frm, "frmVars").SelectedProgram, "Name"));

            // Without Verify nothing is said; the KAREL program's task starts.
            Ui.Get<ComboBox>(frm, "cboStepType").SelectedIndex = 1;
            Assert.False(Ui.Get<CheckBox>(frm, "chkVerifyPgmStarts").Visible);
            Assert.Empty(Messages(() => Ui.Call(frm, "cmdRun_Click")));

            object program = Ui.Get<object>(frm, "mobjProgram");
            frm.Close();
            Ui.Pump();
            program.GetType().GetProperty("Comment").SetValue(program, "Closed");
            Ui.Pump(300);
            Assert.False(Logged(lstEvents, "Attr: Comment"));
        }
    }
}
