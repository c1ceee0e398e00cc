/*
 * Shows data arriving on a robot pipe as child nodes under a tree node in a form. Setting Pipe
 * hooks its Receive event. Each event is moved onto the form's UI thread, its data is stored in
 * Received under a key built from the node name and a running index, and a node labelled with the
 * pipe state is passed to the form's AddNode. Form and TreeNode must be set before the pipe raises
 * its first event, because the handler uses both.
 */
using FRRobot;
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace ApiCalviRen
{
  public class FRPipeMonitor
  {
    private FRCPipe mobjPipe;
    private TreeNode mobjTreeNode;
    /// <summary>
    /// Counts events handled on the UI thread, starting at 1, and feeds both the dictionary key and
    /// the node label.
    /// </summary>
    private int mlngDataIndex;
    private OrderedDictionary mobjReceived;
    private string mstrKey;
    private frmPipes mfrmForm;

    public TreeNode TreeNode
    {
      get
      {
        return this.mobjTreeNode;
      }
      set
      {
        this.mobjTreeNode = value;
      }
    }

    public FRCPipe Pipe
    {
      get
      {
        return this.mobjPipe;
      }
      set
      {
        this.mobjPipe = value;
        this.mobjPipe.Receive += new IPipeEvents_ReceiveEventHandler(this.mobjPipe_Receive);
      }
    }

    public OrderedDictionary Received
    {
      get
      {
        return this.mobjReceived;
      }
    }

    public frmPipes Form
    {
      get
      {
        return this.mfrmForm;
      }
      set
      {
        this.mfrmForm = value;
      }
    }

    public string Key
    {
      get
      {
        return this.mstrKey;
      }
      set
      {
        this.mstrKey = value;
      }
    }

    public FRPipeMonitor()
    {
      this.mlngDataIndex = 1;
      this.mobjReceived = new OrderedDictionary();
    }

    /// <summary>
    /// Detaches the pipe's Receive and drops the references.
    /// </summary>
    public void Delete()
    {
      // Pipe must have been set. A new delegate removes the earlier one because delegates for the
      // same method and target compare equal.
      this.mobjPipe.Receive -= new IPipeEvents_ReceiveEventHandler(this.mobjPipe_Receive);
      this.mobjPipe = null;
      this.mobjTreeNode = null;
      this.mobjReceived = null;
      this.mfrmForm = null;
    }

    private void mobjPipe_Receive(FREPipeStateConstants State, object Data)
    {
      FRPipeMonitor.PipeReceiveDelegate e;
      // A call from another thread re-posts itself to the form's thread with the same arguments
      // and returns at once, and the re-posted call takes the else branch.
      if (this.mfrmForm.InvokeRequired)
      {
        e = new FRPipeMonitor.PipeReceiveDelegate(this.mobjPipe_Receive);
        this.mfrmForm.BeginInvoke(e, new object[2]{ State, Data });
      }
      else
      {
        // With node name "P1" and index 3 the key is "P1-3". The index rises only on this branch,
        // so keys follow UI-thread order.
        string key = this.mobjTreeNode.Name + "-" + this.mlngDataIndex.ToString();
        object nodeData = null;
        if (Data != null)
        {
          IPipeFields pipeFields = null;
          IPipeField pipeField = null;
          // Only an array's first element is inspected. An empty array throws inside GetValue, the
          // error is shown in a message box, and the node is still added with null data.
          if (Data is Array)
          {
            try
            {
              pipeFields = ((Array) Data).GetValue(0) as IPipeFields;
              pipeField = ((Array) Data).GetValue(0) as IPipeField;
            }
            catch (Exception ex)
            {
              MessageBox.Show(ex.Message, "mobjPipe_Receive");
            }
          }
          else
          {
            pipeFields = Data as IPipeFields;
            pipeField = Data as IPipeField;
          }
          // If the data supports both interfaces, IPipeFields wins. Data matching neither
          // interface is not stored, and its node gets null data.
          if (pipeFields != null)
          {
            this.mobjReceived.Add(key, pipeFields);
            nodeData = pipeFields;
          }
          else if (pipeField != null)
          {
            this.mobjReceived.Add(key, pipeField);
            nodeData = pipeField;
          }
        }
        // The label is the index plus four flags, uppercase only for the flag matching State.
        // Index 5 in the overflowed state gives "5[afOv]", and any other state gives all
        // lowercase.
        string text = this.mlngDataIndex.ToString() + "[";
        if (State == FREPipeStateConstants.frPipeActiveState)
          text += "A";
        else
          text += "a";
        if (State == FREPipeStateConstants.frPipeFlushedState)
          text += "F";
        else
          text += "f";
        if (State == FREPipeStateConstants.frPipeOverflowedState)
          text += "O";
        else
          text += "o";
        if (State == FREPipeStateConstants.frPipeTempOverflowedState)
          text += "V";
        else
          text += "v";
        this.mfrmForm.AddNode(this.mobjTreeNode, key, text + "]", nodeData);
        ++this.mlngDataIndex;
      }
    }

    private delegate void PipeReceiveDelegate(FREPipeStateConstants State, object Data);
  }
}
