using FRRobot;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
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
        /// Closes every message box shown while it lives and keeps its caption and text; any other
        /// modal window goes to Dialog.
        /// </summary>
        internal sealed class MessageBoxes : IDisposable
        {
            internal readonly List<string> Captions = new();
            internal readonly List<string> Texts = new();
            private readonly Timer mobjTimer = new() { Interval = 20 };
            private readonly HashSet<Form> mobjSeen = new();

            internal MessageBoxes(Action<Form> Dialog = null)
            {
                mobjTimer.Tick += (s, e) =>
                {
                    foreach (Form frm in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        FieldInfo text = frm.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        bool blnNew = mobjSeen.Add(frm);
                        if (text == null)
                        {
                            if (blnNew)
                                Dialog?.Invoke(frm);
                            continue;
                        }
                        if (blnNew)
                        {
                            Captions.Add(frm.Text);
                            Texts.Add((string)text.GetValue(frm));
                        }
                        // Closed on each tick until it is gone: a box not yet shown stays open.
                        frm.Close();
                    }
                };
                mobjTimer.Start();
            }

            public void Dispose()
            {
                mobjTimer.Dispose();
            }
        }

        /// <summary>
        /// Runs the action, closing the message boxes it shows.
        /// </summary>
        internal static MessageBoxes Boxes(Action action, Action<Form> Dialog = null)
        {
            using var boxes = new MessageBoxes(Dialog);
            action();
            return boxes;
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
