/*
 * Keeps a growing list of controller objects and one scattered-access object built over all of
 * them, so the Refresh and Update buttons act on the whole set in one call. AddItem appends an
 * object, rebuilds the scattered access from the full list and redraws the list box. Clear list
 * empties the list and drops the access object. Refresh and Update need a successful AddItem since
 * the last clear; otherwise they show a not-initialized message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ApiCalviRen.Properties;
using FRRobot;

namespace ApiCalviRen
{
	public class frmScattAccess : Form
	{
		private System.ComponentModel.IContainer components;
		public Label lblSummary;
		public ListBox lstSummary;
		public Button cmdRefresh;
		public Button cmdUpdate;
		public Button cmdClearList;
		/// <summary>
		/// Built by AddItem from every object in mobjSAlist; null until then, and again after Clear
		/// list, a failed rebuild or closing the form.
		/// </summary>
		private FRCScatteredAccess mobjScattAccess;
		/// <summary>
		/// Objects in the order they were added; AddItem does not check for duplicates here.
		/// </summary>
		private List<object> mobjSAlist;
		/// <summary>
		/// Created lazily by AddItem; supplies the MDI parent window and the robot used to build
		/// the scattered access.
		/// </summary>
		private FRRobotDemo FRRobotDemo;


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
        /// <summary>
        /// NOTE: The following procedure is required by the Windows Form Designer
        /// It can be modified using the Windows Form Designer.  
        /// Do not modify it using the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmScattAccess));

            this.lblSummary = new System.Windows.Forms.Label();
            this.lstSummary = new System.Windows.Forms.ListBox();
            this.cmdRefresh = new System.Windows.Forms.Button();
            this.cmdUpdate = new System.Windows.Forms.Button();
            this.cmdClearList = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblSummary
            // 
            resources.ApplyResources(this.lblSummary, "lblSummary");
            this.lblSummary.BackColor = System.Drawing.SystemColors.Control;
            this.lblSummary.Cursor = System.Windows.Forms.Cursors.Default;
            this.lblSummary.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblSummary.Name = "lblSummary";
            // 
            // lstSummary
            // 
            resources.ApplyResources(this.lstSummary, "lstSummary");
            this.lstSummary.BackColor = System.Drawing.SystemColors.Window;
            this.lstSummary.Cursor = System.Windows.Forms.Cursors.Default;
            this.lstSummary.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lstSummary.Name = "lstSummary";
            this.lstSummary.SelectedIndexChanged += this.lstSummary_SelectedIndexChanged;
            // 
            // cmdRefresh
            // 
            resources.ApplyResources(this.cmdRefresh, "cmdRefresh");
            this.cmdRefresh.BackColor = System.Drawing.SystemColors.Control;
            this.cmdRefresh.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdRefresh.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdRefresh.Name = "cmdRefresh";
            this.cmdRefresh.UseVisualStyleBackColor = false;
            this.cmdRefresh.Click += this.cmdRefresh_Click;
            // 
            // cmdUpdate
            // 
            resources.ApplyResources(this.cmdUpdate, "cmdUpdate");
            this.cmdUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.cmdUpdate.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdUpdate.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdUpdate.Name = "cmdUpdate";
            this.cmdUpdate.UseVisualStyleBackColor = false;
            this.cmdUpdate.Click += this.cmdUpdate_Click;
            // 
            // cmdClearList
            // 
            resources.ApplyResources(this.cmdClearList, "cmdClearList");
            this.cmdClearList.BackColor = System.Drawing.SystemColors.Control;
            this.cmdClearList.Cursor = System.Windows.Forms.Cursors.Default;
            this.cmdClearList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdClearList.Name = "cmdClearList";
            this.cmdClearList.UseVisualStyleBackColor = false;
            this.cmdClearList.Click += this.cmdClearList_Click;
            // 
            // frmScattAccess
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cmdClearList);
            this.Controls.Add(this.cmdUpdate);
            this.Controls.Add(this.cmdRefresh);
            this.Controls.Add(this.lstSummary);
            this.Controls.Add(this.lblSummary);
            this.Name = "frmScattAccess";
            this.ShowIcon = false;
            this.FormClosed += this.frmScattAccess_FormClosed;
            this.ResumeLayout(false);
        }

		public void AddItem(dynamic vobjObject)
		{
			try
			{
				if (FRRobotDemo == null)
				{
					FRRobotDemo = new FRRobotDemo();
				}

				this.MdiParent = FRRobotDemo.gobjMDIParent;

				Show();
				// This single-object call runs before the list changes, so an object it rejects
				// throws into the catch and leaves mobjSAlist unchanged; its result is not kept.
				FRRobotDemo.gobjRobot.CreateScatteredAccess(vobjObject);
				mobjSAlist.Add(vobjObject);

				// Cleared first so that if the rebuild below throws, the item stays listed but
				// Refresh and Update report not initialized rather than using an older access
				// object that covers fewer items.
				mobjScattAccess = null;
				mobjScattAccess = FRRobotDemo.gobjRobot.CreateScatteredAccess(mobjSAlist.ToArray());

				SubDisplayList();
			}
			catch (Exception ex)
			{
				// Any failure, in the check call or the rebuild, is shown here and not passed to
				// the caller.
				MessageBox.Show(ex.Message, "AddItem");
			}
		}

		public frmScattAccess()
		{
			InitializeComponent();
			mobjSAlist = new List<object>();
			// The designer size becomes the floor, so the form can grow but never shrink below its
			// layout.
			this.MinimumSize = this.Size;
		}

		private void frmScattAccess_FormClosed(object sender, FormClosedEventArgs e)
		{
			mobjSAlist = null;
			mobjScattAccess = null;
		}

		private void cmdClearList_Click(object sender, EventArgs e)
		{
			// With the access object gone, Refresh and Update show the not-initialized message
			// until AddItem runs again.
			mobjScattAccess = null;
			mobjSAlist.Clear();
			SubDisplayList();
		}

		private void cmdRefresh_Click(object sender, EventArgs e)
		{
			try
			{
				if (mobjScattAccess == null)
				{
					MessageBox.Show(Resources.IDS_SCATT_NOT_INITIALIZED, "cmdRefresh_Click1");
					return;
				}
				mobjScattAccess.Refresh();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "cmdRefresh_Click");
			}
		}

		private void cmdUpdate_Click(object sender, EventArgs e)
		{
			try
			{
				if (mobjScattAccess == null)
				{
					MessageBox.Show(Resources.IDS_SCATT_NOT_INITIALIZED, "cmdUpdate_Click1");
					return;
				}
				mobjScattAccess.Update();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "cmdUpdate_Click");
			}
		}

		private void lstSummary_SelectedIndexChanged(System.Object eventSender, System.EventArgs eventArgs)
		{
			// Resetting to -1 keeps the list box display-only; the change raises this event once
			// more, and that nested call sets -1 again with no change, so it stops there.
			lstSummary.SelectedIndex = -1;
		}

		private void SubDisplayList()
		{
			// Rebuilds every entry from mobjSAlist in order; an empty list leaves the box empty.
			lstSummary.Items.Clear();

			foreach (var vobjSA in mobjSAlist)
			{
				// Type tests run top to bottom and the first match wins; anything unmatched is
				// shown as ???.
				if (vobjSA is FRCVar)
				{
					FRCVar vobjV = (FRCVar)vobjSA;
					lstSummary.Items.Add(vobjV.VarName);
				}
				else if (vobjSA is FRCVars)
				{
					FRCVars vobjSV = (FRCVars)vobjSA;
					lstSummary.Items.Add(vobjSV.VarName);
				}
				else if (vobjSA is FRCSysPosition)
				{
					FRCSysPosition vobjSP = (FRCSysPosition)vobjSA;
					lstSummary.Items.Add("SysPos[" + vobjSP.Id + "]");
				}
				else if (vobjSA is FRCAnalogIOSignal || vobjSA is FRCGroupIOSignal || vobjSA is FRCLaserAnalogIOSignal)
				{
					FRCAnalogIOSignal vobjAIO = (FRCAnalogIOSignal)vobjSA;
					string vstrIO;
					// The I/O type is read from the signal's grandparent; a type not listed gives
					// the prefix ??, e.g. ??[5] for logical number 5.
					switch (vobjAIO.Parent.Parent.Type)
					{
						case (int)FREIOTypeConstants.frAInType:
							vstrIO = "AI";
							break;
						case (int)FREIOTypeConstants.frAOutType:
							vstrIO = "AO";
							break;
						case (int)FREIOTypeConstants.frGPInType:
							vstrIO = "GI";
							break;
						case (int)FREIOTypeConstants.frGPOutType:
							vstrIO = "GO";
							break;
						case (int)FREIOTypeConstants.frLAInType:
							vstrIO = "LAI";
							break;
						case (int)FREIOTypeConstants.frLAOutType:
							vstrIO = "LAO";
							break;
						default:
							vstrIO = "??";
							break;
					}
					lstSummary.Items.Add(vstrIO + "[" + vobjAIO.LogicalNum + "]");
				}
				else if (vobjSA is FRCDigitalIOSignal || vobjSA is FRCLaserDigitalIOSignal || vobjSA is FRCWeldStickIOSignal)
				{
					FRCDigitalIOSignal vobjDIO = (FRCDigitalIOSignal)vobjSA;
					string vstrIO;
					switch (vobjDIO.Parent.Parent.Type)
					{
						case (int)FREIOTypeConstants.frDInType:
							vstrIO = "DI";
							break;
						case (int)FREIOTypeConstants.frDOutType:
							vstrIO = "DO";
							break;
						case (int)FREIOTypeConstants.frLDInType:
							vstrIO = "LDI";
							break;
						case (int)FREIOTypeConstants.frLDOutType:
							vstrIO = "LDO";
							break;
						case (int)FREIOTypeConstants.frWSTKInType:
							vstrIO = "WSI";
							break;
						case (int)FREIOTypeConstants.frWSTKOutType:
							vstrIO = "WSO";
							break;
						default:
							vstrIO = "??";
							break;
					}
					lstSummary.Items.Add(vstrIO + "[" + vobjDIO.LogicalNum + "]");
				}
				else if (vobjSA is FRCRobotIOSignal)
				{
					FRCRobotIOSignal vobjIO = (FRCRobotIOSignal)vobjSA;
					string vstrIO;
					switch (vobjIO.Parent.Parent.Type)
					{
						case (int)FREIOTypeConstants.frRDInType:
							vstrIO = "RI";
							break;
						case (int)FREIOTypeConstants.frRDOutType:
							vstrIO = "RO";
							break;
						case (int)FREIOTypeConstants.frFlagType:
							vstrIO = "F";
							break;
						case (int)FREIOTypeConstants.frMarkerType:
							vstrIO = "M";
							break;
						default:
							vstrIO = "??";
							break;
					}
					lstSummary.Items.Add(vstrIO + "[" + vobjIO.LogicalNum + "]");
				}
				else if (vobjSA is FRCUOPIOSignal || vobjSA is FRCSOPIOSignal || vobjSA is FRCTPIOSignal || vobjSA is FRCPLCIOSignal)
				{
					FRCUOPIOSignal vobjIO = (FRCUOPIOSignal)vobjSA;
					string vstrIO;
					switch (vobjIO.Parent.Parent.Type)
					{
						case (int)FREIOTypeConstants.frPLCInType:
							vstrIO = "PLCI";
							break;
						case (int)FREIOTypeConstants.frPLCOutType:
							vstrIO = "PLCO";
							break;
						case (int)FREIOTypeConstants.frSOPInType:
							vstrIO = "SI";
							break;
						case (int)FREIOTypeConstants.frSOPOutType:
							vstrIO = "SO";
							break;
						case (int)FREIOTypeConstants.frTPInType:
							vstrIO = "TPI";
							break;
						case (int)FREIOTypeConstants.frTPOutType:
							vstrIO = "TPO";
							break;
						case (int)FREIOTypeConstants.frUOPInType:
							vstrIO = "UI";
							break;
						case (int)FREIOTypeConstants.frUOPOutType:
							vstrIO = "UO";
							break;
						default:
							vstrIO = "??";
							break;
					}
					lstSummary.Items.Add(vstrIO + "[" + vobjIO.LogicalNum + "]");
				}
				else if (vobjSA is FRCSysGroupPosition)
				{
					FRCSysGroupPosition vobjSGP = (FRCSysGroupPosition)vobjSA;
					// A group entry is labelled by its parent's Id, e.g. Id 3 and GroupNum 1 give
					// SysPos[3] group 1.
					lstSummary.Items.Add("SysPos[" + vobjSGP.Parent.Id + "] group " + vobjSGP.GroupNum);
				}
				else if (vobjSA is FRCRegNumeric)
				{
					FRCRegNumeric vobjR = (FRCRegNumeric)vobjSA;
					// The brackets hold the parent's field name, not a number.
					lstSummary.Items.Add("R[" + vobjR.Parent.FieldName + "]");
				}
				else
					lstSummary.Items.Add("???");
			}
		}
	}
}
