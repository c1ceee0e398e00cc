/*
 * Tests for the variables window and the scattered-access window, driven through their click
 * handlers and private fields as a user would drive them. Open mirrors how the programs window
 * opens a variables window. The other helpers find, select, write and read tree nodes by variable
 * name. Each test connects the demo, shows the main window and collects message boxes. It then
 * checks listing, writing and refreshing, batch refresh and update through the scattered-access
 * window, wrong-kind input, and window reuse.
 */
using FRRobot;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ApiCalviRen.Tests
{
    /// <summary>
    /// The variables window, opened as the programs window opens it, and the scattered-access
    /// window it hands variables to.
    /// </summary>
    public class VarsWindowTests
    {
        /// <summary>
        /// Opens the variables window on a program as frmPrograms does: MdiParent, Show, then
        /// SelectedProgram.
        /// </summary>
        private static frmVars Open(string strProgram, frmVars frm = null)
        {
            // Programs and Item are reached by reflection on the robot's runtime type; Item takes
            // four index arguments, here the program name followed by three nulls.
            object objRobot = FRRobotDemo.gobjRobot;
            object objPrograms = objRobot.GetType().GetProperty("Programs").GetValue(objRobot);
            object objProgram = objPrograms.GetType().GetProperty("Item").GetValue(objPrograms, new object[] { strProgram, null, null, null });
            // Passing an existing window reuses it instead of creating one, which
            // WindowsAreReusedUnlessClosed relies on to show that a new program replaces the list.
            frm ??= new frmVars();
            frm.MdiParent = FRRobotDemo.gobjMDIParent;
            frm.Show();
            frm.SelectedProgram = (FRCProgram)objProgram;
            return frm;
        }

        private static TreeNode Node(frmVars frm, string strName)
        {
            // Flattens the tree depth-first, each parent before its children, so nested fields
            // such as SETUP.MODE can be found too.
            IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
            // Matches a structure's bare text or a "name = value" prefix, so "COUNT" matches
            // "COUNT = 12" and "SETUP.MODE" matches "SETUP.MODE = 2"; Single throws if no node or
            // several nodes match.
            return All(Ui.Get<TreeView>(frm, "treVars").Nodes).Single(n => n.Text == strName || n.Text.StartsWith(strName + " = "));
        }

        /// <summary>
        /// Selects a variable and writes a value typed for it.
        /// </summary>
        private static void SetValue(frmVars frm, string strName, string strValue)
        {
            // Selection comes first because the set-value click acts on the selected variable.
            Select(frm, strName);
            Ui.Get<TextBox>(frm, "txtValue").Text = strValue;
            Ui.Call(frm, "cmdSetValue_Click");
        }

        private static void Select(frmVars frm, string strName)
        {
            Ui.Get<TreeView>(frm, "treVars").SelectedNode = Node(frm, strName);
            // Checks that selecting the node made its Tag the window's selected variable, which
            // the later button clicks act on.
            Assert.Same(Node(frm, strName).Tag, Ui.Get<object>(frm, "mobjSelVar"));
        }

        private static void AddToScattAccess(frmVars frm, string strName)
        {
            Select(frm, strName);
            Ui.Call(frm, "cmdAddToScattAccess_Click");
        }

        /// <summary>
        /// The value the listed variable object holds, without reading the controller.
        /// </summary>
        private static object Value(frmVars frm, string strName)
        {
            object objVar = Node(frm, strName).Tag;
            // This reads the variable object's own Value, so it stays unchanged until something
            // refreshes it; the 42-then-7 check below relies on this.
            return objVar.GetType().GetProperty("Value").GetValue(objVar);
        }

        private static string[] Items(frmScattAccess frm) => frm.lstSummary.Items.Cast<object>().Select(i => i.ToString()).ToArray();

        [Fact]
        public void ListsWritesAndHandsVariablesToScatteredAccess()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmMain.Show();
            using var boxes = new Ui.MessageBoxes();
            frmVars frm = Open("COUNTER");
            TreeView treVars = Ui.Get<TreeView>(frm, "treVars");
            // A structure is listed without a value, and its fields are listed under it by full
            // dotted name.
            Assert.Equal(new[] { "COUNT = 12", "RATE = 1.5", "ENABLED = True", "LABEL = Station A", "SETUP" }, treVars.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "SETUP.MODE = 2", "SETUP.OFFSET = 25.5" }, Node(frm, "SETUP").Nodes.Cast<TreeNode>().Select(n => n.Text));

            // A typed value goes to the controller: Refresh reads it back.
            SetValue(frm, "COUNT", "42");
            Assert.Equal("INTEGER", Ui.Get<TextBox>(frm, "txtTypeName").Text);
            Ui.Call(frm, "cmdRefresh_Click");
            Assert.Equal("COUNT = 42", Node(frm, "COUNT").Text);

            AddToScattAccess(frm, "COUNT");
            AddToScattAccess(frm, "SETUP");
            // The window keeps its scattered-access window in a field named frmScattAccess; the
            // first add created it.
            frmScattAccess frmScatt = Ui.Get<frmScattAccess>(frm, "frmScattAccess");
            Assert.True(frmScatt.Visible);
            Assert.Same(frmMain, frmScatt.MdiParent);
            Assert.Equal(new[] { "COUNT", "SETUP" }, Items(frmScatt));

            // Another view of the program changes both on the controller; the batch reads both.
            frmVars frmOther = Open("COUNTER");
            SetValue(frmOther, "COUNT", "7");
            SetValue(frmOther, "SETUP.MODE", "5");
            // Only frmOther wrote, so frm's variable object still holds 42 until the batch refresh
            // reads 7 and 5 into it.
            Assert.Equal(42, Value(frm, "COUNT"));
            Ui.Call(frmScatt, "cmdRefresh_Click");
            Assert.Equal(7, Value(frm, "COUNT"));
            Assert.Equal(5, Value(frm, "SETUP.MODE"));

            // Update writes the batch's values back over the controller's.
            SetValue(frmOther, "COUNT", "8");
            SetValue(frmOther, "SETUP.MODE", "6");
            Ui.Call(frmScatt, "cmdUpdate_Click");
            Ui.Call(frmOther, "cmdRefresh_Click");
            // Update pushed the batch's 7 and 5 back, so frmOther reads them instead of its own 8
            // and 6.
            Assert.Equal("COUNT = 7", Node(frmOther, "COUNT").Text);
            Assert.Equal("SETUP.MODE = 5", Node(frmOther, "SETUP.MODE").Text);
            // No step so far may have raised a message box.
            Assert.Empty(boxes.Texts);

            // A cleared batch is not initialized.
            Ui.Call(frmScatt, "cmdClearList_Click");
            Assert.Empty(frmScatt.lstSummary.Items);
            Ui.Call(frmScatt, "cmdRefresh_Click");
            // The only message box is the not-initialized text, raised by refreshing the empty
            // batch.
            Assert.Equal(new[] { Ui.Text("IDS_SCATT_NOT_INITIALIZED") }, boxes.Texts);
        }

        [Fact]
        public void AValueOfTheWrongKindShowsTheErrorAndChangesNothing()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmMain.Show();
            using var boxes = new Ui.MessageBoxes();
            frmVars frm = Open("COUNTER");
            // "many" is not an integer, so the write must fail with exactly one non-empty message.
            SetValue(frm, "COUNT", "many");
            Assert.Single(boxes.Texts);
            Assert.NotEmpty(boxes.Texts[0]);
            // Both the listed object and, after Refresh, the controller still hold 12.
            Assert.Equal(12, Value(frm, "COUNT"));
            Ui.Call(frm, "cmdRefresh_Click");
            Assert.Equal("COUNT = 12", Node(frm, "COUNT").Text);

            // A structure has no value to set.
            Select(frm, "SETUP");
            Assert.False(Ui.Get<Button>(frm, "cmdSetValue").Enabled);
            Assert.True(Ui.Get<Button>(frm, "cmdAddToScattAccess").Enabled);
        }

        [Fact]
        public void WindowsAreReusedUnlessClosed()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmMain.Show();
            using var boxes = new Ui.MessageBoxes();
            frmVars frm = Open("COUNTER");
            // Another program in the open window replaces the list.
            Assert.Same(frm, Open("CELLDATA", frm));
            Assert.Equal(new[] { "PARTS = 0", "CELLNAME = Cell 1" }, Ui.Get<TreeView>(frm, "treVars").Nodes.Cast<TreeNode>().Select(n => n.Text));

            AddToScattAccess(frm, "PARTS");
            frmScattAccess frmScatt = Ui.Get<frmScattAccess>(frm, "frmScattAccess");
            AddToScattAccess(frm, "CELLNAME");
            // A second add reuses the open scattered-access window.
            Assert.Same(frmScatt, Ui.Get<frmScattAccess>(frm, "frmScattAccess"));
            Assert.Equal(new[] { "PARTS", "CELLNAME" }, Items(frmScatt));

            // After Close the next add creates a new window, which lists only what was added after
            // the close.
            frmScatt.Close();
            AddToScattAccess(frm, "PARTS");
            Assert.NotSame(frmScatt, Ui.Get<frmScattAccess>(frm, "frmScattAccess"));
            Assert.Equal(new[] { "PARTS" }, Items(Ui.Get<frmScattAccess>(frm, "frmScattAccess")));
            Assert.Empty(boxes.Texts);
        }
    }
}
