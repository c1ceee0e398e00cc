/*
 * Callback for the robot's error event, handed an FRCRobotErrorInfo describing the error.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IRobotEvents_ErrorEventHandler")]
public delegate void IRobotEvents_ErrorEventHandler([MarshalAs(UnmanagedType.Interface)] FRCRobotErrorInfo Error);
