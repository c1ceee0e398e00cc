/*
 * Lists the robot's data pipes in a tree, one root node per pipe keyed "P" plus its numeric id,
 * and lets the user start, stop, flush and clear monitoring of the selected pipe. On Load the form
 * subscribes to the pipe collection's Register and Unregister events and builds a root for each
 * pipe through msubAddPipe, which also stores an FRPipeMonitor in mobjMonitoredPipes under the
 * same key as the root. Tree handlers walk any node up to its root to find that monitor. AddNode
 * adds received entries, applies the Monitor tab's filter and counts down the auto-stop counter.
 * Expanding a node replaces its "ExpandMe" placeholder with real subfields, and selecting a node
 * fills the Packets tab. The four mobjSelected fields are set by the tree handlers and read by the
 * buttons and display routines.
 */
using System;
using System.Collections.Specialized;
using System.Windows.Forms;
using FRRobot;

namespace ApiCalviRen;

public partial class frmPipes : Form
{
        #region Member vars

        // All the pipes that this UI program knows about, and a snapshot of everything that has
        // been received on those pipes.
        private readonly OrderedDictionary mobjMonitoredPipes = new();
        // Currently selected node in the tree
        private TreeNode mobjSelectedNode;
        // Currently selected field object
        private dynamic mobjSelectedField;
        // Currently selected FRCPipe object
        private FRCPipe mobjSelectedPipe;
        // Currently selected FRCPipe in the list
        private FRPipeMonitor mobjSelectedPipeMonitor;
        // Collection of Pipe objects
        private FRCPipes mobjPipes;
        // Tree image indices
        private const short mlngCLOSED_FOLDER = 0;
        /// <summary>
        /// These values index ImagesList in the order InitializeComponent sets its keys: 0 closed
        /// file, 1 open file, 2 closed faucet, 3 open faucet, 4 file contents. Reordering the
        /// images changes what each constant shows.
        /// </summary>
        private const short mlngOPEN_FOLDER = 1;
        /// <summary>
        /// Root nodes use these two to show whether their pipe is being monitored; field nodes
        /// never do.
        /// </summary>
        private const short mlngOFF_PIPE = 2;
        private const short mlngON_PIPE = 3;
        /// <summary>
        /// Used for leaf fields and for entries added without data, which get no placeholder child
        /// and cannot be expanded.
        /// </summary>
        private const short mlngNOTE = 4;
        // Display labels for FRCPipePosition values
        private readonly Label[] lblPosn = new Label[9];
        #endregion

        #region subroutine definitions

