/*
 * Drives a robot through a line-based text protocol on standard input and output. ConsoleLoop
 * reads one command per line, parses numeric arguments with the two parsing helpers, and
 * dispatches to a handler whose RobotCom result is kept in STATUS. Replies are "SMS:"-prefixed
 * messages and "JNTS" or "JNTS_MOVING" joint lines. Most commands end by reprinting STATUS, but
 * CONNECT, GUI, NOGUI and STATUS skip that echo. Commands other than QUIT, CONNECT, DISCONNECT,
 * GUI, NOGUI, t and STATUS need frmFRRobotDemo.mobjRobot to be set. Motion, joint reading and
 * program runs go through FRRobotDemo.gobjRobot, and several handlers only print that they are not
 * supported.
 */
using FRRobot;
using Microsoft.CSharp.RuntimeBinder;
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace ApiCalviRen
{
  public partial class RobotConsole
  {
    /// <summary>
    /// When true, each handler's catch block prints the exception's stack trace before its message.
    /// </summary>
    private bool DEBUG_ON;
    private frmFRRobotDemo FRM;
    private int nDOFs = 6;
    /// <summary>
    /// Sets the size of every joint buffer, so a command can carry at most 20 joint values.
    /// </summary>
    private const int MAX_JOINTS = 20;
    /// <summary>
    /// Holds the last status returned by a handler, which UpdateStatus() reprints after each
    /// command that does not skip the echo.
    /// </summary>
    private RobotConsole.RobotCom STATUS = RobotConsole.RobotCom.DISCONNECTED;
    private bool PROBLEMS;
    private bool UserWantsConnect;
    private string LAST_IP = "";
    /// <summary>
    /// Only CONNECT sets this. A port token that fails to parse sets 0, while a missing token keeps
    /// the previous port.
    /// </summary>
    private int LAST_PORT;
    /// <summary>
    /// Entries 0 and 2 take SPEED's first value and entries 1 and 3 its second. ConsoleLoop starts
    /// all four at -1.
    /// </summary>
    private double[] SPEEDS = new double[4];

    public static void PrintMessage(string msg)
    {
      Console.Out.WriteLine("SMS:" + msg);
    }

    /// <summary>
    /// Values print with up to six decimals and no trailing zeros, formatted in the current
    /// culture. With a period as the separator, 1.5 and 90 print as "JNTS 1.5 90".
    /// </summary>
    private static void PrintJoints(double[] joints, int njoints, bool ismonitoring = false)
    {
      
      if (ismonitoring)
          Console.Out.Write("JNTS_MOVING");
      else
          Console.Out.Write("JNTS");
      for (int index = 0; index < njoints; ++index)
      {
        Console.Out.Write(" ");
        Console.Out.Write(string.Format("{0:0.######}", joints[index]));
      }
      Console.Out.WriteLine("");
    }

    /// <summary>
    /// UNKNOWN has no case, so a handler that fails shows only its own error message.
    /// </summary>
    public static void PrintStatus(RobotConsole.RobotCom status)
    {
      switch (status)
      {
        case RobotConsole.RobotCom.CONNECTION_PROBLEMS:
          RobotConsole.PrintMessage("Connection problems");
          break;
        case RobotConsole.RobotCom.DISCONNECTED:
          RobotConsole.PrintMessage("Disconnected");
          break;
        case RobotConsole.RobotCom.NOT_CONNECTED:
          RobotConsole.PrintMessage("Not connected");
          break;
        case RobotConsole.RobotCom.READY:
          RobotConsole.PrintMessage("Ready");
          break;
        case RobotConsole.RobotCom.WORKING:
          RobotConsole.PrintMessage("Working...");
          break;
        case RobotConsole.RobotCom.PROGRAM_ISSUES:
          RobotConsole.PrintMessage("Program issues");
          break;
      }
    }

    /// <summary>
    /// Stores and prints the status; the overload without an argument only reprints the stored one.
    /// </summary>
    private void UpdateStatus(RobotConsole.RobotCom status)
    {
      this.STATUS = status;
      RobotConsole.PrintStatus(this.STATUS);
    }

    private void UpdateStatus()
    {
      RobotConsole.PrintStatus(this.STATUS);
    }

    /// <summary>
    /// Skips token 0, the command, and packs each token that parses as an invariant-culture number
    /// into values, dropping the rest. n_val comes in as the minimum count and goes out as the
    /// count found. For "MOVJ 1 2 x 3 4 5 6" six numbers are found, so it returns true with n_val
    /// 6.
    /// </summary>
    private static bool str_2_doubles(string[] input, double[] values, ref int n_val)
    {
      int index = 0;
      for (int index1 = 1; index1 < input.Length; ++index1)
      {
        string s = input[index1];
        double result;
        if (!string.IsNullOrEmpty(s) && double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
        {
          values[index] = result;
          ++index;
        }
      }
      bool flag = index >= n_val;
      n_val = index;
      return flag;
    }

    /// <summary>
    /// Unlike str_2_doubles, this stops as soon as n_val numbers are found and returns true, and it
    /// returns false if the tokens run out first.
    /// </summary>
    private static bool stringlist_2_doubles(string[] input, double[] values, int n_val)
    {
      int index = 0;
      for (int index1 = 1; index1 < input.Length; ++index1)
      {
        string s = input[index1];
        double result;
        if (!string.IsNullOrEmpty(s) && double.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out result))
        {
          values[index] = result;
          ++index;
          if (index >= n_val)
            return true;
        }
      }
      return false;
    }

    public void ConsoleLoop(frmFRRobotDemo frm)
    {
      this.FRM = frm;
      this.SPEEDS[0] = -1.0;
      this.SPEEDS[1] = -1.0;
      this.SPEEDS[2] = -1.0;
      this.SPEEDS[3] = -1.0;
      // Standard input gets an 8192-byte buffer, and AutoFlush sends each reply line to the reader
      // at once instead of holding it in the writer.
      Console.SetIn(new StreamReader(Console.OpenStandardInput(8192)));
      Console.SetOut(new StreamWriter(Console.OpenStandardOutput())
      {
        AutoFlush = true
      });
      RobotConsole.PrintMessage("AltaVo driver for Zenronex robots v2.1");
      RobotConsole.PrintMessage("Disconnected");
      while (true)
      {
        // Fresh buffers are made for each command.
        double[] joints = new double[MAX_JOINTS];
        double[] joints_found = new double[MAX_JOINTS];
        double[] values = new double[6];
        int n_val = 6;
        int njoints = 6;
        // The end of standard input ends the program as QUIT does.
        string line = (Console.In.ReadLine() ?? "QUIT").Trim();
        string[] tokens = line.Split();
        string command = tokens[0];
        int length = tokens.Length;
        if (length == 0)
        {
          RobotConsole.PrintMessage("Empty line received");
        }
        else
        {
          // "Working..." is printed for every line read, before the command is checked, including
          // QUIT and empty lines.
          RobotConsole.PrintStatus(RobotConsole.RobotCom.WORKING);
          // The whole trimmed line must be QUIT, and Environment.Exit ends the process here.
          if (line == "QUIT")
          {
            RobotConsole.PrintMessage("Closing");
            Environment.Exit(0);
            break;
          }
          if (!(line == ""))
          {
            // CONNECT skips the echo because Connect has already printed WORKING. STATUS stays
            // WORKING until another command changes it.
            if (length >= 2 && command == "CONNECT")
            {
              this.UserWantsConnect = true;
              this.LAST_IP = tokens[1];
              if (length >= 3)
                int.TryParse(tokens[2], out this.LAST_PORT);
              this.STATUS = this.Connect(this.LAST_IP, this.LAST_PORT);
              continue;
            }
            else if (command == "DISCONNECT")
            {
              // The match is on the first token, so arguments after DISCONNECT are ignored.
              this.UserWantsConnect = false;
              this.STATUS = this.Disconnect();
            }
            else if (line == "GUI")
            {
              RobotConsole.PrintMessage("Showing graphical user interface window...");
              MethodInvoker method = () =>
              {
                this.FRM.Show();
              };
              // Invoke runs the lambda on the form's UI thread and blocks this loop until it
              // returns.
              this.FRM.Invoke(method);
              this.STATUS = RobotConsole.RobotCom.READY;
              continue;
            }
            else if (line == "NOGUI")
            {
              RobotConsole.PrintMessage("Hiding graphical user interface window...");
              MethodInvoker method = () =>
              {
                this.FRM.Hide();
              };
              this.FRM.Invoke(method);
              this.STATUS = RobotConsole.RobotCom.READY;
              continue;
            }
            else if (line == "t")
            {
              // This is tested before the connection check and moves group 1 to a fresh joint
              // buffer, so to six zeros.
              this.STATUS = this.MoveAbsJ(joints, njoints);
            }
            else if (command == "STATUS")
            {
              this.STATUS = this.CurrentStatus();
              continue;
            }
            else if (frmFRRobotDemo.mobjRobot == null)
            {
              // Every command below here needs a robot object on the form; without one the echo
              // reports "Not connected".
              this.STATUS = RobotConsole.RobotCom.NOT_CONNECTED;
            }
            else
            {
              if (length >= 7 && command == "MOVJ")
              {
                // Seven tokens means at least six arguments. With n_val 6, fewer than six numeric
                // arguments leave STATUS unchanged, so the previous status is echoed.
                if (RobotConsole.str_2_doubles(tokens, joints, ref n_val))
                {
                  // With 12 or more numbers, only the first n_val - 6 are used as joints: 12
                  // numbers give 6 joints and 13 give 7. With fewer than 12, all of them are used.
                  if (n_val >= 12)
                    njoints = n_val - 6;
                  else
                    njoints = n_val;
                  this.STATUS = this.MoveAbsJ(joints, njoints);
                }
              }
              else if (length >= 7 && command == "MOVL")
              {
                if (RobotConsole.str_2_doubles(tokens, joints, ref n_val))
                {
                  if (n_val >= 12)
                    njoints = n_val - 6;
                  else
                    njoints = n_val;
                  this.STATUS = this.MoveL(joints, njoints);
                }
              }
              else if (length >= 7 && command == "MOVLSEARCH")
              {
                if (RobotConsole.str_2_doubles(tokens, joints, ref n_val))
                {
                  if (n_val >= 12)
                    njoints = n_val - 6;
                  else
                    njoints = n_val;
                  this.STATUS = this.MoveLSearch(joints, njoints, joints_found, njoints);
                }
              }
              else if (command == "CJNT")
              {
                this.STATUS = this.CurrentJoints();
              }
              else if (length >= 7 && command == "SETTOOL")
              {
                // SETTOOL needs six numbers, which go into the six-element values buffer.
                if (RobotConsole.str_2_doubles(tokens, values, ref n_val))
                  this.STATUS = this.Set_Tool(values);
              }
              else if (length >= 3 && command == "SETDO")
              {
                double io_id;
                // These parses use the current culture, unlike the invariant-culture parses
                // elsewhere, and an unparseable token gives 0.
                double.TryParse(tokens[1], out io_id);
                double io_val;
                double.TryParse(tokens[2], out io_val);
                this.STATUS = this.DO_Set(io_id, io_val);
              }
              else if (command == "RUNPROG")
              {
                double result = 0.0;
                string progname = "UnknownProgram";
                if (length >= 2)
                {
                  // The first argument is parsed as a number and the second is the program name; a
                  // missing one keeps its default.
                  double.TryParse(tokens[1], out result);
                  if (length >= 3)
                    progname = tokens[2];
                }
                this.STATUS = this.Run_Program(progname, result);
              }
              else if (length >= 5 && command == "SPEED")
              {
                double result1 = 0.0;
                double result2 = 0.0;
                double.TryParse(tokens[1], NumberStyles.Any, CultureInfo.InvariantCulture, out result1);
                double.TryParse(tokens[2], NumberStyles.Any, CultureInfo.InvariantCulture, out result2);
                // A value that is zero, negative or unparseable leaves its pair of entries
                // unchanged, so "SPEED 50 -1 0 0" sets only entries 0 and 2 to 50. The third and
                // fourth tokens are required but never read.
                if (result1 > 0.0)
                {
                  this.SPEEDS[0] = result1;
                  this.SPEEDS[2] = result1;
                }
                if (result2 > 0.0)
                {
                  this.SPEEDS[1] = result2;
                  this.SPEEDS[3] = result2;
                }
                this.STATUS = this.VelSet(this.SPEEDS);
              }
              else if (length >= 2 && command == "PAUSE")
              {
                double result;
                if (double.TryParse(tokens[1], NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                  this.STATUS = this.WaitTime(result);
                else
                  RobotConsole.PrintMessage("Invalid pause value");
              }
              else if (command == "SETDO")
              {
                // Only SETDO with fewer than three tokens reaches here, since the branch above
                // takes the rest. That leaves at most one number, so this check fails.
                if (RobotConsole.stringlist_2_doubles(tokens, values, 2))
                  this.STATUS = this.DO_Set(values[0], values[1]);
                else
                  RobotConsole.PrintMessage("Invalid arguments for WaitDO");
              }
              else if (command == "WAITDI")
              {
                if (RobotConsole.stringlist_2_doubles(tokens, values, 2))
                  this.STATUS = this.DI_Wait(values[0], values[1]);
                else
                  RobotConsole.PrintMessage("Invalid arguments for WaitDI");
              }
              else if (command == "POPUP")
              {
                // The text is everything after "POPUP " in the trimmed line, with inner spaces
                // kept; a bare POPUP gets the default text.
                string text = line.Length > "POPUP ".Length ? line.Substring("POPUP ".Length) : "";
                if (text.Length <= 0)
                  text = "popup message";
                this.STATUS = this.Run_PopUp(text);
              }
              else if (length >= 2 && command == "SETROUNDING")
              {
                double result;
                if (double.TryParse(tokens[1], NumberStyles.Any, CultureInfo.InvariantCulture, out result))
                  this.STATUS = this.Set_ZoneData(result);
                else
                  RobotConsole.PrintMessage("Invalid rounding value");
              }
              else
                RobotConsole.PrintMessage("Invalid command " + line);
            }
          }
          else
            RobotConsole.PrintMessage("Empty line received");
          // Reprints STATUS after every command that did not continue, including the not-connected
          // and invalid cases.
          this.UpdateStatus();
        }
      }
    }

    private RobotConsole.RobotCom CurrentStatus()
    {
      // Calls the form's static RobotStatus and reports READY; the loop skips the echo for STATUS.
      frmFRRobotDemo.RobotStatus();
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom Set_ZoneData(double rounding_mm)
    {
      RobotConsole.PrintMessage("Rounding instruction not implemented");
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom Run_PopUp(string message)
    {
      RobotConsole.PrintMessage("Popup message not supported");
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom DI_Wait(double io_id, double io_val)
    {
      RobotConsole.PrintMessage("Waiting for digital inputs not supported");
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom WaitTime(double time_sec)
    {
      // Blocks the command loop. Fractions below a millisecond are truncated, so 1.2345 seconds
      // sleeps 1234 ms; a negative time does not wait.
      Thread.Sleep((int) (Math.Max(time_sec, 0.0) * 1000.0));
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom VelSet(double[] sPEEDS)
    {
      RobotConsole.PrintMessage("Changing speed not supported");
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom Run_Program(string progname, double prognum)
    {
      FRCPrograms programs = FRRobotDemo.gobjRobot.Programs;
      try
      {
        // Looks the program up by name. Only TP and KAREL programs are started, with no stepping
        // and in the forward direction.
        FRCProgram robProgram = (FRCProgram) programs[progname, Type.Missing, Type.Missing, Type.Missing];
        if (robProgram is FRCTPProgram)
          ((FRCTPProgram) robProgram).Run(FREStepTypeConstants.frStepNone, 0, FREExecuteConstants.frExecuteFwd);
        else if (robProgram is FRCKARELProgram)
          ((FRCKARELProgram) robProgram).Run(FREStepTypeConstants.frStepNone, 0, FREExecuteConstants.frExecuteFwd);
        else
        {
          RobotConsole.PrintMessage("Program name must be a TP or KAREL Program to Run: " + progname);
          return RobotConsole.RobotCom.PROGRAM_ISSUES;
        }
        // Polls the task list every 1 ms and blocks until a poll finds no task whose name matches
        // the program, compared case-insensitively. The first such poll ends the wait.
        bool flag = false;
        while (!flag)
        {
          FRCTasks tasks = FRRobotDemo.gobjRobot.Tasks;
          flag = true;
          foreach (FRCTask frcTask in tasks)
          {
            if (string.Equals(frcTask.Name, progname, StringComparison.OrdinalIgnoreCase))
            {
              flag = false;
              Thread.Sleep(1);
              break;
            }
          }
        }
      }
      catch (Exception ex)
      {
        if (this.DEBUG_ON)
          RobotConsole.PrintMessage(ex.StackTrace);
        RobotConsole.PrintMessage(ex.Message);
        // UNKNOWN has no text in PrintStatus, so only the exception message reaches the reader.
        return RobotConsole.RobotCom.UNKNOWN;
      }
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom DO_Set(double io_id, double io_val)
    {
      RobotConsole.PrintMessage("Setting digital outputs not supported");
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom Set_Tool(double[] xyzwpr)
    {
      RobotConsole.PrintMessage("Set tool and linear movements not supported");
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom CurrentJoints(bool monitor = false)
    {
      // Reads the position of group 1 as joint values.
      short GroupNum = 1;
      try
      {
        FRCCurGroupPosition frcCurGroupPosition = FRRobotDemo.gobjRobot.CurPosition[GroupNum, FRECurPositionConstants.frJointDisplayType];
        FRCJoint frcJoint = (FRCJoint) frcCurGroupPosition[FRETypeCodeConstants.frJoint];
        double[] j = new double[MAX_JOINTS];
        // FRCJoint numbers joints from 1, hence Index + 1, and the buffer holds up to 20.
        for (int Index = 0; Index < frcJoint.Count; ++Index)
          j[Index] = frcJoint[(short) (Index + 1)];
        // monitor selects the JNTS_MOVING label, which MoveAbsJ uses while the arm travels.
        RobotConsole.PrintJoints(j, frcJoint.Count, monitor);
      }
      catch (Exception ex)
      {
        if (this.DEBUG_ON)
          RobotConsole.PrintMessage(ex.StackTrace);
        RobotConsole.PrintMessage(ex.Message);
        return RobotConsole.RobotCom.UNKNOWN;
      }
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom MoveL(double[] joints, int njoints)
    {
      RobotConsole.PrintMessage("MoveL instruction not implemented");
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom MoveAbsJ(double[] joints, int njoints)
    {
      try
      {
        // Passes the default value of the mask enum and takes group 1 from the resulting position.
        FREGroupBitMaskConstants maskGroup = default(FREGroupBitMaskConstants);
        short GroupNum = 1;
        FRCIndGroupPosition indGroupPosition = FRRobotDemo.gobjRobot.CreateIndependentPosition(maskGroup)[GroupNum];
        indGroupPosition.Type = FRETypeCodeConstants.frJoint;
        FRCJoint frcJoint = (FRCJoint) indGroupPosition[FRETypeCodeConstants.frJoint];
        // Copies only as many values as both the command and the group supply, so 7 values for a
        // 6-axis group copy 6.
        for (int Index = 0; Index < Math.Min(njoints, frcJoint.Count); ++Index)
          frcJoint[(short) (Index + 1)] = joints[Index];
        // After Update and Moveto, polls every 5 ms and prints the current joints as JNTS_MOVING
        // until the position is reached. The final line repeats the target values, also labelled
        // JNTS_MOVING.
        indGroupPosition.Update();
        indGroupPosition.Moveto();
        while (!indGroupPosition.IsAtCurPosition)
        {
          this.CurrentJoints(true);
          Thread.Sleep(5);
        }
        RobotConsole.PrintJoints(joints, njoints, true);
      }
      catch (Exception ex)
      {
        if (this.DEBUG_ON)
          RobotConsole.PrintMessage(ex.StackTrace);
        RobotConsole.PrintMessage(ex.Message);
        return RobotConsole.RobotCom.UNKNOWN;
      }
      return RobotConsole.RobotCom.READY;
    }

    private RobotConsole.RobotCom Disconnect()
    {
      // Only clears the shared reference; nothing is sent to the controller, and DISCONNECTED is
      // returned even when no robot was set.
      if (FRRobotDemo.gobjRobot != null)
      {
        FRRobotDemo.gobjRobot = null;
      }
      return RobotConsole.RobotCom.DISCONNECTED;
    }

    /// <summary>
    /// Hands the address to the form, clears its RN path, prints WORKING and runs
    /// InitiateConnection synchronously on the form's thread. It returns WORKING whatever the
    /// connection outcome.
    /// </summary>
    private RobotConsole.RobotCom Connect(string ip, int port = 0)
    {
      this.FRM.mstrHostName = ip;
      this.FRM.mstrRNPath = string.Empty;
      this.UpdateStatus(RobotConsole.RobotCom.WORKING);
      MethodInvoker method = () =>
      {
        this.FRM.InitiateConnection();
      };
      this.FRM.Invoke(method);
      return RobotConsole.RobotCom.WORKING;
    }

    /// <summary>
    /// Negative values mark failure states, and UNKNOWN is what handlers return after catching an
    /// exception.
    /// </summary>
    public enum RobotCom
    {
      CONNECTION_PROBLEMS = -3,
      DISCONNECTED = -2,
      NOT_CONNECTED = -1,
      READY = 0,
      WORKING = 1,
      UNKNOWN = -1000,
      PROGRAM_ISSUES = -4,
    }
  }
}
