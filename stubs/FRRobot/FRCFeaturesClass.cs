// Stand-in for the robot controller: see FRCRobotClass.
using System;

namespace FRRobot;

/// <summary>
/// The option features the settings file lists, by code such as "R709".
/// </summary>
internal class FRCFeaturesClass : FRCFeatures
{
	private readonly string[] mstrCodes;

	internal FRCFeaturesClass(string[] Codes)
	{
		mstrCodes = Codes;
	}

	public bool get_IsValid(string Code) => Array.Exists(mstrCodes, c => string.Equals(c, Code, StringComparison.OrdinalIgnoreCase));
}
