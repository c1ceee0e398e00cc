// Stand-in for the robot controller and its automation library (FRRobot): an in-process
// controller that reads its setup and programs from plain text files and models motion, tasks
// and events on its own threads. It is not the maker's library.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;

namespace FRRobot;

/// <summary>
/// The controller connection. Its setup and programs come from the folder in the
/// FRROBOT_CONTROLLER_DIR environment variable, else from "controller" beside the program.
/// </summary>
public class FRCRobotClass : FRCRobot
{
	/// <summary>
	/// Speed of every axis, in mm or deg per second.
	/// </summary>
	internal const double AXIS_SPEED = 250.0;
	private const int MOTION_STEP_MS = 10;

	private string mstrHostName = "";
	private bool mblnConnected;
	private readonly object mobjLock = new();
	private double[][] mdblCurrent = new double[0][];
	private int[] mintMotionId = new int[0];
	private FRCProgramsClass mobjPrograms;
	private FRCTasksClass mobjTasks;
	private FRCPipesClass mobjPipes;
	private readonly BlockingCollection<Action> mobjEvents = new();

	public event IRobotEvents_DisconnectEventHandler Disconnect;
	public event IRobotEvents_ErrorEventHandler Error;

	/// <summary>
	/// The folder the controller's files are read from and saved to.
	/// </summary>
	internal string Folder { get; private set; }

	internal short NumGroups => (short)mdblCurrent.Length;

	internal string[] Features { get; private set; } = new string[0];

	public string HostName => mstrHostName;

	public bool IsConnected => mblnConnected;

