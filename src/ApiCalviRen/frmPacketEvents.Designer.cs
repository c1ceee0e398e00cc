namespace ApiCalviRen {
	partial class frmPacketEvents {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPacketEvents));
            this.fraPacket = new System.Windows.Forms.GroupBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.txtSubSystemCode = new System.Windows.Forms.TextBox();
            this.txtRequestCode = new System.Windows.Forms.TextBox();
            this.txtBody = new System.Windows.Forms.TextBox();
            this.lsbDecodedBody = new System.Windows.Forms.ListBox();
            this._lblLabels_4 = new System.Windows.Forms.Label();
            this._lblLabels_3 = new System.Windows.Forms.Label();
            this._lblLabels_11 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.fraCreatePacket = new System.Windows.Forms.GroupBox();
            this.txtHits = new System.Windows.Forms.TextBox();
            this.cmdStartStop = new System.Windows.Forms.Button();
            this.fraTriggers = new System.Windows.Forms.GroupBox();
            this.txtSubSystemCodeTrig = new System.Windows.Forms.TextBox();
            this.txtRequestCodeTrig = new System.Windows.Forms.TextBox();
            this._lblLabels_7 = new System.Windows.Forms.Label();
            this._lblLabels_6 = new System.Windows.Forms.Label();
            this._lblLabels_9 = new System.Windows.Forms.Label();
            this._lblLabels_5 = new System.Windows.Forms.Label();
            this.fraPacket.SuspendLayout();
            this.fraCreatePacket.SuspendLayout();
            this.fraTriggers.SuspendLayout();
            this.SuspendLayout();
            // 
            // fraPacket
            // 
            this.fraPacket.BackColor = System.Drawing.SystemColors.Control;
            this.fraPacket.Controls.Add(this.Label2);
            this.fraPacket.Controls.Add(this.txtSubSystemCode);
            this.fraPacket.Controls.Add(this.txtRequestCode);
            this.fraPacket.Controls.Add(this.txtBody);
            this.fraPacket.Controls.Add(this.lsbDecodedBody);
            this.fraPacket.Controls.Add(this._lblLabels_4);
            this.fraPacket.Controls.Add(this._lblLabels_3);
            this.fraPacket.Controls.Add(this._lblLabels_11);
            this.fraPacket.Controls.Add(this.Label1);
            resources.ApplyResources(this.fraPacket, "fraPacket");
            this.fraPacket.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraPacket.Name = "fraPacket";
            this.fraPacket.TabStop = false;
            // 
            // Label2
            // 
            this.Label2.BackColor = System.Drawing.SystemColors.Control;
            this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Label2, "Label2");
            this.Label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label2.Name = "Label2";
            // 
            // txtSubSystemCode
            // 
            this.txtSubSystemCode.AcceptsReturn = true;
            this.txtSubSystemCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubSystemCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtSubSystemCode, "txtSubSystemCode");
            this.txtSubSystemCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSubSystemCode.Name = "txtSubSystemCode";
            // 
            // txtRequestCode
            // 
            this.txtRequestCode.AcceptsReturn = true;
            this.txtRequestCode.BackColor = System.Drawing.SystemColors.Window;
            this.txtRequestCode.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtRequestCode, "txtRequestCode");
            this.txtRequestCode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRequestCode.Name = "txtRequestCode";
            // 
            // txtBody
            // 
            this.txtBody.AcceptsReturn = true;
            resources.ApplyResources(this.txtBody, "txtBody");
            this.txtBody.BackColor = System.Drawing.SystemColors.Window;
            this.txtBody.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtBody.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtBody.Name = "txtBody";
            // 
            // lsbDecodedBody
            // 
            resources.ApplyResources(this.lsbDecodedBody, "lsbDecodedBody");
            this.lsbDecodedBody.BackColor = System.Drawing.SystemColors.Window;
            this.lsbDecodedBody.Cursor = System.Windows.Forms.Cursors.Default;
            this.lsbDecodedBody.ForeColor = System.Drawing.SystemColors.WindowText;
            this.lsbDecodedBody.Name = "lsbDecodedBody";
            // 
            // _lblLabels_4
            // 
            this._lblLabels_4.BackColor = System.Drawing.SystemColors.Control;
            this._lblLabels_4.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblLabels_4, "_lblLabels_4");
            this._lblLabels_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblLabels_4.Name = "_lblLabels_4";
            // 
            // _lblLabels_3
            // 
            this._lblLabels_3.BackColor = System.Drawing.SystemColors.Control;
            this._lblLabels_3.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblLabels_3, "_lblLabels_3");
            this._lblLabels_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblLabels_3.Name = "_lblLabels_3";
            // 
            // _lblLabels_11
            // 
            this._lblLabels_11.BackColor = System.Drawing.SystemColors.Control;
            this._lblLabels_11.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblLabels_11, "_lblLabels_11");
            this._lblLabels_11.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblLabels_11.Name = "_lblLabels_11";
            // 
            // Label1
            // 
            this.Label1.BackColor = System.Drawing.SystemColors.Control;
            this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.Label1, "Label1");
            this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label1.Name = "Label1";
            // 
            // fraCreatePacket
            // 
            this.fraCreatePacket.BackColor = System.Drawing.SystemColors.Control;
            this.fraCreatePacket.Controls.Add(this.txtHits);
            this.fraCreatePacket.Controls.Add(this.cmdStartStop);
            this.fraCreatePacket.Controls.Add(this.fraTriggers);
            this.fraCreatePacket.Controls.Add(this._lblLabels_9);
            this.fraCreatePacket.Controls.Add(this._lblLabels_5);
            resources.ApplyResources(this.fraCreatePacket, "fraCreatePacket");
            this.fraCreatePacket.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraCreatePacket.Name = "fraCreatePacket";
            this.fraCreatePacket.TabStop = false;
            // 
            // txtHits
            // 
            this.txtHits.AcceptsReturn = true;
            this.txtHits.BackColor = System.Drawing.SystemColors.Window;
            this.txtHits.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtHits, "txtHits");
            this.txtHits.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtHits.Name = "txtHits";
            // 
            // cmdStartStop
            // 
            this.cmdStartStop.BackColor = System.Drawing.SystemColors.Control;
            this.cmdStartStop.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.cmdStartStop, "cmdStartStop");
            this.cmdStartStop.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cmdStartStop.Name = "cmdStartStop";
            this.cmdStartStop.UseVisualStyleBackColor = false;
            this.cmdStartStop.Click += new System.EventHandler(this.cmdStartStop_Click);
            // 
            // fraTriggers
            // 
            this.fraTriggers.BackColor = System.Drawing.SystemColors.Control;
            this.fraTriggers.Controls.Add(this.txtSubSystemCodeTrig);
            this.fraTriggers.Controls.Add(this.txtRequestCodeTrig);
            this.fraTriggers.Controls.Add(this._lblLabels_7);
            this.fraTriggers.Controls.Add(this._lblLabels_6);
            resources.ApplyResources(this.fraTriggers, "fraTriggers");
            this.fraTriggers.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraTriggers.Name = "fraTriggers";
            this.fraTriggers.TabStop = false;
            // 
            // txtSubSystemCodeTrig
            // 
            this.txtSubSystemCodeTrig.AcceptsReturn = true;
            this.txtSubSystemCodeTrig.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubSystemCodeTrig.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtSubSystemCodeTrig, "txtSubSystemCodeTrig");
            this.txtSubSystemCodeTrig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSubSystemCodeTrig.Name = "txtSubSystemCodeTrig";
            // 
            // txtRequestCodeTrig
            // 
            this.txtRequestCodeTrig.AcceptsReturn = true;
            this.txtRequestCodeTrig.BackColor = System.Drawing.SystemColors.Window;
            this.txtRequestCodeTrig.Cursor = System.Windows.Forms.Cursors.IBeam;
            resources.ApplyResources(this.txtRequestCodeTrig, "txtRequestCodeTrig");
            this.txtRequestCodeTrig.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtRequestCodeTrig.Name = "txtRequestCodeTrig";
            // 
            // _lblLabels_7
            // 
            this._lblLabels_7.BackColor = System.Drawing.SystemColors.Control;
            this._lblLabels_7.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblLabels_7, "_lblLabels_7");
            this._lblLabels_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblLabels_7.Name = "_lblLabels_7";
            // 
            // _lblLabels_6
            // 
            this._lblLabels_6.BackColor = System.Drawing.SystemColors.Control;
            this._lblLabels_6.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblLabels_6, "_lblLabels_6");
            this._lblLabels_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblLabels_6.Name = "_lblLabels_6";
            // 
            // _lblLabels_9
            // 
            this._lblLabels_9.BackColor = System.Drawing.SystemColors.Control;
            this._lblLabels_9.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblLabels_9, "_lblLabels_9");
            this._lblLabels_9.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblLabels_9.Name = "_lblLabels_9";
            // 
            // _lblLabels_5
            // 
            this._lblLabels_5.BackColor = System.Drawing.SystemColors.Control;
            this._lblLabels_5.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this._lblLabels_5, "_lblLabels_5");
            this._lblLabels_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lblLabels_5.Name = "_lblLabels_5";
            // 
            // frmPacketEvents
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.fraPacket);
            this.Controls.Add(this.fraCreatePacket);
            this.Name = "frmPacketEvents";
            this.ShowIcon = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPacketEvents_FormClosed);
            this.Load += new System.EventHandler(this.frmPacketEvents_Load);
            this.fraPacket.ResumeLayout(false);
            this.fraPacket.PerformLayout();
            this.fraCreatePacket.ResumeLayout(false);
            this.fraCreatePacket.PerformLayout();
            this.fraTriggers.ResumeLayout(false);
            this.fraTriggers.PerformLayout();
            this.ResumeLayout(false);

		}
		public System.Windows.Forms.GroupBox fraPacket;
		public System.Windows.Forms.Label Label2;
		public System.Windows.Forms.TextBox txtSubSystemCode;
		public System.Windows.Forms.TextBox txtRequestCode;
		public System.Windows.Forms.TextBox txtBody;
		public System.Windows.Forms.ListBox lsbDecodedBody;
		public System.Windows.Forms.Label _lblLabels_4;
		public System.Windows.Forms.Label _lblLabels_3;
		public System.Windows.Forms.Label _lblLabels_11;
		public System.Windows.Forms.Label Label1;
		public System.Windows.Forms.GroupBox fraCreatePacket;
		public System.Windows.Forms.TextBox txtHits;
		public System.Windows.Forms.Button cmdStartStop;
		public System.Windows.Forms.GroupBox fraTriggers;
		public System.Windows.Forms.TextBox txtSubSystemCodeTrig;
		public System.Windows.Forms.TextBox txtRequestCodeTrig;
		public System.Windows.Forms.Label _lblLabels_7;
		public System.Windows.Forms.Label _lblLabels_6;
		public System.Windows.Forms.Label _lblLabels_9;
		public System.Windows.Forms.Label _lblLabels_5;
		#endregion
	}
}
