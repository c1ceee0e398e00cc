// Stand-in for the robot controller: see FRCRobotClass.
using System;

namespace FRRobot;

/// <summary>
/// The joint-angle pipe. While it is monitored and a group moves, the controller writes a record
/// of the group's current joint angles to it, one at most every Latency milliseconds and one on
/// arrival; each record arrives through Receive on the controller's event thread. The first
/// record after a Flush carries the flushed state.
/// </summary>
internal class FRCPipeClass : FRCPipe
{
	private readonly FRCRobotClass mobjRobot;
	private readonly object mobjLock = new();
	private int mintLatency;
	private int mintSeqNo;
	private DateTime mdtmLastWrite;
	private bool mblnFlushed;
	/// <summary>
	/// Counts the Flush and StopMonitor calls: a record written before one of them is dropped.
	/// </summary>
	private int mintGeneration;

	public event IPipeEvents_ReceiveEventHandler Receive;

	internal FRCPipeClass(FRCRobotClass Robot, FREPipeIDConstants Id)
	{
		mobjRobot = Robot;
		this.Id = Id;
	}

	public FREPipeIDConstants Id { get; }

	public bool IsMonitoring { get; private set; }

	public string TypeName => "JOINT_ANGLE_T";

	public string TypeProgName => "*SYSTEM*";

	public void StartMonitor(int Latency)
	{
		lock (mobjLock)
		{
			mintLatency = Latency;
			mintSeqNo = 0;
			mdtmLastWrite = DateTime.MinValue;
			IsMonitoring = true;
		}
	}

	public void StopMonitor()
	{
		lock (mobjLock)
		{
			IsMonitoring = false;
			mintGeneration++;
		}
	}

	public void Flush()
	{
		lock (mobjLock)
		{
			mblnFlushed = true;
			mintGeneration++;
		}
	}

	/// <summary>
	/// Writes a record of a group's values while the pipe is monitored.
	/// </summary>
	internal void Write(short GroupNum, double[] Values, bool Arrived)
	{
		lock (mobjLock)
		{
			if (!IsMonitoring || (!Arrived && (DateTime.Now - mdtmLastWrite).TotalMilliseconds < mintLatency))
				return;
			mdtmLastWrite = DateTime.Now;
			FREPipeStateConstants state = mblnFlushed ? FREPipeStateConstants.frPipeFlushedState : FREPipeStateConstants.frPipeActiveState;
			mblnFlushed = false;
			var record = new FRCPipeFieldsClass("JOINT_ANGLE",
				new FRCPipeFieldClass("JOINT_ANGLE", "SEQ_NO", FRETypeCodeConstants.frIntegerType, "INTEGER", ++mintSeqNo),
				new FRCPipeFieldClass("JOINT_ANGLE", "GROUP_NUM", FRETypeCodeConstants.frShortType, "SHORT", GroupNum),
				new FRCPipeFieldClass("JOINT_ANGLE", "JOINTS", FRETypeCodeConstants.frJoint, "JOINTPOS", new FRCPipePositionClass(GroupNum, (double[])Values.Clone())));
			mobjRobot.Post(new Action<int, FREPipeStateConstants, object>(Deliver), mintGeneration, state, record);
		}
	}

	/// <summary>
	/// Raises Receive on the event thread, unless the pipe was flushed or stopped meanwhile.
	/// </summary>
	private void Deliver(int Generation, FREPipeStateConstants State, object Data)
	{
		lock (mobjLock)
		{
			if (Generation != mintGeneration)
				return;
		}
		FRCRobotClass.Raise(Receive, State, Data);
	}
}
