// Stand-in for the robot controller: see FRCRobotClass.
using System;
using System.Collections;
using System.Linq;

namespace FRRobot;

/// <summary>
/// A position the program keeps, with one group position for each group of its mask.
/// </summary>
internal class FRCIndPositionClass : FRCIndPosition
{
	private readonly FRCIndGroupPositionClass[] mobjGroups;

	public event IIndPositionEvents_ChangeEventHandler Change;

	internal FRCIndPositionClass(FRCRobotClass Robot, int GroupMask)
	{
		mobjGroups = Enumerable.Range(1, Robot.NumGroups)
			.Where(g => (GroupMask & (1 << (g - 1))) != 0)
			.Select(g => new FRCIndGroupPositionClass(Robot, (short)g, n => Robot.Post(Change, n)))
			.ToArray();
	}

	public string Comment { get; set; } = "";

	public bool IsInitialized => mobjGroups.Length > 0 && mobjGroups.All(g => g.IsInitialized);

	public bool IsAtCurPosition => IsInitialized && mobjGroups.All(g => g.IsAtCurPosition);

	public FRCIndGroupPosition this[short GroupNum] => mobjGroups.FirstOrDefault(g => g.GroupNum == GroupNum)
		?? throw new ArgumentException("Group " + GroupNum + " is not in the position");

	public IEnumerator GetEnumerator() => mobjGroups.GetEnumerator();

	public bool get_IsReachable(object From, FREMotionTypeConstants MoType, FREOrientTypeConstants OrientType, object Destination, out FRCMotionErrorInfo MotionErrorInfo)
	{
		MotionErrorInfo = null;
		foreach (FRCIndGroupPositionClass group in mobjGroups)
			if (!group.get_IsReachable(From, MoType, OrientType, Destination, out MotionErrorInfo))
				return false;
		return true;
	}

	public void Moveto()
	{
		if (!IsInitialized)
			throw new InvalidOperationException("Position is not initialized");
		foreach (FRCIndGroupPositionClass group in mobjGroups)
			group.Moveto();
	}

	public void Record()
	{
		foreach (FRCIndGroupPositionClass group in mobjGroups)
			group.Record();
	}

	public void Refresh()
	{
		foreach (FRCIndGroupPositionClass group in mobjGroups)
			group.Refresh();
	}

	public void Update()
	{
		foreach (FRCIndGroupPositionClass group in mobjGroups)
			group.Update();
	}

	public void Uninitialize()
	{
		foreach (FRCIndGroupPositionClass group in mobjGroups)
			group.Uninitialize();
	}

	public void Copy(object Position)
	{
		foreach (FRCIndGroupPositionClass group in mobjGroups)
			group.Copy(Position);
	}
}
