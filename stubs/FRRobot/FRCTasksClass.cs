// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace FRRobot;

/// <summary>
/// The controller's task list. A task joins it when a program starts and leaves it when the
/// program ends; while the list is monitored, each change is raised through Change.
/// </summary>
internal class FRCTasksClass : FRCTasks
{
	private readonly FRCRobotClass mobjRobot;
	private readonly List<FRCTaskClass> mobjTasks = new();
	private short mintNextTaskNum = 1;
	/// <summary>
	/// How many windows monitor the list; each StartMonitor is ended by its own StopMonitor.
	/// </summary>
	private int mintMonitors;

	public event ITasksEvents_ChangeEventHandler Change;

	internal FRCTasksClass(FRCRobotClass Robot)
	{
		mobjRobot = Robot;
	}

	internal FRCRobotClass Robot => mobjRobot;

	private FRCTaskClass[] Snapshot()
	{
		lock (mobjTasks)
			return mobjTasks.ToArray();
	}

	public IEnumerator GetEnumerator() => Snapshot().GetEnumerator();

	public FRCTask this[object Index, object Name]
	{
		get
		{
			FRCTaskClass[] tasks = Snapshot();
			if (Name != null && Name != Type.Missing)
				return tasks.FirstOrDefault(t => string.Equals(t.Name, (string)Name, StringComparison.OrdinalIgnoreCase))
					?? throw new ArgumentException("Task " + Name + " does not exist");
			int index = Convert.ToInt32(Index);
			if (index < 1 || index > tasks.Length)
				throw new ArgumentException("Task index " + index + " is out of range");
			return tasks[index - 1];
		}
	}

	public void AbortAll(object Cancel)
	{
		foreach (FRCTaskClass task in Snapshot())
			task.Abort(Type.Missing, Cancel);
	}

	/// <summary>
	/// Pauses every running task.
	/// </summary>
	public void PauseAll(object Cancel)
	{
		foreach (FRCTaskClass task in Snapshot())
			if (task.Status == FRETaskStatusConstants.frStatusRunning)
				task.Pause(Type.Missing, Cancel);
	}

	public void StartMonitor(int Interval)
	{
		Interlocked.Increment(ref mintMonitors);
	}

	public void StopMonitor()
	{
		Interlocked.Decrement(ref mintMonitors);
	}

	/// <summary>
	/// Starts a task for Program that moves through Steps from line StartLine.
	/// </summary>
	internal void Start(FRCProgramClass Program, IList<FRCTPPositionClass> Steps, int StartLine, object StepType, object Direction)
	{
		FRCTaskClass task;
		lock (mobjTasks)
		{
			if (mobjTasks.Any(t => string.Equals(t.Name, Program.Name, StringComparison.OrdinalIgnoreCase)))
				throw new InvalidOperationException("Program " + Program.Name + " is already running");
			task = new FRCTaskClass(this, Program, Steps, mintNextTaskNum++);
			mobjTasks.Add(task);
		}
		task.Start(StartLine, StepType, Direction);
	}

	internal void Remove(FRCTaskClass Task)
	{
		lock (mobjTasks)
			mobjTasks.Remove(Task);
		Changed(FREStatusTypeConstants.frStatusTypeAll, Task);
	}

	internal void Changed(FREStatusTypeConstants ChangeType, FRCTaskClass Task)
	{
		if (mintMonitors > 0)
			mobjRobot.Post(Change, ChangeType, Task);
	}
}
