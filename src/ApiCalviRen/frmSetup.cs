/*
 * Shows the robot's remote motion master and language in radio buttons, lets the user change the
 * remote motion master, and loads a file into the controller. Each time the form is activated it
 * reads Language and RemoteMotionMaster from the shared robot object, with mblnLocalInit set so
 * the CheckedChanged handlers do not write those values back. When the user checks a remote master
 * button, its handler sets the matching constant on the robot. A load can attach the Programs
 * events first, then call Load and pump messages until the loaded program's final RefreshVars
 * event arrives or LOAD_DELAY passes; the handlers are removed in finally and again when the form
 * closes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ApiCalviRen
{
	public partial class frmSetup : System.Windows.Forms.Form
	{
		/// <summary>
		/// True while this form sets radio buttons from robot state, so the CheckedChanged handlers
		/// return at once instead of writing the value back to the robot.
		/// </summary>
		private bool mblnLocalInit;
		private FRRobot.FRCPrograms mobjPrograms;
		/// <summary>
		/// Upper-cased file name without extension, compared against Program.Name in the Programs
		/// event handlers; set before those handlers are attached.
		/// </summary>
		private string mstrProgramName;
		private bool mblnGotCreateEvent;
		private bool mblnGotRefreshVarsEvent;
		/// <summary>
		/// Set by mobjPrograms_RefreshVars once a RefreshVars event for the program follows either
		/// its Create event or an earlier RefreshVars event; the wait loop in msubLoadFile ends on
		/// it.
		/// </summary>
		private bool mblnGotFinalRefreshVarsEvent;
		/// <summary>
		/// Upper bound on the wait in milliseconds, so 35000 is 35 seconds.
		/// </summary>
		private const int LOAD_DELAY = 35000;
		private FRRobotDemo FRRobotDemo;

		#region Windows Form Designer generated code

		public frmSetup() : base()
		{


			//This call is required by the Windows Form Designer.
			InitializeComponent();

			if (this.FRRobotDemo == null)
			{
				// Used by the Programs event handlers to log each event they receive.
				this.FRRobotDemo = new FRRobotDemo();
			}

			// Setting both limits to the designed size keeps the user from resizing the form.
			this.MinimumSize = this.Size;
			this.MaximumSize = this.Size;
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.CheckBox chkWaitForLoad;
		public System.Windows.Forms.GroupBox fraStatic;
		public System.Windows.Forms.RadioButton optDefault;
		public System.Windows.Forms.RadioButton optTaiwanese;
		public System.Windows.Forms.RadioButton optRussian;
		public System.Windows.Forms.RadioButton optPortugese;
		public System.Windows.Forms.RadioButton optKorean;
		public System.Windows.Forms.RadioButton optCzech;
		public System.Windows.Forms.RadioButton OptChinese;
		public System.Windows.Forms.RadioButton optSpanish;
		public System.Windows.Forms.RadioButton optJapanese;
		public System.Windows.Forms.RadioButton optGerman;
		public System.Windows.Forms.RadioButton optFrench;
		public System.Windows.Forms.RadioButton optEnglish;
		public System.Windows.Forms.RadioButton optOther;
		public System.Windows.Forms.GroupBox _fraRemoteMaster_0;
		public System.Windows.Forms.RadioButton optNone;
		public System.Windows.Forms.RadioButton optNetwork;
		public System.Windows.Forms.RadioButton optKCL;
		public System.Windows.Forms.RadioButton optUOP;
		public System.Windows.Forms.Button cmdLoadFile;
		//Note: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
			this.chkWaitForLoad = new System.Windows.Forms.CheckBox();
			this.fraStatic = new System.Windows.Forms.GroupBox();
			this.optDefault = new System.Windows.Forms.RadioButton();
			this.optTaiwanese = new System.Windows.Forms.RadioButton();
			this.optRussian = new System.Windows.Forms.RadioButton();
			this.optPortugese = new System.Windows.Forms.RadioButton();
			this.optKorean = new System.Windows.Forms.RadioButton();
			this.optCzech = new System.Windows.Forms.RadioButton();
			this.OptChinese = new System.Windows.Forms.RadioButton();
			this.optSpanish = new System.Windows.Forms.RadioButton();
			this.optJapanese = new System.Windows.Forms.RadioButton();
			this.optGerman = new System.Windows.Forms.RadioButton();
			this.optFrench = new System.Windows.Forms.RadioButton();
			this.optEnglish = new System.Windows.Forms.RadioButton();
			this.optOther = new System.Windows.Forms.RadioButton();
			this._fraRemoteMaster_0 = new System.Windows.Forms.GroupBox();
			this.optNone = new System.Windows.Forms.RadioButton();
			this.optNetwork = new System.Windows.Forms.RadioButton();
			this.optKCL = new System.Windows.Forms.RadioButton();
			this.optUOP = new System.Windows.Forms.RadioButton();
			this.cmdLoadFile = new System.Windows.Forms.Button();
			this.fraStatic.SuspendLayout();
			this._fraRemoteMaster_0.SuspendLayout();
			this.SuspendLayout();
			// 
			// chkWaitForLoad
			// 
			this.chkWaitForLoad.BackColor = System.Drawing.SystemColors.Control;
			this.chkWaitForLoad.Checked = true;
			this.chkWaitForLoad.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkWaitForLoad.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.chkWaitForLoad, "chkWaitForLoad");
			this.chkWaitForLoad.ForeColor = System.Drawing.SystemColors.ControlText;
			this.chkWaitForLoad.Name = "chkWaitForLoad";
			this.chkWaitForLoad.UseVisualStyleBackColor = false;
			// 
			// fraStatic
			// 
			this.fraStatic.BackColor = System.Drawing.SystemColors.Control;
			this.fraStatic.Controls.Add(this.optDefault);
			this.fraStatic.Controls.Add(this.optTaiwanese);
			this.fraStatic.Controls.Add(this.optRussian);
			this.fraStatic.Controls.Add(this.optPortugese);
			this.fraStatic.Controls.Add(this.optKorean);
			this.fraStatic.Controls.Add(this.optCzech);
			this.fraStatic.Controls.Add(this.OptChinese);
			this.fraStatic.Controls.Add(this.optSpanish);
			this.fraStatic.Controls.Add(this.optJapanese);
			this.fraStatic.Controls.Add(this.optGerman);
			this.fraStatic.Controls.Add(this.optFrench);
			this.fraStatic.Controls.Add(this.optEnglish);
			this.fraStatic.Controls.Add(this.optOther);
			resources.ApplyResources(this.fraStatic, "fraStatic");
			this.fraStatic.ForeColor = System.Drawing.SystemColors.ControlText;
			this.fraStatic.Name = "fraStatic";
			this.fraStatic.TabStop = false;
			// 
			// optDefault
			// 
			this.optDefault.BackColor = System.Drawing.SystemColors.Control;
			this.optDefault.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optDefault, "optDefault");
			this.optDefault.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optDefault.Name = "optDefault";
			this.optDefault.TabStop = true;
			this.optDefault.UseVisualStyleBackColor = false;
			// 
			// optTaiwanese
			// 
			this.optTaiwanese.BackColor = System.Drawing.SystemColors.Control;
			this.optTaiwanese.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optTaiwanese, "optTaiwanese");
			this.optTaiwanese.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optTaiwanese.Name = "optTaiwanese";
			this.optTaiwanese.TabStop = true;
			this.optTaiwanese.UseVisualStyleBackColor = false;
			// 
			// optRussian
			// 
			this.optRussian.BackColor = System.Drawing.SystemColors.Control;
			this.optRussian.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optRussian, "optRussian");
			this.optRussian.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optRussian.Name = "optRussian";
			this.optRussian.TabStop = true;
			this.optRussian.UseVisualStyleBackColor = false;
			// 
			// optPortugese
			// 
			this.optPortugese.BackColor = System.Drawing.SystemColors.Control;
			this.optPortugese.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optPortugese, "optPortugese");
			this.optPortugese.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optPortugese.Name = "optPortugese";
			this.optPortugese.TabStop = true;
			this.optPortugese.UseVisualStyleBackColor = false;
			// 
			// optKorean
			// 
			this.optKorean.BackColor = System.Drawing.SystemColors.Control;
			this.optKorean.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optKorean, "optKorean");
			this.optKorean.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optKorean.Name = "optKorean";
			this.optKorean.TabStop = true;
			this.optKorean.UseVisualStyleBackColor = false;
			// 
			// optCzech
			// 
			this.optCzech.BackColor = System.Drawing.SystemColors.Control;
			this.optCzech.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optCzech, "optCzech");
			this.optCzech.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optCzech.Name = "optCzech";
			this.optCzech.TabStop = true;
			this.optCzech.UseVisualStyleBackColor = false;
			// 
			// OptChinese
			// 
			this.OptChinese.BackColor = System.Drawing.SystemColors.Control;
			this.OptChinese.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.OptChinese, "OptChinese");
			this.OptChinese.ForeColor = System.Drawing.SystemColors.ControlText;
			this.OptChinese.Name = "OptChinese";
			this.OptChinese.TabStop = true;
			this.OptChinese.UseVisualStyleBackColor = false;
			// 
			// optSpanish
			// 
			this.optSpanish.BackColor = System.Drawing.SystemColors.Control;
			this.optSpanish.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optSpanish, "optSpanish");
			this.optSpanish.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optSpanish.Name = "optSpanish";
			this.optSpanish.TabStop = true;
			this.optSpanish.UseVisualStyleBackColor = false;
			// 
			// optJapanese
			// 
			this.optJapanese.BackColor = System.Drawing.SystemColors.Control;
			this.optJapanese.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optJapanese, "optJapanese");
			this.optJapanese.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optJapanese.Name = "optJapanese";
			this.optJapanese.TabStop = true;
			this.optJapanese.UseVisualStyleBackColor = false;
			// 
			// optGerman
			// 
			this.optGerman.BackColor = System.Drawing.SystemColors.Control;
			this.optGerman.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optGerman, "optGerman");
			this.optGerman.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optGerman.Name = "optGerman";
			this.optGerman.TabStop = true;
			this.optGerman.UseVisualStyleBackColor = false;
			// 
			// optFrench
			// 
			this.optFrench.BackColor = System.Drawing.SystemColors.Control;
			this.optFrench.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optFrench, "optFrench");
			this.optFrench.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optFrench.Name = "optFrench";
			this.optFrench.TabStop = true;
			this.optFrench.UseVisualStyleBackColor = false;
			// 
			// optEnglish
			// 
			this.optEnglish.BackColor = System.Drawing.SystemColors.Control;
			this.optEnglish.Checked = true;
			this.optEnglish.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optEnglish, "optEnglish");
			this.optEnglish.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optEnglish.Name = "optEnglish";
			this.optEnglish.TabStop = true;
			this.optEnglish.UseVisualStyleBackColor = false;
			// 
			// optOther
			// 
			this.optOther.BackColor = System.Drawing.SystemColors.Control;
			this.optOther.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optOther, "optOther");
			this.optOther.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optOther.Name = "optOther";
			this.optOther.TabStop = true;
			this.optOther.UseVisualStyleBackColor = false;
			// 
			// _fraRemoteMaster_0
			// 
			this._fraRemoteMaster_0.BackColor = System.Drawing.SystemColors.Control;
			this._fraRemoteMaster_0.Controls.Add(this.optNone);
			this._fraRemoteMaster_0.Controls.Add(this.optNetwork);
			this._fraRemoteMaster_0.Controls.Add(this.optKCL);
			this._fraRemoteMaster_0.Controls.Add(this.optUOP);
			resources.ApplyResources(this._fraRemoteMaster_0, "_fraRemoteMaster_0");
			this._fraRemoteMaster_0.ForeColor = System.Drawing.SystemColors.ControlText;
			this._fraRemoteMaster_0.Name = "_fraRemoteMaster_0";
			this._fraRemoteMaster_0.TabStop = false;
			// 
			// optNone
			// 
			this.optNone.BackColor = System.Drawing.SystemColors.Control;
			this.optNone.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optNone, "optNone");
			this.optNone.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optNone.Name = "optNone";
			this.optNone.TabStop = true;
			this.optNone.UseVisualStyleBackColor = false;
			this.optNone.CheckedChanged += new System.EventHandler(this.optNone_CheckedChanged);
			// 
			// optNetwork
			// 
			this.optNetwork.BackColor = System.Drawing.SystemColors.Control;
			this.optNetwork.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optNetwork, "optNetwork");
			this.optNetwork.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optNetwork.Name = "optNetwork";
			this.optNetwork.TabStop = true;
			this.optNetwork.UseVisualStyleBackColor = false;
			this.optNetwork.CheckedChanged += new System.EventHandler(this.optNetwork_CheckedChanged);
			// 
			// optKCL
			// 
			this.optKCL.BackColor = System.Drawing.SystemColors.Control;
			this.optKCL.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optKCL, "optKCL");
			this.optKCL.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optKCL.Name = "optKCL";
			this.optKCL.TabStop = true;
			this.optKCL.UseVisualStyleBackColor = false;
			this.optKCL.CheckedChanged += new System.EventHandler(this.optKCL_CheckedChanged);
			// 
			// optUOP
			// 
			this.optUOP.BackColor = System.Drawing.SystemColors.Control;
			this.optUOP.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.optUOP, "optUOP");
			this.optUOP.ForeColor = System.Drawing.SystemColors.ControlText;
			this.optUOP.Name = "optUOP";
			this.optUOP.TabStop = true;
			this.optUOP.UseVisualStyleBackColor = false;
			this.optUOP.CheckedChanged += new System.EventHandler(this.optUOP_CheckedChanged);
			// 
			// cmdLoadFile
			// 
			this.cmdLoadFile.BackColor = System.Drawing.SystemColors.Control;
			this.cmdLoadFile.Cursor = System.Windows.Forms.Cursors.Default;
			resources.ApplyResources(this.cmdLoadFile, "cmdLoadFile");
			this.cmdLoadFile.ForeColor = System.Drawing.SystemColors.ControlText;
			this.cmdLoadFile.Name = "cmdLoadFile";
			this.cmdLoadFile.UseVisualStyleBackColor = false;
			this.cmdLoadFile.Click += new System.EventHandler(this.cmdLoadFile_Click);
			// 
			// frmSetup
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.chkWaitForLoad);
			this.Controls.Add(this.fraStatic);
			this.Controls.Add(this._fraRemoteMaster_0);
			this.Controls.Add(this.cmdLoadFile);
			this.Name = "frmSetup";
			this.ShowIcon = false;
			this.Activated += new System.EventHandler(this.frmSetup_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmSetup_FormClosed);
			this.fraStatic.ResumeLayout(false);
			this._fraRemoteMaster_0.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void frmSetup_Activated(object sender, System.EventArgs e)
		{
			try
			{
				msubSetupLanguageOptions();
				// msubSetupLanguageOptions clears mblnLocalInit when it finishes, so it is set
				// again here before the remote master buttons are checked.
				mblnLocalInit = true;

				// A value matching none of the four cases leaves the buttons as they were.
				switch (ApiCalviRen.FRRobotDemo.gobjRobot.RemoteMotionMaster)
				{
					case FRRobot.FRERemoteMotionMasterConstants.frUOPMaster:
						optUOP.Checked = true;
						break;
					case FRRobot.FRERemoteMotionMasterConstants.frKCLMaster:
						optKCL.Checked = true;
						break;
					case FRRobot.FRERemoteMotionMasterConstants.frHostMaster:
						optNetwork.Checked = true;
						break;
					case FRRobot.FRERemoteMotionMasterConstants.frNoMaster:
						optNone.Checked = true;
						break;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "frmSetup_Activated");
			}
			finally
			{
				// Cleared even after an error, so that later user clicks reach the robot.
				mblnLocalInit = false;
			}
		}

		/// <summary>
		/// Checking a radio button also raises CheckedChanged on the button being cleared; the
		/// Checked test lets only the newly selected button write to the robot.
		/// </summary>
		private void optKCL_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mblnLocalInit)
			{
				return;
			}

			try
			{
				if (optKCL.Checked)
				{
					ApiCalviRen.FRRobotDemo.gobjRobot.RemoteMotionMaster = FRRobot.FRERemoteMotionMasterConstants.frKCLMaster;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "optKCL_CheckedChanged");
			}
		}

		private void optNetwork_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mblnLocalInit)
			{
				return;
			}

			try
			{
				if (optNetwork.Checked)
				{
					ApiCalviRen.FRRobotDemo.gobjRobot.RemoteMotionMaster = FRRobot.FRERemoteMotionMasterConstants.frHostMaster;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "optNetwork_CheckedChanged");
			}
		}

		private void optNone_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mblnLocalInit)
			{
				return;
			}

			try
			{
				if (optNone.Checked)
				{
					ApiCalviRen.FRRobotDemo.gobjRobot.RemoteMotionMaster = FRRobot.FRERemoteMotionMasterConstants.frNoMaster;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "optNone_CheckedChanged");
			}
		}

		private void optUOP_CheckedChanged(object sender, System.EventArgs e)
		{
			if (mblnLocalInit)
			{
				return;
			}

			try
			{
				if (optUOP.Checked)
				{
					ApiCalviRen.FRRobotDemo.gobjRobot.RemoteMotionMaster = FRRobot.FRERemoteMotionMasterConstants.frUOPMaster;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "optUOP_CheckedChanged");
			}
		}

		private void cmdLoadFile_Click(object sender, System.EventArgs e)
		{
			using (OpenFileDialog dlgLoadFile = new OpenFileDialog())
			{
				dlgLoadFile.Title = ApiCalviRen.Properties.Resources.IDS_LOAD_FILE_TITLE;
				if (dlgLoadFile.ShowDialog(this) == DialogResult.OK)
				{
					msubLoadFile(dlgLoadFile.FileName);
				}
			}
		}

		/// <summary>
		/// Loads the file into the controller. With chkWaitForLoad checked this returns once the
		/// program's final RefreshVars event has come, or after LOAD_DELAY.
		/// </summary>
		private void msubLoadFile(string strFileName)
		{
			// Read once, so attaching the handlers and waiting follow the same choice even if the
			// box is toggled while DoEvents runs.
			bool blnWait = chkWaitForLoad.Checked;

			try
			{
				if (blnWait)
				{
					// The controller names the program after the file, in capitals. The events
					// are attached before Load, as they may come before it returns.
					mstrProgramName = System.IO.Path.GetFileNameWithoutExtension(strFileName).ToUpper();
					mblnGotCreateEvent = false;
					mblnGotRefreshVarsEvent = false;
					mblnGotFinalRefreshVarsEvent = false;
					// The Programs object is kept so that msubDetachPrograms removes the handlers
					// from the same object they were added to.
					mobjPrograms = ApiCalviRen.FRRobotDemo.gobjRobot.Programs;
					mobjPrograms.Create += mobjPrograms_Create;
					mobjPrograms.Refresh += mobjPrograms_Refresh;
					mobjPrograms.RefreshVars += mobjPrograms_RefreshVars;
				}

				ApiCalviRen.FRRobotDemo.gobjRobot.Load(strFileName, FRRobot.FRELoadOptionConstants.frStandardLoad);

				if (blnWait)
				{
					// Each pass pumps messages so events and the UI are handled, then sleeps 10
					// ms; with LOAD_DELAY at 35000 the loop gives up about 35 seconds after Load
					// returns, without reporting a timeout.
					DateTime dteEnd = DateTime.Now.AddMilliseconds(LOAD_DELAY);
					while (!mblnGotFinalRefreshVarsEvent && DateTime.Now < dteEnd)
					{
						Application.DoEvents();
						System.Threading.Thread.Sleep(10);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message, "cmdLoadFile_Click");
			}
			finally
			{
				// Runs after success, timeout or error, so no handler stays attached after this
				// load.
				msubDetachPrograms();
			}
		}

		/// <summary>
		/// Does nothing until a load with waiting has stored mobjPrograms.
		/// </summary>
		private void msubDetachPrograms()
		{
			if (mobjPrograms != null)
			{
				mobjPrograms.Create -= mobjPrograms_Create;
				mobjPrograms.Refresh -= mobjPrograms_Refresh;
				mobjPrograms.RefreshVars -= mobjPrograms_RefreshVars;
			}
		}

		private void frmSetup_FormClosed(object sender, FormClosedEventArgs e)
		{
			msubDetachPrograms();
		}

		private void mobjPrograms_Create(FRRobot.IProgram Program)
		{
			this.FRRobotDemo.LogEvent(this, String.Format("Got mobjPrograms_Create Event for program {0}", Program.Name));

			// Only the program named after the loaded file counts; events for other programs are
			// just logged.
			if (mstrProgramName.Equals(Program.Name))
			{
				mblnGotCreateEvent = true;
			}
		}

		private void mobjPrograms_Refresh(FRRobot.IProgram Program)
		{
			this.FRRobotDemo.LogEvent(this, String.Format("Got mobjPrograms_Refresh Event for program {0}", Program.Name));
		}

		private void mobjPrograms_RefreshVars(FRRobot.IProgram Program)
		{
			this.FRRobotDemo.LogEvent(this, String.Format("Got mobjPrograms_RefreshVars Event for program {0}", Program.Name));

			if (mstrProgramName.Equals(Program.Name))
			{
				// Example: Create then RefreshVars sets the final flag on that first RefreshVars;
				// with no Create, the first RefreshVars only sets mblnGotRefreshVarsEvent and the
				// second one sets the final flag.
				if (mblnGotCreateEvent | mblnGotRefreshVarsEvent)
				{
					mblnGotFinalRefreshVarsEvent = true;
				}
				mblnGotRefreshVarsEvent = true;
			}
		}

		/// <summary>
		/// Checks the radio button that matches the robot's current language; these buttons have no
		/// handlers here, so they only display the value.
		/// </summary>
		private void msubSetupLanguageOptions()
		{
			mblnLocalInit = true;

			// A language matching none of the cases leaves the previous choice, initially
			// optEnglish as set in the designer.
			switch (ApiCalviRen.FRRobotDemo.gobjRobot.Language)
			{
				case FRRobot.FRELanguageConstants.frCzechLanguage:
					optCzech.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frChineseLanguage:
					OptChinese.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frDefaultLanguage:
					optDefault.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frEnglishLanguage:
					optEnglish.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frFrenchLanguage:
					optFrench.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frGermanLanguage:
					optGerman.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frJapaneseLanguage:
					optJapanese.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frKoreanLanguage:
					optKorean.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frPortugueseLanguage:
					optPortugese.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frRussianLanguage:
					optRussian.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frSpanishLanguage:
					optSpanish.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frTaiwaneseLanguage:
					optTaiwanese.Checked = true;
					break;
				case FRRobot.FRELanguageConstants.frOtherLanguage:
					optOther.Checked = true;
					break;
			}

			mblnLocalInit = false;
		}
	}
}
