using FRRobot;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ApiCalviRen.Tests
{
    /// <summary>
    /// Drives windows through their own handlers and controls, and connects the program to a
    /// fresh copy of the stand-in controller's files.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// Makes the main window, as the program's start does, and connects it to a copy of the
        /// controller folder; returns the copy's path.
        /// </summary>
        internal static string Connect(out frmFRRobotDemo frmMain)
        {
            string folder = Path.Combine(Path.GetTempPath(), "ApiCalviRen.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "controller")))
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            Environment.SetEnvironmentVariable("FRROBOT_CONTROLLER_DIR", folder);
            frmMain = new frmFRRobotDemo();
            frmMain.mstrHostName = "localhost";
            frmMain.InitiateConnection();
            Assert.NotNull(FRRobotDemo.gobjRobot);
            return folder;
        }

        /// <summary>
        /// Pumps the window messages until the condition holds; fails after ten seconds.
        /// </summary>
        internal static void WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Pumps the window messages for a while, so events raised meanwhile are handled.
        /// </summary>
        internal static void Pump(int ms = 200)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Calls one of the window's handlers by name, with an empty event.
        /// </summary>
        internal static void Call(object target, string handler, EventArgs args = null)
        {
            MethodInfo method = target.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            try
            {
                method.Invoke(target, method.GetParameters().Length == 0 ? null : new object[] { target, args ?? EventArgs.Empty });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        /// <summary>
        /// One of the program's strings, such as IDS_CONNECTED.
        /// </summary>
        internal static string Text(string id)
        {
            return new System.Resources.ResourceManager("ApiCalviRen.Properties.Resources", typeof(frmFRRobotDemo).Assembly).GetString(id);
        }

        /// <summary>
        /// A field of the window, such as one of its controls.
        /// </summary>
        internal static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
