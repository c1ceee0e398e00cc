/*
 * Tests the Setup window. Each test connects a new main window to a fresh copy of the controller
 * folder, opens Setup through the main window's menu handler, and drives it through its controls
 * and private handlers by reflection. The first test checks that the remote motion master choice
 * reaches the controller, and that loading a TP file waits for the new program's RefreshVars event
 * and then stops listening. The second test loads a file that is not a program and checks the
 * message box it shows. The third test sets each language value on the controller and checks that
 * the matching option button is checked.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ApiCalviRen.Tests
{
    public class SetupWindowTests
    {
        /// <summary>
        /// Opens the Setup window as the main window's menu does.
        /// </summary>
        private static frmSetup Open(frmFRRobotDemo frmMain)
        {
            Ui.Call(frmMain, "mnuSetup_Click");
            frmSetup frm = Ui.Get<frmSetup>(frmMain, "frmSetup");
            // Lets pending window messages be handled before the test reads the window's controls.
            Ui.Pump();
            return frm;
        }

        /// <summary>
        /// Loads a file as cmdLoadFile_Click does with the file the user picked in its dialog.
        /// </summary>
        private static void LoadFile(frmSetup frm, string strFileName)
        {
            // msubLoadFile is private, so it is looked up with NonPublic; Invoke wraps anything it
            // throws in a TargetInvocationException, which Ui.Call would unwrap but this does not.
            MethodInfo method = typeof(frmSetup).GetMethod("msubLoadFile", BindingFlags.Instance | BindingFlags.NonPublic);
            method.Invoke(frm, new object[] { strFileName });
        }

        /// <summary>
        /// A property of the controller; the test sees the FRRobot types only at run time.
        /// </summary>
        private static PropertyInfo Robot(string property)
        {
            object robot = FRRobotDemo.gobjRobot;
            return robot.GetType().GetProperty(property);
        }

        private static string[] Log(frmFRRobotDemo frmMain)
        {
            return Ui.Get<ListBox>(frmMain, "lstEvents").Items.Cast<string>().ToArray();
        }

        [Fact]
        public void ShowsAndWritesTheRemoteMasterAndWaitsForALoadedProgram()
        {
            string folder = Ui.Connect(out frmFRRobotDemo frmMain);
            frmMain.Show();
            frmSetup frm = Open(frmMain);
            Assert.True(frm.optEnglish.Checked);
            Assert.True(frm.optUOP.Checked);

            frm.optKCL.Checked = true;
            // Checking the option alone writes the controller's setting, and the reopened window
            // below must show the same choice.
            Assert.Equal("frKCLMaster", Robot("RemoteMotionMaster").GetValue(FRRobotDemo.gobjRobot).ToString());
            frm.Close();
            frm = Open(frmMain);
            Assert.True(frm.optKCL.Checked);
            Assert.False(frm.optUOP.Checked);

            // The program is named after the file in capitals; the wait returns once its
            // RefreshVars has come after its Create.
            string file = Path.Combine(folder, "loadme.tp");
            // The program takes its name from the file, so loadme.tp becomes LOADME in the log
            // lines checked below.
            File.WriteAllLines(file, new[] { "Comment: Loaded", "GroupMask: 1", "P[1] G1 10 20 30 0 0 0" });
            Assert.True(frm.chkWaitForLoad.Checked);
            LoadFile(frm, file);
            // The flag is already set when LoadFile returns, while the log lines are polled with
            // WaitFor.
            Assert.True(Ui.Get<bool>(frm, "mblnGotFinalRefreshVarsEvent"));
            Ui.WaitFor(() => Log(frmMain).Any(l => l.EndsWith("Got mobjPrograms_RefreshVars Event for program LOADME")));
            Assert.Contains(Log(frmMain), l => l.EndsWith("Got mobjPrograms_Create Event for program LOADME"));

            // Once the wait is over the window no longer listens to the programs.
            File.Copy(file, Path.Combine(folder, "other.tp"));
            object robot = FRRobotDemo.gobjRobot;
            MethodInfo load = robot.GetType().GetMethod("Load");
            // Load's second parameter is an enum that the test cannot name at compile time, so its
            // value 0 is built from the parameter's type.
            load.Invoke(FRRobotDemo.gobjRobot, new[] { Path.Combine(folder, "other.tp"), Enum.ToObject(load.GetParameters()[1].ParameterType, 0) });
            Ui.Pump();
            // A later load that leaves no OTHER line shows that the window's program event
            // handlers were detached once the wait ended.
            Assert.DoesNotContain(Log(frmMain), l => l.Contains("OTHER"));
            frm.Close();
        }

        [Fact]
        public void AFileThatIsNotAProgramFileShowsTheError()
        {
            string folder = Ui.Connect(out frmFRRobotDemo frmMain);
            frmMain.Show();
            frmSetup frm = Open(frmMain);
            string file = Path.Combine(folder, "notes.txt");
            File.WriteAllText(file, "not a program");
            // Ui.Boxes closes the error box as it appears, so LoadFile does not stay blocked on
            // it.
            Ui.MessageBoxes boxes = Ui.Boxes(() => LoadFile(frm, file));
            Assert.Equal("cmdLoadFile_Click", boxes.Captions.Single());
            Assert.Contains("notes.txt", boxes.Texts.Single());
            frm.Close();
        }

        [Fact]
        public void ShowsEachLanguageOfTheController()
        {
            Ui.Connect(out frmFRRobotDemo frmMain);
            frmMain.Show();
            frmSetup frm = Open(frmMain);
            // Keys are the enum's names; a language value without an entry here would throw
            // KeyNotFoundException in the loop.
            var buttons = new Dictionary<string, RadioButton>
            {
                ["frDefaultLanguage"] = frm.optDefault, ["frEnglishLanguage"] = frm.optEnglish,
                ["frJapaneseLanguage"] = frm.optJapanese, ["frFrenchLanguage"] = frm.optFrench,
                ["frGermanLanguage"] = frm.optGerman, ["frSpanishLanguage"] = frm.optSpanish,
                ["frChineseLanguage"] = frm.OptChinese, ["frTaiwaneseLanguage"] = frm.optTaiwanese,
                ["frPortugueseLanguage"] = frm.optPortugese, ["frCzechLanguage"] = frm.optCzech,
                ["frRussianLanguage"] = frm.optRussian, ["frKoreanLanguage"] = frm.optKorean,
                ["frOtherLanguage"] = frm.optOther,
            };
            PropertyInfo language = Robot("Language");
            foreach (object value in Enum.GetValues(language.PropertyType))
            {
                language.SetValue(FRRobotDemo.gobjRobot, value);
                // The Activated handler is called directly so the window reads the controller's
                // language again after each change.
                Ui.Call(frm, "frmSetup_Activated");
                Assert.True(buttons[value.ToString()].Checked, value.ToString());
            }
            frm.Close();
        }
    }
}
