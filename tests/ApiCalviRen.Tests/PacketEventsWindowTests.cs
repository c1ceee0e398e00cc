using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ApiCalviRen.Tests
{
    public class PacketEventsWindowTests
    {
        /// <summary>
        /// Connects and opens the window as the main window's menu does.
        /// </summary>
        private static frmPacketEvents Open(out frmFRRobotDemo frmMain)
        {
            Ui.Connect(out frmMain);
            frmMain.Show();
            Ui.Call(frmMain, "mnuPacketEvents_Click");
            return Ui.Get<frmPacketEvents>(frmMain, "frmPacketEvents");
        }

        /// <summary>
        /// Runs a program as RUNPROG does, which returns when its task has ended, then lets what it
        /// raised arrive. PICKPART's task moves to three positions; COUNTER's (KAREL) ends at once.
        /// </summary>
        private static void Run(string strProgram)
        {
            typeof(RobotConsole).GetMethod("Run_Program", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(new RobotConsole(), new object[] { strProgram, 0.0 });
            Ui.Pump(300);
        }

        private static int PacketLines(ListBox lstEvents)
        {
            return lstEvents.Items.Cast<string>().Count(l => l.Contains("PacketEvent - SSC:"));
        }

        /// <summary>
        /// Clicks Start and closes the message box it shows; returns its message, null when none.
        /// </summary>
        private static string StartAndDismiss(frmPacketEvents frm) => Ui.Boxes(() => Ui.Call(frm, "cmdStartStop_Click")).Texts.FirstOrDefault();

        [Fact]
        public void ShowsEachPacketUntilStopped()
        {
            frmPacketEvents frm = Open(out frmFRRobotDemo frmMain);
            Button cmdStartStop = Ui.Get<Button>(frm, "cmdStartStop");
            TextBox txtHits = Ui.Get<TextBox>(frm, "txtHits");
            ListBox lstEvents = Ui.Get<ListBox>(frmMain, "lstEvents");
            Ui.Call(frm, "cmdStartStop_Click");
            Assert.Equal("Stop", cmdStartStop.Text);
            Run("PICKPART");
            // The task's start and end and, between them, the start and end of each motion.
            Ui.WaitFor(() => txtHits.Text == "8");
            Assert.Equal("30", Ui.Get<TextBox>(frm, "txtSubSystemCode").Text);
            Assert.Equal("2", Ui.Get<TextBox>(frm, "txtRequestCode").Text);
            Assert.Equal("01 00 08 50 49 43 4B 50 41 52 54 ", Ui.Get<TextBox>(frm, "txtBody").Text);
            Assert.Equal(new[] { "   1:  1", "   2:  PICKPART" }, Ui.Get<ListBox>(frm, "lsbDecodedBody").Items.Cast<string>());
            Ui.WaitFor(() => PacketLines(lstEvents) == 8);
            Assert.EndsWith("PacketEvent - SSC:30, RQC:2", (string)lstEvents.Items[lstEvents.Items.Count - 1]);

            Ui.Call(frm, "cmdStartStop_Click");
            Assert.Equal("Start", cmdStartStop.Text);
            Run("COUNTER");
            Assert.Equal("8", txtHits.Text);
            Assert.Equal(8, PacketLines(lstEvents));
            frm.Close();
        }

        [Fact]
        public void TypedCodesLetOnlyTheirPacketsThrough()
        {
            frmPacketEvents frm = Open(out frmFRRobotDemo frmMain);
            TextBox txtHits = Ui.Get<TextBox>(frm, "txtHits");
            ListBox lsbDecodedBody = Ui.Get<ListBox>(frm, "lsbDecodedBody");
            // Motion starts only: the last carries the group and the joints of PICKPART's P[3].
            Ui.Get<TextBox>(frm, "txtSubSystemCodeTrig").Text = "40";
            Ui.Get<TextBox>(frm, "txtRequestCodeTrig").Text = "1";
            Ui.Call(frm, "cmdStartStop_Click");
            Run("PICKPART");
            Ui.WaitFor(() => txtHits.Text == "3");
            Assert.Equal("1", Ui.Get<TextBox>(frm, "txtRequestCode").Text);
            Assert.Equal(new[] { "   1:  1", "   2:  250", "   3:  -100", "   4:  300", "   5:  10", "   6:  80", "   7:  5" },
                lsbDecodedBody.Items.Cast<string>());

            // A request code alone: the end of COUNTER's task, whose start has another code.
            Ui.Call(frm, "cmdStartStop_Click");
            Ui.Get<TextBox>(frm, "txtSubSystemCodeTrig").Text = "";
            Ui.Get<TextBox>(frm, "txtRequestCodeTrig").Text = "2";
            Ui.Call(frm, "cmdStartStop_Click");
            Run("COUNTER");
            Ui.WaitFor(() => txtHits.Text == "4");
            Assert.Equal("30", Ui.Get<TextBox>(frm, "txtSubSystemCode").Text);
            frm.Close();
        }

        [Fact]
        public void CodesThatAreNotNumbersShowTheErrorAndStartNothing()
        {
            frmPacketEvents frm = Open(out frmFRRobotDemo frmMain);
            foreach (string[] codes in new[] { new[] { "4O", "" }, new[] { "40", "one" } })
            {
                Ui.Get<TextBox>(frm, "txtSubSystemCodeTrig").Text = codes[0];
                Ui.Get<TextBox>(frm, "txtRequestCodeTrig").Text = codes[1];
                Assert.Contains("format", StartAndDismiss(frm));
                Assert.Equal("Start", Ui.Get<Button>(frm, "cmdStartStop").Text);
            }
            Run("COUNTER");
            Assert.Equal("", Ui.Get<TextBox>(frm, "txtHits").Text);
            frm.Close();
        }
    }
}
