using FRRobot;
using System;
using System.Windows.Forms;
using ApiCalviRen.Properties;

namespace ApiCalviRen
{
    /// <summary>
    /// Child window that lists the variables of one program, nested structures included, with
    /// their values. A value typed for the selected variable is written to the controller; the
    /// selected variable or structure can be handed to the scattered-access window.
    /// </summary>
    public partial class frmVars : Form
    {

        FRCProgram mobjProgram;
        FRCVars mobjVars;
        /// <summary>
        /// The FRCVar or FRCVars of the selected node; null when nothing is selected.
        /// </summary>
        object mobjSelVar;

        frmScattAccess frmScattAccess;


        public frmVars()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
            // The designed size becomes the smallest size the window can be resized to.
            MinimumSize = Size;
        }

        /// <summary>
        /// The program whose variables are listed. Setting it rebuilds the list from the
        /// program's Variables; null empties it.
        /// </summary>
        public FRCProgram SelectedProgram
        {
            get { return mobjProgram; }
            set
            {
                mobjProgram = value;
                msubFillList();
            }
        }

        private void msubFillList()
        {
            treVars.Nodes.Clear();
            mobjVars = null;
            mobjSelVar = null;
            try
            {
                if (mobjProgram != null)
                {
                    txtProgram.Text = mobjProgram.Name;
                    mobjVars = mobjProgram.Variables;
                    msubAddVars(treVars.Nodes, mobjVars);
                    // Nested variables are shown at once, with their values.
                    treVars.ExpandAll();
                }
                else
                {
                    txtProgram.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "msubFillList");
            }
            msubShowSelVar();
        }

        /// <summary>
        /// Adds one node for each item of robjVars; a structure (FRCVars) gets its fields as child
        /// nodes. Each node keeps its item in Tag.
        /// </summary>
        private void msubAddVars(TreeNodeCollection robjNodes, FRCVars robjVars)
        {
            foreach (object vobjItem in robjVars)
            {
                TreeNode vobjNode = robjNodes.Add(string.Empty);
                vobjNode.Tag = vobjItem;
                msubShowNode(vobjNode);
                if (vobjItem is FRCVars)
                {
                    msubAddVars(vobjNode.Nodes, (FRCVars)vobjItem);
                }
            }
        }

        /// <summary>
        /// Node text: "NAME = value" for a variable, "NAME" for a structure.
        /// </summary>
        private void msubShowNode(TreeNode robjNode)
        {
            if (robjNode.Tag is FRCVar)
            {
                FRCVar vobjVar = (FRCVar)robjNode.Tag;
                robjNode.Text = vobjVar.VarName + " = " + fstrValue(vobjVar);
            }
            else if (robjNode.Tag is FRCVars)
            {
                robjNode.Text = ((FRCVars)robjNode.Tag).VarName;
            }
        }

        private void msubShowNodes(TreeNodeCollection robjNodes)
        {
            foreach (TreeNode vobjNode in robjNodes)
            {
                msubShowNode(vobjNode);
                msubShowNodes(vobjNode.Nodes);
            }
        }

        private static string fstrValue(FRCVar robjVar)
        {
            if (robjVar.IsInitialized)
            {
                return Convert.ToString(robjVar.Value);
            }
            return Resources.IDS_UNINIT;
        }

        /// <summary>
        /// Shows the selected variable's type and value; only a variable (FRCVar) can be set, a
        /// variable or a structure can be added to scattered access.
        /// </summary>
        private void msubShowSelVar()
        {
            if (mobjSelVar is FRCVar)
            {
                FRCVar vobjVar = (FRCVar)mobjSelVar;
                txtTypeName.Text = vobjVar.TypeName;
                txtValue.Text = vobjVar.IsInitialized ? Convert.ToString(vobjVar.Value) : string.Empty;
                cmdSetValue.Enabled = true;
            }
            else
            {
                txtTypeName.Text = string.Empty;
                txtValue.Text = string.Empty;
                cmdSetValue.Enabled = false;
            }
            cmdAddToScattAccess.Enabled = mobjSelVar != null;
        }

        private void treVars_AfterSelect(object sender, TreeViewEventArgs e)
        {
            mobjSelVar = e.Node.Tag;
            msubShowSelVar();
        }

        private void cmdSetValue_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // A value of the wrong kind throws here; the variable keeps its value.
                FRCVar vobjVar = (FRCVar)mobjSelVar;
                vobjVar.Value = txtValue.Text;
                vobjVar.Update();
                msubShowNode(treVars.SelectedNode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdSetValue_Click");
            }
        }

        private void cmdRefresh_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                // Rereads every value from the controller; the list and its selection stay.
                if (mobjVars != null)
                {
                    mobjVars.Refresh();
                }
                msubShowNodes(treVars.Nodes);
                msubShowSelVar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "cmdRefresh_Click");
            }
        }

        private void cmdAddToScattAccess_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            // The scattered-access window is reused unless it was closed. AddItem shows it inside
            // the main window and reports its own errors.
            if (this.frmScattAccess == null || this.frmScattAccess.IsDisposed)
            {
                this.frmScattAccess = new frmScattAccess();
            }
            this.frmScattAccess.AddItem(mobjSelVar);
        }
    }
}
