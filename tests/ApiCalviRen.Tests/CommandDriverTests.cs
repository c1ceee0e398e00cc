/*
 * Starts the built ApiCalviRen.exe under mono as a separate process, writes a whole script of
 * newline-separated commands to its standard input, and compares the non-empty output lines with
 * the status messages expected for each command. Every fact goes through Run, and each call starts
 * a fresh process, so no program state carries from one fact to the next. The expectations show
 * the two lines printed before any command, and show that each command answers with
 * "SMS:Working..." before its own messages.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace ApiCalviRen.Tests
{
    /// <summary>
    /// Runs the built program as a process, commands on its standard input.
    /// </summary>
    public class CommandDriverTests
    {
        /// <summary>
        /// Carriage returns are stripped so that each command ends with a bare '\n'. Standard input
        /// is closed after the script so that the program sees the end of its input after QUIT. The
        /// process gets up to 60000 ms, that is 60 s, to exit and is killed otherwise. Output lines
        /// lose a trailing '\r' and empty lines are dropped, so "SMS:Ready\r\n\n" counts as the
        /// single line "SMS:Ready".
        /// </summary>
        private static string[] Run(string commands, string lang = null)
        {
            var start = new ProcessStartInfo("mono", "ApiCalviRen.exe")
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            // LANG is set only when a culture is asked for; the pause fact uses it to run the
            // program under German settings.
            if (lang != null)
                start.EnvironmentVariables["LANG"] = lang;
            // The program's own controller folder, not the one a window test connected to last.
            start.EnvironmentVariables.Remove("FRROBOT_CONTROLLER_DIR");
            using var process = Process.Start(start);
            process.StandardInput.Write(commands.Replace("\r", ""));
            process.StandardInput.Close();
            Task<string> output = process.StandardOutput.ReadToEndAsync();
            // A hung program is killed before the assertion fails, so it does not outlive the test
            // run.
            bool blnExited = process.WaitForExit(60000);
            if (!blnExited)
                process.Kill();
            Assert.True(blnExited, "the program did not end");
            // Besides the printed lines, the program must end with exit code 0.
            Assert.Equal(0, process.ExitCode);
            return output.Result.Split('\n').Select(l => l.TrimEnd('\r')).Where(l => l.Length > 0).ToArray();
        }

        [Fact]
        public void CommandsDriveTheControllerFromConnectToQuit()
        {
            // After RUNPROG PICKPART, CJNT reports 250 -100 300 10 80 5, where that program's task
            // leaves the robot. CELLDATA is refused with "Program issues" because it is not a TP
            // or KAREL program. After DISCONNECT, CJNT answers "Not connected".
            string[] lines = Run("CONNECT localhost\nMOVJ 10 20 30 40 50 60\nCJNT\nRUNPROG 0 PICKPART\nCJNT\n" +
                "RUNPROG 0 CELLDATA\nSTATUS\nDISCONNECT\nSTATUS\nCJNT\nGUI\nNOGUI\nQUIT\n");
            // MOVJ streams the joints while the robot moves and ends with the target.
            string[] moving = lines.Where(l => l.StartsWith("JNTS_MOVING")).ToArray();
            // More than two JNTS_MOVING lines show that joints were reported between the start and
            // the target, not only at its ends.
            Assert.True(moving.Length > 2);
            Assert.Equal("JNTS_MOVING 10 20 30 40 50 60", moving.Last());
            // The JNTS_MOVING lines are left out here because their number depends on timing.
            Assert.Equal(new[]
            {
                "SMS:AltaVo driver for Zenronex robots v2.1", "SMS:Disconnected",
                "SMS:Working...", "SMS:Working...", "SMS:Ready",
                "SMS:Working...", "SMS:Ready",
                "SMS:Working...", "JNTS 10 20 30 40 50 60", "SMS:Ready",
                "SMS:Working...", "SMS:Ready",
                "SMS:Working...", "JNTS 250 -100 300 10 80 5", "SMS:Ready",
                "SMS:Working...", "SMS:Program name must be a TP or KAREL Program to Run: CELLDATA", "SMS:Program issues",
                "SMS:Working...", "SMS:Ready",
                "SMS:Working...", "SMS:Disconnected",
                "SMS:Working...", "SMS:Disconnected",
                "SMS:Working...", "SMS:Not connected",
                "SMS:Working...", "SMS:Showing graphical user interface window...",
                "SMS:Working...", "SMS:Hiding graphical user interface window...",
                "SMS:Working...", "SMS:Closing",
            }, lines.Where(l => !l.StartsWith("JNTS_MOVING")));
        }

        [Fact]
        public void AFailedConnectionLeavesMotionNotConnected()
        {
            // Names under .example are reserved and never resolve, so CONNECT fails. After that
            // failure a CJNT, a PAUSE with a bad argument and the unknown FOO each answer only
            // "Not connected".
            string[] lines = Run("CONNECT nohost.example\nCJNT\nPAUSE x\nFOO\nQUIT\n");
            Assert.Equal(new[]
            {
                "SMS:AltaVo driver for Zenronex robots v2.1", "SMS:Disconnected",
                "SMS:Working...", "SMS:Working...",
                "SMS:Cannot connect to robot nohost.example: host not found", "SMS:Connection problems",
                "SMS:Working...", "SMS:Not connected",
                "SMS:Working...", "SMS:Not connected",
                "SMS:Working...", "SMS:Not connected",
                "SMS:Working...", "SMS:Closing",
            }, lines);
        }

        [Fact]
        public void PauseTakesPointDecimalSecondsWhateverTheCultureAndANegativeOneDoesNotWait()
        {
            var watch = Stopwatch.StartNew();
            // Under de_DE the decimal separator is a comma, yet "0.06" must be accepted and
            // answered with Ready, and so must -1.
            string[] lines = Run("CONNECT localhost\nPAUSE 0.06\nPAUSE -1\nQUIT\n", "de_DE.UTF-8");
            // The 4 s bound includes process start-up, so a negative pause that waited for any
            // real length of time would show up here.
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(4), watch.Elapsed.ToString());
            Assert.Equal(new[]
            {
                "SMS:AltaVo driver for Zenronex robots v2.1", "SMS:Disconnected",
                "SMS:Working...", "SMS:Working...", "SMS:Ready",
                "SMS:Working...", "SMS:Ready",
                "SMS:Working...", "SMS:Ready",
                "SMS:Working...", "SMS:Closing",
            }, lines);
        }
    }
}
