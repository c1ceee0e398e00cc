/*
 * Callback for the collection's select event; it carries no arguments.
 */
using System.Runtime.InteropServices;

namespace FRRobot;

[TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.IProgramsEvents_SelectEventHandler")]
public delegate void IProgramsEvents_SelectEventHandler();
