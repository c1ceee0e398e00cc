// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections.Generic;
using System.Threading;

namespace FRRobot;

/// <summary>
/// A task running one program on a worker thread. For a TP program each line moves the robot to
/// the next position and waits for it to arrive; Pause holds the robot, Continue goes on, from a
/// given line and in a given direction, and Abort ends the task. The task emits a packet as it
/// starts and as it ends.
/// </summary>
internal class FRCTaskClass : FRCTask
{
	private readonly FRCTasksClass mobjTasks;
	private readonly FRCProgramClass mobjProgram;
	private readonly IList<FRCTPPositionClass> mobjSteps;
	private readonly object mobjLock = new();
	private FRETaskStatusConstants menuStatus = FRETaskStatusConstants.frStatusStarting;
	private int mintLine;
	private int mintDirection = 1;
	private bool mblnAbort;
	private readonly HashSet<FRETaskIgnoreConstants> mobjIgnoreAbort = new();
	private readonly HashSet<FRETaskIgnoreConstants> mobjIgnorePause = new();

	internal FRCTaskClass(FRCTasksClass Tasks, FRCProgramClass Program, IList<FRCTPPositionClass> Steps, short TaskNum)
	{
		mobjTasks = Tasks;
		mobjProgram = Program;
		mobjSteps = Steps;
		this.TaskNum = TaskNum;
		Name = Program.Name;
	}

	internal void Start(int StartLine, object StepType, object Direction)
	{
		mintLine = StartLine;
		if (StepType is IConvertible s)
			this.StepType = (FREStepTypeConstants)Convert.ToInt32(s);
		SetDirection(Direction);
		mobjTasks.Changed(FREStatusTypeConstants.frStatusTypeAll, this);
		mobjTasks.Robot.Emit(FRCPacketClass.Task(FRCPacketClass.RQC_START, TaskNum, Name));
		new Thread(Execute) { IsBackground = true }.Start();
	}

	private void SetDirection(object Direction)
	{
		if (Direction is IConvertible d)
			mintDirection = (FREExecuteConstants)Convert.ToInt32(d) == FREExecuteConstants.frExecuteFwd ? 1 : -1;
	}

	private void SetStatus(FRETaskStatusConstants Status)
	{
		lock (mobjLock)
		{
			menuStatus = Status;
			Monitor.PulseAll(mobjLock);
		}
		mobjTasks.Changed(FREStatusTypeConstants.frStatusTypeTask, this);
	}

	private void Execute()
	{
		SetStatus(FRETaskStatusConstants.frStatusRunning);
		// The line whose motion is under way; 0 while none is.
		int moving = 0;
		while (true)
		{
			FRCTPPositionClass position;
			lock (mobjLock)
			{
				while (menuStatus == FRETaskStatusConstants.frStatusPaused && !mblnAbort)
				{
					Monitor.Wait(mobjLock);
					moving = 0;
				}
				if (mblnAbort || mintLine < 1 || mintLine > mobjSteps.Count)
					break;
				position = mobjSteps[mintLine - 1];
				if (!position.IsInitialized || (moving == mintLine && position.IsAtCurPosition))
				{
					mintLine += mintDirection;
					moving = 0;
					if (StepType != FREStepTypeConstants.frStepNone && mintLine >= 1 && mintLine <= mobjSteps.Count)
						menuStatus = FRETaskStatusConstants.frStatusPaused;
					mobjTasks.Changed(FREStatusTypeConstants.frStatusTypeStepType, this);
					continue;
				}
			}
			if (moving != mintLine)
			{
				position.Moveto();
				moving = mintLine;
			}
			Thread.Sleep(5);
		}
		SetStatus(FRETaskStatusConstants.frStatusAborted);
		mobjTasks.Remove(this);
		mobjTasks.Robot.Emit(FRCPacketClass.Task(FRCPacketClass.RQC_END, TaskNum, Name));
	}

	public void Abort(object Force, object Cancel)
	{
		lock (mobjLock)
		{
			mblnAbort = true;
			menuStatus = FRETaskStatusConstants.frStatusAborting;
			Monitor.PulseAll(mobjLock);
		}
		HoldRobot();
		mobjTasks.Changed(FREStatusTypeConstants.frStatusTypeTask, this);
	}

