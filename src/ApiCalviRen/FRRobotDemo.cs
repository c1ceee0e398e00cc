using FRRobot;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ApiCalviRen
{
    /// <summary>
    /// What the windows share: the connected robot, the main window, the independent positions and
    /// the position that Copy takes its values from. Each window makes its own instance; the
    /// values behind it are the same for all of them.
    /// </summary>
    public class FRRobotDemo
    {
        public static FRCRobot gobjRobot;
        public static Form gobjMDIParent;
        public static List<FRCIndPosition> gobjIndPositions = new();
        private static object mobjPositionCopySource;

        public object gobjPositionCopySource
        {
            get { return mobjPositionCopySource; }
            set { mobjPositionCopySource = value; }
        }

        /// <summary>
        /// Adds a line to the main window's event log. Safe from any thread.
        /// </summary>
        public void LogEvent(Form frm, string strEvent)
        {
            if (gobjMDIParent is frmFRRobotDemo frmMain)
                frmMain.AddEvent(strEvent);
        }

        public void SetText(Form frm, Control ctl, string strText)
        {
            Run(frm, () => ctl.Text = strText);
        }

        public void SetChecked(Form frm, CheckBox chk)
        {
            Run(frm, () => chk.Checked = true);
        }

        public void SetUnchecked(Form frm, CheckBox chk)
        {
            Run(frm, () => chk.Checked = false);
        }

        /// <summary>
        /// Runs the change on the form's own thread.
        /// </summary>
        private static void Run(Form frm, MethodInvoker method)
        {
            if (frm.InvokeRequired)
                frm.Invoke(method);
            else
                method();
        }
    }
}
