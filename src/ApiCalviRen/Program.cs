using System;
using System.Threading;
using System.Windows.Forms;

namespace ApiCalviRen
{
    static class Program
    {
        /// <summary>
        /// The command driver reads standard input on a background thread; the main window stays
        /// hidden until GUI shows it, its handle made first so the driver can Invoke on it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            frmFRRobotDemo frm = new frmFRRobotDemo();
            IntPtr handle = frm.Handle;
            Thread console = new Thread(() => new RobotConsole().ConsoleLoop(frm));
            console.IsBackground = true;
            console.Start();
            Application.Run();
        }
    }
}