        /// <summary>
        /// Adds a child under vobjTreeNode in four steps: filter, add the node (with a placeholder
        /// child when there is data), refresh the buttons, then count down the auto-stop counter.
        /// An exception outside the two inner try blocks shows a box captioned "AddNode" and skips
        /// the remaining steps.
        /// </summary>
        public void AddNode(TreeNode vobjTreeNode, string vstrKey, string vstrText, dynamic vobjData)
        {
            try
            {
                // Entries without data are never filtered, and an empty filter field name turns
                // the filter off.
                if (vobjData is not null && !string.IsNullOrEmpty(txtFilterFieldName.Text))
                {
                    try
                    {
                        // If the data has no such field or no value, the exception goes to the
                        // catch below, which shows the message and lets the node be added anyway.
                        string vstrValue = vobjData[txtFilterFieldName.Text].Value.ToString();
                        // With nothing chosen, SelectedIndex is -1 and the indexer throws, which
                        // also lands in the catch and keeps the entry. Operand text that matches
                        // none of the four cases keeps every entry.
                        switch (cboOperand.Items[cboOperand.SelectedIndex].ToString())
                        {
                            // Returning drops the entry completely: no node, no button refresh and
                            // no auto-stop countdown.
                            case "=":
                                if (!vstrValue.Equals(txtFilterFieldValue.Text))
                                {
                                    return;
                                }

                                break;
                            case "<>":
                                if (vstrValue.Equals(txtFilterFieldValue.Text))
                                {
                                    return;
                                }

                                break;
                            // The comparison is culture-sensitive text, not numeric: value "10"
                            // with filter "9" sorts first, so it is kept by "<" even though 10 >
                            // 9. Equal values pass, so "<" acts as less-or-equal.
                            case "<":
                                if (string.Compare(vstrValue, txtFilterFieldValue.Text) > 0)
                                {
                                    return;
                                }

                                break;
                            // Drops values that sort before the filter text; equal values are
                            // kept, so this acts as greater-or-equal.
                            case ">":
                                if (string.Compare(vstrValue, txtFilterFieldValue.Text) < 0)
                                {
                                    return;
                                }

                                break;
                        }
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show(exception.Message, "AddNode1");
                    }
                }

                TreeNode objNode = vobjTreeNode.Nodes.Add(vstrKey, vstrText);
                if (vobjData is not null)
                {
                    try
                    {
                        // The placeholder child gives the node an expand glyph;
                        // trePipes_AfterExpand replaces it with the real subfields on first
                        // expansion. The placeholder shares its parent's key.
                        objNode.ImageIndex = mlngCLOSED_FOLDER;
                        objNode.Nodes.Add(vstrKey, "ExpandMe");
                    }
                    catch (Exception exception)
                    {
                        // If adding the placeholder fails, the node falls back to the leaf icon.
                        objNode.ImageIndex = mlngNOTE;
                        MessageBox.Show(exception.Message, "AddNode2");
                    }
                }
                else
                {
                    objNode.ImageIndex = mlngNOTE;
                }

                // EnsureVisible expands any collapsed ancestors and scrolls so the newest entry is
                // on screen.
                objNode.EnsureVisible();
                msubUpdateButtonState();

                // auto-stop?
                if (chkAutoStop.Checked)
                {
                    // txtEventCount holds how many entries remain. For example, 3 reaches 0 after
                    // three added entries, and the third one stops monitoring. Non-numeric text
                    // makes Parse throw into the outer catch after the node is already added. A
                    // count of 0 or less is left alone and never stops anything.
                    int vlngEventCount = int.Parse(txtEventCount.Text);
                    if (vlngEventCount > 0)
                    {
                        vlngEventCount--;
                        txtEventCount.Text = vlngEventCount.ToString();
                        // The pipe stopped is mobjSelectedPipe, the one picked in the tree, and
                        // only when one is selected.
                        if (vlngEventCount == 0 && mobjSelectedPipe is not null)
                        {
                            mobjSelectedPipe.StopMonitor();
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "AddNode");
            }
        }
        // take a node and get the field associated with that node.
        // note, TreeNode uses a map list so it's slow searching relative
        // to key/value pair collections.  we'll just solve this by traversing
        // the nodes via recursion and getting the object off the node text.
        private object fobjFindFieldOfNode(TreeNode objNode, string strFieldName, dynamic objField)
        {
            // Recursion starts from the node with objField null. If the monitor's Received
            // collection has an entry under the node's key, that is the field. Otherwise, or if
            // the lookup throws, the search moves to the parent and passes this node's text as the
            // name to take from the parent's field.
            if (objField is null)
            {
                try
                {
                    objField = mobjSelectedPipeMonitor.Received[objNode.Name] ?? fobjFindFieldOfNode(objNode.Parent, objNode.Text, objField);
                }
                catch (Exception exception)
                {
                    objField = fobjFindFieldOfNode(objNode.Parent, objNode.Text, objField);
                    MessageBox.Show(exception.Message, "fobjFindFieldOfNode");
                }
            }

            // don't go beyond my selected node.
            if (!ReferenceEquals(mobjSelectedNode, objNode))
            {
                // Each ancestor indexes its own field by the child's text on the way back down.
                // For selected C under B, where B's key is in Received, the call on B returns
                // B-field["C"], and C returns it unchanged. This is why callers must set
                // mobjSelectedNode before calling.
                objField = objField[strFieldName];
            }

            return objField;
        }
        // read through the list of fields that were delivered and update the IE
        // control (really just std TreeView) in the left panel so we can see what
        // the current status of the pipe and its contents are....
        private void msubInsertSubFields(TreeNode robjParent, FRCPipeFields robjFields)
        {
            // Adds one level of the tree per call. Nested collections become closed folders keyed
            // by FullName, each with an "ExpandMe" placeholder, so deeper levels load only when
            // expanded. Leaf fields get the note icon.
            FRCPipeFields objChild;
            foreach (dynamic vobjObj in robjFields)
            {
                // Collections are tested first, so a collection is never added as a leaf.
                objChild = vobjObj as FRCPipeFields;
                if (objChild is not null)
                {
                    TreeNode objChildNode = robjParent.Nodes.Add(objChild.FullName, objChild.FieldName, mlngCLOSED_FOLDER);
                    objChildNode.Nodes.Add(objChild.FullName, "ExpandMe");
                }
                else if (vobjObj is FRCPipeField)
                {
                    robjParent.Nodes.Add(vobjObj.FullName, vobjObj.FieldName, mlngNOTE);
                }
                else
                {
                    MessageBox.Show("[msubInsertSubFields] Not Fields or Field???");
                }
            }
        }

        #endregion

        #region I just hate visual studio auto-intelli code!!!

        public frmPipes()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            lblPosn[0] = lblPosn_0;
            // The array lets msubDisplayPosition address the nine designer labels by index: index
            // n holds lblPosn_n.
            lblPosn[1] = lblPosn_1;
            lblPosn[2] = lblPosn_2;
            lblPosn[3] = lblPosn_3;
            lblPosn[4] = lblPosn_4;
            lblPosn[5] = lblPosn_5;
            lblPosn[6] = lblPosn_6;
            lblPosn[7] = lblPosn_7;
            lblPosn[8] = lblPosn_8;
            // The designed size becomes the minimum, so the user cannot shrink the form below its
            // layout.
            MinimumSize = Size;
        }
        #endregion

        #region EVENT HANDLERS

        // user is going to open a pipe folder.  go attempt to watch the data on it.
        private void trePipes_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Works only on the first expansion, while the node still holds its placeholder. Later
            // expansions just switch the icon.
            dynamic vobjField = null;
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Must be set before the lookup: fobjFindFieldOfNode stops indexing when it
                // reaches mobjSelectedNode, so expanding an unselected node still resolves to that
                // node's own field.
                mobjSelectedNode = e.Node;
                // Roots hold added entries rather than a placeholder, so expanding a root skips
                // the field lookup.
                if (mobjSelectedNode.FirstNode.Text.Equals("ExpandMe"))
                {
                    mobjSelectedNode.Nodes.Clear();
                    TreeNode vobjTreeNode = mobjSelectedNode;
                    while (vobjTreeNode.Parent is not null) vobjTreeNode = vobjTreeNode.Parent;
                    // A root's Name equals its monitor's key. msubAddPipe gives both "P<id>", and
                    // msubRemovePipe renames both to "P<id>UnReg".
                    mobjSelectedPipeMonitor = (FRPipeMonitor)mobjMonitoredPipes[vobjTreeNode.Name];
                    vobjField = fobjFindFieldOfNode(mobjSelectedNode, mobjSelectedNode.Text, vobjField);
                    FRCPipeFields vobjChild = vobjField as FRCPipeFields;
                    if (vobjChild is not null)
                    {
                        msubInsertSubFields(mobjSelectedNode, vobjChild);
                    }
                    else
                    {
                        // The placeholder is already gone at this point, so a field that is not a
                        // collection leaves the node with no children.
                        MessageBox.Show("objFields does not convert.");
                    }
                }

                mobjSelectedNode.ImageIndex = mlngOPEN_FOLDER;
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "trePipes_AfterExpand");
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        // user is going to close a pipe folder.
        private void trePipes_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            // Roots keep their faucet icon; only field nodes go back to the closed folder.
            if (e.Node.Parent is not null)
            {
                e.Node.ImageIndex = mlngCLOSED_FOLDER;
            }
        }

        private void trePipes_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Resolves the monitor and pipe from the root and the field from the node, then
            // refreshes the details and buttons. A root key missing from mobjMonitoredPipes yields
            // null, and reading Pipe on it throws into the message box.
            dynamic vobjField = null;
            try
            {
                mobjSelectedNode = e.Node;
                TreeNode vobjTreeNode = mobjSelectedNode;
                while (vobjTreeNode.Parent is not null) vobjTreeNode = vobjTreeNode.Parent;
                mobjSelectedPipeMonitor = (FRPipeMonitor)mobjMonitoredPipes[vobjTreeNode.Name];
                mobjSelectedPipe = mobjSelectedPipeMonitor.Pipe;
                // Selecting a root leaves the field null, so the field boxes are cleared and only
                // the pipe names are shown.
                if (mobjSelectedNode.Parent is not null)
                {
                    vobjField = fobjFindFieldOfNode(mobjSelectedNode, mobjSelectedNode.Text, vobjField);
                }

                if (vobjField is null)
                {
                    mobjSelectedField = null;
                }
                else if (vobjField is FRCPipeField || vobjField is FRCPipeFields)
                {
                    mobjSelectedField = vobjField;
                }
                else
                {
                    mobjSelectedField = null;
                }

                msubUpdateFieldData();
                msubUpdateButtonState();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "trePipes_AfterSelect");
            }
        }

        private void cmdClear_Click(object sender, EventArgs e)
        {
            int vlngTreeNode = 0;
            try
            {
                // Clears only the root's children and the stored entries; the root stays. Reading
                // Id afterwards tests whether the pipe still exists.
                mobjSelectedPipeMonitor.TreeNode.Nodes.Clear();
                mobjSelectedPipeMonitor.Received.Clear();
                try
                {
                    // Only the HResult below is handled. Any other exception from this read is
                    // ignored and the pipe is kept.
                    _ = mobjSelectedPipeMonitor.Pipe.Id;
                }
                catch (Exception exception)
                {
                    // We were tracking a deleted pipe.

                    if (exception.HResult == unchecked((int)0x8004000E))
                    {
                        // Remove the dead pipe's entry.
                        mobjMonitoredPipes.Remove(mobjSelectedPipeMonitor.Key);

                        // Remove the tree node...

                        for (vlngTreeNode = 0; vlngTreeNode <= trePipes.Nodes.Count - 1; vlngTreeNode++)
                        {
                            // Only top-level nodes are searched, matched by reference to the
                            // monitor's root.
                            if (trePipes.Nodes[vlngTreeNode] == mobjSelectedPipeMonitor.TreeNode)
                            {
                                trePipes.Nodes.RemoveAt(vlngTreeNode);
                                break;
                            }
                        }

                        // With all three selections null, msubUpdateButtonState disables all four
                        // buttons.
                        mobjSelectedPipeMonitor.Delete();
                        mobjSelectedPipeMonitor = null;
                        mobjSelectedPipe = null;
                        mobjSelectedField = null;
                    }
                }

                msubUpdateButtonState();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "cmdClear_Click");
            }
        }

        /// <summary>
        /// The Flush button is enabled only while the selected pipe is monitoring. Without a
        /// selected pipe the call throws into the message box.
        /// </summary>
        private void cmdFlush_Click(object sender, EventArgs e)
        {
            try
            {
                // tell the pipe to flush its contents
                mobjSelectedPipe.Flush();
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "cmdFlush_Click");
            }
        }

        private void cmdStartMonitor_Click(object sender, EventArgs e)
        {
            try
            {
                if (mobjSelectedPipe is not null)
                {
                    // Builds the same "P<id>" key that msubAddPipe gave the root. A missing key
                    // returns null and throws into the message box.
                    string vstrNodeKey = $"P{(int)mobjSelectedPipe.Id}";
                    trePipes.Nodes[vstrNodeKey].ImageIndex = mlngON_PIPE;
                    mobjSelectedPipe.StartMonitor(100);
                    msubUpdateButtonState();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "cmdStartMonitor_Click");
            }
        }

        private void cmdStopMonitor_Click(object sender, EventArgs e)
        {
            try
            {
                if (mobjSelectedPipe is not null)
                {
                    // Same key as in cmdStartMonitor_Click, so the same root gets the off icon.
                    string vstrNodeKey = $"P{(int)mobjSelectedPipe.Id}";
                    trePipes.Nodes[vstrNodeKey].ImageIndex = mlngOFF_PIPE;
                    mobjSelectedPipe.StopMonitor();
                    msubUpdateButtonState();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "cmdStopMonitor_Click");
            }
        }

        /// <summary>
        /// Switching views raises CheckedChanged on both radio buttons, so the position is redrawn
        /// twice per switch.
        /// </summary>
        private void optXyzWpr_CheckedChanged(object sender, EventArgs e)
        {
            if (mobjSelectedField is not null)
            {
                msubDisplayPosition();
            }
        }

        private void optJoint_CheckedChanged(object sender, EventArgs e)
        {
            if (mobjSelectedField is not null)
            {
                msubDisplayPosition();
            }
        }

        /// <summary>
        /// Redraws the value so it is shown in hex or in its plain form.
        /// </summary>
        private void chkHexValue_CheckedChanged(object sender, EventArgs e)
        {
            if (mobjSelectedField is not null)
            {
                msubUpdateFieldData();
            }
        }

        #endregion

        #region EVENT CODE - FRCPipes

        // starts receiving events from the collection
        private void mobjPipes_Register(FRCPipe Pipe)
        {
            // The collection may raise this on another thread. BeginInvoke queues the call on the
            // UI thread and returns without waiting, and the queued call reaches the else branch.
            if (InvokeRequired)
            {
                PipeRegisterDelegate e = new PipeRegisterDelegate(mobjPipes_Register);
                BeginInvoke(e, new object[] { Pipe });
            }
            else
            {
                msubAddPipe(Pipe);
            }
        }

        /// <summary>
        /// BeginInvoke takes a Delegate, so each marshalled method needs a matching delegate type.
        /// </summary>
        private delegate void PipeRegisterDelegate(FRCPipe Pipe);

        // stops receiving events from the collection
        private void mobjPipes_Unregister(FRCPipe Pipe)
        {
            // Pipe.Id is read on the raising thread, so the UI thread receives only the id value.
            if (InvokeRequired)
            {
                msubRemovePipeDelegate e = msubRemovePipe;
                BeginInvoke(e, new object[] { Pipe.Id });
            }
            else
            {
                msubRemovePipe(Pipe.Id);
            }
        }

        /// <summary>
        /// Matches msubRemovePipe's signature so it can be passed to BeginInvoke.
        /// </summary>
        private delegate void msubRemovePipeDelegate(FREPipeIDConstants venuPipeID);
        #endregion

        #region util functions

        /// <summary>
        /// Creates the root node and its monitor. The root's icon reflects whether the pipe is
        /// already monitoring.
        /// </summary>
        private void msubAddPipe(FRCPipe vobjPipe)
        {
            try
            {
                // make a new node and add a monitor tracker for it.
                TreeNode objTreeNode;
                var objMonitor = new FRPipeMonitor();
                int vlngImageIndex;
                if (vobjPipe.IsMonitoring)
                {
                    vlngImageIndex = mlngON_PIPE;
                }
                else
                {
                    vlngImageIndex = mlngOFF_PIPE;
                }
                // Stays -1 when no existing root has a smaller id, so the new root goes first.
                int vlngIndex = -1;
                for (int vlngPos = 0; vlngPos <= trePipes.Nodes.Count - 1; vlngPos++)
                {
                    // Node text starts with the numeric pipe id ("3", or "3-UnReg" once the pipe
                    // has unregistered), which Enum.Parse accepts as an enum value. The loop keeps
                    // the last node with a smaller id, so the new node goes right after it and the
                    // roots stay sorted. For example, with roots 1, 3, 7 and a new id 5, vlngIndex
                    // ends at 1 and the node is inserted at 2.
                    if ((int)vobjPipe.Id > (int)(FREPipeIDConstants)Enum.Parse(typeof(FREPipeIDConstants), trePipes.Nodes[vlngPos].Text.Split('-')[0], true))
                    {
                        vlngIndex = vlngPos;
                    }
                }

                // The root's key is "P<id>" and its text is the bare id; both forms are relied on
                // elsewhere.
                objTreeNode = trePipes.Nodes.Insert(vlngIndex + 1, "P" + ((int)vobjPipe.Id), ((int)vobjPipe.Id).ToString(), vlngImageIndex);
                objMonitor.TreeNode = objTreeNode;
                objMonitor.Pipe = vobjPipe;
                objMonitor.Form = this;
                // Equals the node key while the node text is the bare id. If the key already
                // exists, Add throws into the message box and the inserted node stays in the tree
                // without a monitor.
                objMonitor.Key = "P" + objTreeNode.Text;
                mobjMonitoredPipes.Add(objMonitor.Key, objMonitor);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "msubAddPipe");
            }
        }

        /// <summary>
        /// A pipe with no received entries disappears entirely. Otherwise its root is kept for
        /// browsing under the "-UnReg" name and rekeyed, so a new pipe with the same id can take
        /// "P&lt;id&gt;".
        /// </summary>
        private void msubRemovePipe(FREPipeIDConstants venuPipeID)
        {
            FRPipeMonitor objMonitor;
            int vlngPos = 0;
            // There is no try block here; an id missing from the dictionary makes objMonitor null
            // and the next line throws.
            objMonitor = (FRPipeMonitor)mobjMonitoredPipes[$"P{(int)venuPipeID}"];
            mobjMonitoredPipes.Remove($"P{(int)venuPipeID}");
            if (objMonitor.Received.Count == 0)
            {
                // remove the treenode

                for (vlngPos = 0; vlngPos <= trePipes.Nodes.Count - 1; vlngPos++)
                {
                    // Matches the bare id text only, so roots already renamed "-UnReg" are never
                    // removed here.
                    if (((int)venuPipeID).ToString() == trePipes.Nodes[vlngPos].Text)
                    {
                        trePipes.Nodes.RemoveAt(vlngPos);
                        break;
                    }
                }

                // Clears the selection so the buttons no longer act on a removed pipe.
                if (Equals(mobjSelectedPipe, objMonitor.Pipe))
                {
                    mobjSelectedPipe = null;
                }

                objMonitor.Delete();
            }
            else
            {
                // The "-UnReg" suffix follows a '-' so msubAddPipe can still parse the id from the
                // text.
                objMonitor.TreeNode.Text = ((int)venuPipeID) + "-UnReg";
                objMonitor.TreeNode.Name = "P" + ((int)venuPipeID) + "UnReg";
                objMonitor.TreeNode.ImageIndex = mlngOFF_PIPE;
                // Node Name and monitor key are kept equal so tree handlers still find this
                // monitor from the root.
                objMonitor.Key = "P" + ((int)venuPipeID) + "UnReg";
                mobjMonitoredPipes.Add(objMonitor.Key, objMonitor);
            }
            msubUpdateButtonState();
        }

        // update the UI controls based on the availability of pipe/monitoring status.
        private void msubUpdateButtonState()
        {
            // Sets the four buttons from the selected pipe. For a monitoring pipe holding 2
            // entries: Start off, Stop on, Flush on, Clear on.
            int vlngPipeID = 0;
            if (mobjSelectedPipe is null)
            {
                cmdStartMonitor.Enabled = false;
                cmdStopMonitor.Enabled = false;
                cmdClear.Enabled = false;
                cmdFlush.Enabled = false;
            }
            else
            {
                try
                {
                    vlngPipeID = (int)mobjSelectedPipe.Id;
                }
                catch (Exception exception)
                {
                    // The exception's HResult stands in for the id, so the check below can
                    // recognise that code.
                    vlngPipeID = exception.HResult;
                }
                finally
                {
                    // Same HResult that cmdClear_Click treats as a deleted pipe; Start, Stop and
                    // Flush are all disabled.
                    if (vlngPipeID == unchecked((int)0x8004000E))
                    {
                        cmdStartMonitor.Enabled = false;
                        cmdStopMonitor.Enabled = false;
                        cmdFlush.Enabled = false;
                    }
                    else
                    {
                        cmdStartMonitor.Enabled = !mobjSelectedPipe.IsMonitoring;
                        cmdStopMonitor.Enabled = mobjSelectedPipe.IsMonitoring;
                        cmdFlush.Enabled = mobjSelectedPipe.IsMonitoring;
                        // Copies the node's icon so a selected node shows its own image instead of
                        // the tree's selected image.
                        mobjSelectedNode.SelectedImageIndex = mobjSelectedNode.ImageIndex;
                    }
                    // Decided even for a deleted pipe, so Clear stays available; clicking it then
                    // removes that pipe's node and monitor.
                    if (mobjSelectedPipeMonitor.Received.Count > 0)
                    {
                        cmdClear.Enabled = true;
                    }
                    else
                    {
                        cmdClear.Enabled = false;
                    }
                }
            }
        }

        // update the UI in response to the data changing.
        private void msubUpdateFieldData()
        {
            // Fills the Packets tab. A single field shows its value or position, a collection
            // shows only its names, and the pipe names are shown whenever a pipe is selected.
            try
            {
                if (mobjSelectedField is null)
                {
                    txtFullName.Text = string.Empty;
                    txtFieldName.Text = string.Empty;
                    txtTypeName.Text = string.Empty;
                    txtValue.Text = string.Empty;
                }
                else
                {
                    // for those who really know the data, you can't even get
                    // the correct position until the position is initialized.  otherwise,
                    // you might try to mix the wrong data types.
                    pnlPosition.Visible = false;
                    if (mobjSelectedField is FRCPipeField)
                    {
                        // All five position type codes are drawn in the panel instead of the value
                        // box.
                        switch ((FRETypeCodeConstants)mobjSelectedField.TypeCode)
                        {
                            case FRETypeCodeConstants.frTransform:
                            case FRETypeCodeConstants.frXyzWpr:
                            case FRETypeCodeConstants.frExtTransform:
                            case FRETypeCodeConstants.frExtXyzWpr:
                            case FRETypeCodeConstants.frJoint:
                                msubDisplayPosition();
                                break;
                            default:
                                if (mobjSelectedField.IsInitialized)
                                {
                                    if (chkHexValue.Checked)
                                    {
                                        // You should either know what type of data it is (and convert accordingly),
                                        // or loop through and escape each char (based on unicode vs. ascii) before
                                        // you display the data in the txtbox.

                                        try
                                        {
                                            // The value is made a 64-bit integer and printed in
                                            // base 16: 255 becomes "ff", and -1 becomes sixteen
                                            // "f" characters. Values that cannot convert fall to
                                            // the catch and are shown as plain text.
                                            txtValue.Text = Convert.ToString(Convert.ToInt64(mobjSelectedField.Value), 16);
                                        }
                                        catch (Exception exception)
                                        {
                                            txtValue.Text = Convert.ToString(mobjSelectedField.Value);
                                            MessageBox.Show(exception.Message, "msubUpdateFieldData1");
                                        }
                                    }
                                    else
                                    {
                                        txtValue.Text = Convert.ToString(mobjSelectedField.Value);
                                    }
                                }
                                else
                                {
                                    // Uninitialized fields show the IDS_UNINIT resource string
                                    // instead of a value.
                                    txtValue.Text = ApiCalviRen.Properties.Resources.IDS_UNINIT;
                                }
                                break;
                        }

                        txtTypeName.Text = mobjSelectedField.TypeName;
                    }
                    else
                    {
                        // A collection has no single value or type, so both boxes are cleared.
                        txtValue.Text = string.Empty;
                        txtTypeName.Text = string.Empty;
                    }

                    txtFullName.Text = mobjSelectedField.FullName;
                    txtFieldName.Text = mobjSelectedField.FieldName;
                }

                if (mobjSelectedPipe is null)
                {
                    txtPipeTypeName.Text = string.Empty;
                    txtPipeTypeProgName.Text = string.Empty;
                }
                else
                {
                    try
                    {
                        // Each name is read in its own try, so a failure on one still shows the
                        // other.
                        txtPipeTypeName.Text = mobjSelectedPipe.TypeName;
                    }
                    catch (Exception exception)
                    {
                        txtPipeTypeName.Text = "**** Error *****";
                        MessageBox.Show(exception.Message, "msubUpdateFieldData2");
                    }
                    try
                    {
                        txtPipeTypeProgName.Text = mobjSelectedPipe.TypeProgName;
                    }
                    catch (Exception exception)
                    {
                        txtPipeTypeProgName.Text = "**** Error *****";
                        MessageBox.Show(exception.Message, "msubUpdateFieldData3");
                    }
                }
            }
            catch (Exception exception)
            {
                // Other failures are written into the value box, with the method name after a tab,
                // instead of a message box.
                txtValue.Text = $"{exception.Message}\tmsubUpdateFieldData";
            }
        }

        // we need to know how to display the position data.  Use the flag given to us and show the
        // correct values in the UI.
        private void msubDisplayPosition()
        {
            // Draws the selected position in the chosen view. Values are formatted "N2", two
            // decimals with group separators, so 1234.567 shows as 1,234.57 under an English
            // culture.
            try
            {
                pnlPosition.Visible = true;
                // Label 0 is never hidden; both views write it first.
                for (short vlngPos = 1; vlngPos <= 8; vlngPos++)
                {
                    lblPosn[vlngPos].Visible = false;
                }

                lblGroup.Visible = false;
                lblConfig.Visible = false;
                lblConfigLabel.Visible = false;
                // Throws if the field's value is not a position; the catch then shows the message.
                FRCPipePosition objPosn = mobjSelectedField.Value;
                // An uninitialized position still has its values drawn, with the warning label
                // shown alongside.
                lblPosnIsUninit.Visible = !objPosn.IsInitialized;
                lblGroup.Text = objPosn.GroupNum.ToString();
                lblGroup.Visible = true;
                if (optXyzWpr.Checked)
                {
                    // The position is read as an extended XyzWpr, so extra axes come with it.
                    var vobjXyzWpr = (FRCXyzWpr)objPosn[FRETypeCodeConstants.frExtXyzWpr];
                    lblPosn[0].Text = $"X: {vobjXyzWpr.X:N2}";
                    lblPosn[1].Text = $"Y: {vobjXyzWpr.Y:N2}";
                    lblPosn[2].Text = $"Z: {vobjXyzWpr.Z:N2}";
                    lblPosn[3].Text = $"W: {vobjXyzWpr.W:N2}";
                    lblPosn[4].Text = $"P: {vobjXyzWpr.P:N2}";
                    lblPosn[5].Text = $"R: {vobjXyzWpr.R:N2}";
                    for (short vlngPos = 1; vlngPos <= 5; vlngPos++)
                    {
                        lblPosn[vlngPos].Visible = true;
                    }
                    lblConfig.Text = vobjXyzWpr.Config.ToString();
                    lblConfig.Visible = true;
                    lblConfigLabel.Visible = true;
                    // Extra axes are indexed from 1 and fill labels 6 to 8. With Ext.Count 2, E1
                    // goes to label 6, E2 to label 7, and label 8 stays hidden.
                    for (short vlngPos = 1; vlngPos <= 3; vlngPos++)
                    {
                        if (vlngPos <= vobjXyzWpr.Ext.Count)
                        {
                            lblPosn[5 + vlngPos].Text = $"E{vlngPos}: {vobjXyzWpr.Ext[vlngPos]:N2}";
                            lblPosn[5 + vlngPos].Visible = true;
                        }
                    }
                }
                else
                {
                    var vobjJoint = (FRCJoint)objPosn[FRETypeCodeConstants.frJoint];
                    // Joints are indexed from 1 into labels 0 to 8. A six-joint position fills
                    // labels 0 to 5 as "1:" to "6:", and labels 6 to 8 stay hidden.
                    for (short vlngPos = 1; vlngPos <= 9; vlngPos++)
                    {
                        if (vlngPos <= vobjJoint.Count)
                        {
                            lblPosn[vlngPos - 1].Text = string.Format("{0}: {1:N2}", vlngPos, vobjJoint[vlngPos]);
                            lblPosn[vlngPos - 1].Visible = true;
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "msubDisplayPosition");
            }
        }

        #endregion

        private void frmPipes_Load(object sender, EventArgs e)
        {
            try
            {
                // Watch the collection for pipes coming and going, and list the pipes already
                // registered.
                mobjPipes = FRRobotDemo.gobjRobot.Pipes;
                mobjPipes.Register += mobjPipes_Register;
                mobjPipes.Unregister += mobjPipes_Unregister;
                // Existing pipes get roots and monitors the same way as pipes registered later.
                foreach (FRCPipe vobjPipe in mobjPipes)
                {
                    msubAddPipe(vobjPipe);
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "frmPipes_Load");
            }
        }

        private void frmPipes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Every monitor is deleted, which detaches it from its pipe, and mobjMonitoredPipes is
            // emptied. A pipe being monitored stays monitored on the controller.
            foreach (FRPipeMonitor vobjMonitor in mobjMonitoredPipes.Values)
            {
                vobjMonitor.Delete();
            }
            mobjMonitoredPipes.Clear();
            // Load attached nothing when it could not reach the robot's pipes.
            if (mobjPipes is not null)
            {
                // Detaching stops the collection from calling these handlers on the closed form.
                mobjPipes.Register -= mobjPipes_Register;
                mobjPipes.Unregister -= mobjPipes_Unregister;
            }
        }
    }
