/*
 * Parameterless callback for the robot connection's disconnect event.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IRobotEvents_DisconnectEventHandler")]
public delegate void IRobotEvents_DisconnectEventHandler();
