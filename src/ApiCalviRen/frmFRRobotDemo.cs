using ApiCalviRen.Properties;
using FRRobot;
using System;
using System.Windows.Forms;

namespace ApiCalviRen
{
    /// <summary>
    /// The main window: the MDI parent of the other windows, the event log and the connection
    /// state. The command driver connects through it; closing it only hides it.
    /// </summary>
    public partial class frmFRRobotDemo : Form
    {
        /// <summary>
        /// The connected robot, as the windows share it: null before a connection and after
        /// DISCONNECT.
        /// </summary>
        public static FRCRobot mobjRobot => FRRobotDemo.gobjRobot;
        public string mstrHostName;
        public string mstrRNPath;
        private FRRobotDemo FRRobotDemo;
        private frmPrograms frmPrograms;
        private frmTasks frmTasks;
        private frmIndependentPos frmIndependentPos;
        private frmPipes frmPipes;
        private frmPacketEvents frmPacketEvents;
        private frmSetup frmSetup;

        public frmFRRobotDemo()
        {
            InitializeComponent();
            this.Text = Resources.IDS_APP_NAME;
            this.FRRobotDemo = new FRRobotDemo();
            FRRobotDemo.gobjMDIParent = this;
            lblConnection.Text = Resources.IDS_DISCONNECTED;
        }

        /// <summary>
        /// Prints READY while the shared robot is connected, DISCONNECTED otherwise.
        /// </summary>
        public static void RobotStatus()
        {
            if (FRRobotDemo.gobjRobot != null && FRRobotDemo.gobjRobot.IsConnected)
                RobotConsole.PrintStatus(RobotConsole.RobotCom.READY);
            else
                RobotConsole.PrintStatus(RobotConsole.RobotCom.DISCONNECTED);
        }

        /// <summary>
        /// Connects to mstrHostName and reports the outcome on the console. Only a connected robot
        /// is kept.
        /// </summary>
        public void InitiateConnection()
        {
            lblConnection.Text = Resources.IDS_CONNECTING;
            FRCRobot objRobot = new FRCRobotClass();
            objRobot.Disconnect += mobjRobot_Disconnect;
            objRobot.Error += mobjRobot_Error;
            try
            {
                objRobot.ConnectEx(mstrHostName, false, 0, 0);
            }
            catch (Exception ex)
            {
                objRobot.Disconnect -= mobjRobot_Disconnect;
                objRobot.Error -= mobjRobot_Error;
                FRRobotDemo.gobjRobot = null;
                lblConnection.Text = Resources.IDS_CONNECTION_FAILED;
                this.FRRobotDemo.LogEvent(this, Resources.IDS_CONNECTION_FAILED + ": " + ex.Message);
                RobotConsole.PrintMessage(ex.Message);
                RobotConsole.PrintStatus(RobotConsole.RobotCom.CONNECTION_PROBLEMS);
                return;
            }
            FRRobotDemo.gobjRobot = objRobot;
            lblConnection.Text = Resources.IDS_CONNECTED + ": " + mstrHostName;
            this.FRRobotDemo.LogEvent(this, Resources.IDS_CONNECTED + ": " + mstrHostName);
            RobotConsole.PrintStatus(RobotConsole.RobotCom.READY);
        }

        private void mobjRobot_Disconnect()
        {
            this.FRRobotDemo.LogEvent(this, Resources.IDS_DISCONNECTED);
            this.FRRobotDemo.SetText(this, lblConnection, Resources.IDS_DISCONNECTED);
            RobotConsole.PrintStatus(RobotConsole.RobotCom.CONNECTION_PROBLEMS);
        }

        private void mobjRobot_Error(FRCRobotErrorInfo Error)
        {
            this.FRRobotDemo.LogEvent(this, Error.Description);
        }

        /// <summary>
        /// Adds a line to the event log; safe from any thread.
        /// </summary>
        public void AddEvent(string strEvent)
        {
            if (InvokeRequired)
            {
                BeginInvoke((MethodInvoker)(() => AddEvent(strEvent)));
                return;
            }
            lstEvents.Items.Add(DateTime.Now.ToString("HH:mm:ss") + "  " + strEvent);
            lstEvents.TopIndex = lstEvents.Items.Count - 1;
        }

        /// <summary>
        /// Shows a child window: the one given while it is open, else a new one.
        /// </summary>
        private T ShowChild<T>(T frm) where T : Form, new()
        {
            if (frm == null || frm.IsDisposed)
            {
                frm = new T();
            }
            frm.MdiParent = this;
            frm.Show();
            frm.Activate();
            return frm;
        }

        private void mnuPrograms_Click(object sender, EventArgs e)
        {
            this.frmPrograms = ShowChild(this.frmPrograms);
        }

        private void mnuTasks_Click(object sender, EventArgs e)
        {
            this.frmTasks = ShowChild(this.frmTasks);
        }

        private void mnuIndependentPos_Click(object sender, EventArgs e)
        {
            this.frmIndependentPos = ShowChild(this.frmIndependentPos);
        }

        private void mnuPipes_Click(object sender, EventArgs e)
        {
            this.frmPipes = ShowChild(this.frmPipes);
        }

        private void mnuPacketEvents_Click(object sender, EventArgs e)
        {
            this.frmPacketEvents = ShowChild(this.frmPacketEvents);
        }

        private void mnuSetup_Click(object sender, EventArgs e)
        {
            this.frmSetup = ShowChild(this.frmSetup);
        }

        private void frmFRRobotDemo_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
