// Stand-in for the robot controller: see FRCRobotClass.
using System;

namespace FRRobot;

/// <summary>
/// One group of an independent position; Change is raised when it changes.
/// </summary>
internal class FRCIndGroupPositionClass : FRCGroupPositionClass, FRCIndGroupPosition
{
	public event ISysGroupPositionEvents_ChangeEventHandler Change;

	internal FRCIndGroupPositionClass(FRCRobotClass Robot, short GroupNum, Action<short> OnChange)
		: base(Robot, GroupNum, 0, OnChange)
	{
	}

	protected override void OnChange()
	{
		mobjRobot.Post(Change);
		base.OnChange();
	}
}