	public void Pause(object Force, object Cancel)
	{
		if (menuStatus != FRETaskStatusConstants.frStatusRunning)
			throw new InvalidOperationException("Task " + Name + " is not running");
		SetStatus(FRETaskStatusConstants.frStatusPaused);
		HoldRobot();
	}

	/// <summary>
	/// Goes on from LineNum when given, in Direction when given.
	/// </summary>
	public void Continue(object LineNum, object Direction)
	{
		if (menuStatus != FRETaskStatusConstants.frStatusPaused)
			throw new InvalidOperationException("Task " + Name + " is not paused");
		lock (mobjLock)
		{
			if (LineNum is IConvertible l && Convert.ToInt32(l) > 0)
				mintLine = Convert.ToInt32(l);
			SetDirection(Direction);
		}
		SetStatus(FRETaskStatusConstants.frStatusRunning);
	}

	/// <summary>
	/// Stops the robot where it stands.
	/// </summary>
	private void HoldRobot()
	{
		FRCRobotClass robot = mobjTasks.Robot;
		for (short g = 1; g <= robot.NumGroups; g++)
			robot.Moveto(g, robot.Current(g));
	}

	public FRETaskStatusConstants Status => menuStatus;

	public int CurLine => mintLine;

	public IProgram CurProgram => mobjProgram;

	public IProgram TopProgram => mobjProgram;

	public string CurRoutine => mobjProgram.Name;

	public FREProgramTypeConstants ProgramType => mobjProgram.ProgramType;

	public string Name { get; set; }

	public short TaskNum { get; }

	public FREStepTypeConstants StepType { get; set; } = FREStepTypeConstants.frStepNone;

	public short Priority { get; set; } = 50;

	public int TraceLength { get; set; }

	public bool TraceEnable { get; set; }

	public bool BusyLampOff { get; set; }

	public bool Invisible { get; set; }

	public bool PauseOnShift { get; set; }

	public bool SystemTask { get; set; }

	public bool TPMotion { get; set; } = true;

	public bool VarWriteEnable { get; set; } = true;

	public bool NotCircularMotion { get; set; }

	public short NumChild => 0;

	public short NumMMR => 0;

	public int StackSize => 300;

	public int TimeSlice => 256;

	public bool this[FREHoldConditionConstants HoldCondition] => false;

	public bool get_IgnoreAbort(FRETaskIgnoreConstants IgnoreConstant) => mobjIgnoreAbort.Contains(IgnoreConstant);

	public void set_IgnoreAbort(FRETaskIgnoreConstants IgnoreConstant, bool Ignore) => SetIgnore(mobjIgnoreAbort, IgnoreConstant, Ignore);

	public bool get_IgnorePause(FRETaskIgnoreConstants IgnoreConstant) => mobjIgnorePause.Contains(IgnoreConstant);

	public void set_IgnorePause(FRETaskIgnoreConstants IgnoreConstant, bool Ignore) => SetIgnore(mobjIgnorePause, IgnoreConstant, Ignore);

	/// <summary>
	/// Sets or clears one condition; frIgnoreAny sets or clears every condition.
	/// </summary>
	private static void SetIgnore(HashSet<FRETaskIgnoreConstants> Ignored, FRETaskIgnoreConstants IgnoreConstant, bool Ignore)
	{
		foreach (FRETaskIgnoreConstants condition in Enum.GetValues(typeof(FRETaskIgnoreConstants)))
		{
			if (condition != IgnoreConstant && IgnoreConstant != FRETaskIgnoreConstants.frIgnoreAny)
				continue;
			if (Ignore)
				Ignored.Add(condition);
			else
				Ignored.Remove(condition);
		}
	}

	/// <summary>
	/// A TP program's task holds the motion of the groups in its program's mask.
	/// </summary>
	public bool get_MotionControl(short GroupNum) => mobjProgram is FRCTPProgramClass tp && tp[GroupNum] && menuStatus == FRETaskStatusConstants.frStatusRunning;

	public bool get_LockedArm(short GroupNum) => mobjProgram is FRCTPProgramClass tp && tp[GroupNum];
}