	public void ConnectEx(string HostName, bool NoWait, int NumRetries, int Period)
	{
		if (!IsLocalHost(HostName))
			throw new InvalidOperationException("Cannot connect to robot " + HostName + ": host not found");
		Folder = Environment.GetEnvironmentVariable("FRROBOT_CONTROLLER_DIR");
		if (string.IsNullOrEmpty(Folder))
			Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "controller");
		short numGroups = 1;
		string settings = Path.Combine(Folder, "settings.txt");
		if (File.Exists(settings))
		{
			foreach (string line in File.ReadAllLines(settings))
			{
				string[] parts = line.Split(new[] { ':' }, 2);
				if (parts.Length < 2)
					continue;
				if (parts[0].Trim() == "Groups")
					numGroups = short.Parse(parts[1].Trim());
				else if (parts[0].Trim() == "Features")
					Features = parts[1].Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries);
			}
		}
		mdblCurrent = new double[numGroups][];
		for (int i = 0; i < numGroups; i++)
			mdblCurrent[i] = new double[6];
		mintMotionId = new int[numGroups];
		mobjTasks = new FRCTasksClass(this);
		mobjPrograms = new FRCProgramsClass(this);
		mobjPipes = new FRCPipesClass(this);
		// Variables files last, so that those of a KAREL program join it.
		foreach (string file in Directory.GetFiles(Folder).OrderBy(f => ProgramFile.KindOf(f) == FREProgramTypeConstants.frVRProgramType))
		{
			if (ProgramFile.KindOf(file) != null)
				mobjPrograms.Add(ProgramFile.Read(this, file));
		}
		mstrHostName = HostName;
		mblnConnected = true;
		new Thread(EventLoop) { IsBackground = true }.Start();
	}

	/// <summary>
	/// True for a host name or address that stands for this machine.
	/// </summary>
	private static bool IsLocalHost(string HostName)
	{
		if (IPAddress.TryParse(HostName, out IPAddress address))
			return IPAddress.IsLoopback(address);
		return string.Equals(HostName, "localhost", StringComparison.OrdinalIgnoreCase)
			|| string.Equals(HostName, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase);
	}

	private void CheckConnected()
	{
		if (!mblnConnected)
			throw new InvalidOperationException("Robot is not connected");
	}

	public FRCCurPosition CurPosition
	{
		get
		{
			CheckConnected();
			return new FRCCurPositionClass(this);
		}
	}

	public FRCPrograms Programs
	{
		get
		{
			CheckConnected();
			return mobjPrograms;
		}
	}

	public FRCTasks Tasks
	{
		get
		{
			CheckConnected();
			return mobjTasks;
		}
	}

	internal FRCTasksClass TaskList => mobjTasks;

	internal FRCProgramsClass ProgramList => mobjPrograms;

	public FRCIndPosition CreateIndependentPosition(FREGroupBitMaskConstants GroupBitMask = default(FREGroupBitMaskConstants))
	{
		CheckConnected();
		return new FRCIndPositionClass(this, GroupBitMask == 0 ? (1 << NumGroups) - 1 : (int)GroupBitMask);
	}

	public void Load(string FileName, FRELoadOptionConstants Option)
	{
		CheckConnected();
		if (ProgramFile.KindOf(FileName) == null)
			throw new ArgumentException("Not a program file: " + Path.GetFileName(FileName));
		FRCProgramClass program = mobjPrograms.Add(ProgramFile.Read(this, FileName));
		mobjPrograms.RaiseCreate(program);
		mobjPrograms.RaiseRefreshVars(program);
	}

	public FRELanguageConstants Language { get; set; } = FRELanguageConstants.frEnglishLanguage;

	public FRERemoteMotionMasterConstants RemoteMotionMaster { get; set; } = FRERemoteMotionMasterConstants.frUOPMaster;

	public FRCSynchData SynchData => new FRCSynchDataClass(this);

	public FRCPipes Pipes
	{
		get
		{
			CheckConnected();
			return mobjPipes;
		}
	}

	/// <summary>
	/// Watches the packets with these codes, Missing for any; PacketID is not modelled.
	/// </summary>
	public FRCPacketEvent CreatePacketEvent(object SubSystemCode, object RequestCode, object PacketID)
	{
		CheckConnected();
		return new FRCPacketEventClass(this, SubSystemCode, RequestCode);
	}

	public FRCScatteredAccess CreateScatteredAccess(params object[] ObjectList) => new FRCScatteredAccessClass(ObjectList);

	public FRCSysPositions RegPositions => throw NotModelled();

	public FRCVars RegNumerics => throw NotModelled();

	public FRCVars SysVariables => throw NotModelled();

	public FRCVars RegStrings => throw NotModelled();

	public FRCAlarms Alarms => throw NotModelled();

	public FRCIOTypes IOTypes => throw NotModelled();

	public FRCSysPositions ToolFrames => throw NotModelled();

	public FRCSysPositions UserFrames => throw NotModelled();

	public FRCSysPositions JogFrames => throw NotModelled();

	public FRCSysInfo SysInfo => throw NotModelled();

	public void PostAlarm(FREAlarmSeverityConstants ErrorSeverity, int ErrorFacility, int ErrorNumber, int CauseFacility, int CauseNumber, params object[] ArgumentsForError) => throw NotModelled();

	internal static NotSupportedException NotModelled() => new("Not modelled by the stand-in controller");

	/// <summary>
	/// A copy of the current axis values of a group, numbered from 1.
	/// </summary>
	internal double[] Current(short GroupNum)
	{
		lock (mobjLock)
			return (double[])mdblCurrent[GroupNum - 1].Clone();
	}

	/// <summary>
	/// Raised, on the thread that emits it, with each packet the controller emits.
	/// </summary>
	internal event Action<FRCPacketClass> PacketEmitted;

	internal void Emit(FRCPacketClass Packet)
	{
		PacketEmitted?.Invoke(Packet);
	}

	/// <summary>
	/// Starts moving a group towards Target on a worker thread; a new motion of the group
	/// replaces the one under way. The motion emits a packet as it starts and as it arrives.
	/// </summary>
	internal void Moveto(short GroupNum, double[] Target)
	{
		CheckConnected();
		double[] target = (double[])Target.Clone();
		int id;
		lock (mobjLock)
			id = ++mintMotionId[GroupNum - 1];
		Emit(FRCPacketClass.Motion(FRCPacketClass.RQC_START, GroupNum, target));
		var thread = new Thread(() =>
		{
			while (true)
			{
				lock (mobjLock)
				{
					if (mintMotionId[GroupNum - 1] != id)
						return;
					double[] cur = mdblCurrent[GroupNum - 1];
					double step = AXIS_SPEED * MOTION_STEP_MS / 1000.0;
					bool arrived = true;
					for (int i = 0; i < cur.Length; i++)
					{
						double delta = target[i] - cur[i];
						if (Math.Abs(delta) <= step)
							cur[i] = target[i];
						else
						{
							cur[i] += Math.Sign(delta) * step;
							arrived = false;
						}
					}
					mobjPipes.Moved(GroupNum, cur, arrived);
					if (arrived)
					{
						// Emitted under the lock, so whoever waits for the arrival sees it after.
						Emit(FRCPacketClass.Motion(FRCPacketClass.RQC_END, GroupNum, target));
						return;
					}
				}
				Thread.Sleep(MOTION_STEP_MS);
			}
		}) { IsBackground = true };
		thread.Start();
	}

	/// <summary>
	/// True when the group stands at Values.
	/// </summary>
	internal bool IsAt(short GroupNum, double[] Values)
	{
		lock (mobjLock)
		{
			double[] cur = mdblCurrent[GroupNum - 1];
			for (int i = 0; i < cur.Length; i++)
				if (Math.Abs(cur[i] - Values[i]) > 1e-6)
					return false;
			return true;
		}
	}

	/// <summary>
	/// Raises an event on the controller's event thread, after the events posted before it.
	/// </summary>
	internal void Post(Delegate Handlers, params object[] Args)
	{
		if (Handlers != null)
			mobjEvents.Add(() => Raise(Handlers, Args));
	}

	private void EventLoop()
	{
		foreach (Action raise in mobjEvents.GetConsumingEnumerable())
			raise();
	}

	/// <summary>
	/// Calls each handler of an event; what a handler throws stays with the stand-in's thread.
	/// </summary>
	internal static void Raise(Delegate Handlers, params object[] Args)
	{
		if (Handlers == null)
			return;
		foreach (Delegate handler in Handlers.GetInvocationList())
		{
			try
			{
				handler.DynamicInvoke(Args);
			}
			catch (Exception)
			{
			}
		}
	}
}
