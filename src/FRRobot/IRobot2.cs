/*
 * Declares the top-level COM interface for a robot connection. It connects to a named host and
 * reports whether it is connected. It hands out the collections for programs, registers, system
 * variables, frames, alarms, I/O types, tasks and pipes. It also creates helper objects such as
 * packet events, scattered-access groups and independent positions. Most members are read-only
 * getters returning interface objects; only RemoteMotionMaster and Language can be set. Unlike the
 * other interfaces here, it does not derive from IRobotObject.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FRRobot;

[ComImport]
[Guid("A6861F10-5F34-4053-ABE4-55C55F595814")]
[TypeIdentifier]
public interface IRobot2
{
	[DispId(101)]
	string HostName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(102)]
	FRCCurPosition CurPosition
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(104)]
	FRCPrograms Programs
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(104)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// RegPositions, ToolFrames, UserFrames and JogFrames all return FRCSysPositions, so one
	/// collection type serves register positions and every kind of frame.
	/// </summary>
	[DispId(105)]
	FRCSysPositions RegPositions
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// RegNumerics, SysVariables and, further down, RegStrings share the FRCVars collection type.
	/// </summary>
	[DispId(106)]
	FRCVars RegNumerics
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(107)]
	FRCVars SysVariables
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(107)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(108)]
	FRERemoteMotionMasterConstants RemoteMotionMaster
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(108)]
		[param: In]
		set;
	}

	[DispId(109)]
	FRCAlarms Alarms
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(109)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(110)]
	FRCIOTypes IOTypes
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(112)]
	FRELanguageConstants Language
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(112)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(112)]
		[param: In]
		set;
	}

	[DispId(113)]
	FRCSysPositions ToolFrames
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(113)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(114)]
	FRCSysPositions UserFrames
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(114)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(115)]
	FRCSysPositions JogFrames
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(115)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(116)]
	FRCTasks Tasks
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(116)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(117)]
	FRCSynchData SynchData
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(117)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// The trailing params array lets callers append any number of ArgumentsForError values, which
	/// are passed on together as one array.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(152)]
	void PostAlarm([In] FREAlarmSeverityConstants ErrorSeverity, [In] int ErrorFacility, [In] int ErrorNumber, [In] int CauseFacility, [In] int CauseNumber, [In] params object[] ArgumentsForError);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(153)]
	void Load([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In] FRELoadOptionConstants Option);

	/// <summary>
	/// All three identifying codes are optional VARIANTs, so any of them can be omitted when
	/// creating the packet event.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(154)]
	[return: MarshalAs(UnmanagedType.Interface)]
	FRCPacketEvent CreatePacketEvent([In][Optional][MarshalAs(UnmanagedType.Struct)] object SubSystemCode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object RequestCode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object PacketID);

	/// <summary>
	/// All four arguments are required. The three tuning values go through unchanged, so their
	/// units come from the COM implementation. Read IsConnected afterwards to check the link.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(161)]
	void ConnectEx([In][MarshalAs(UnmanagedType.BStr)] string HostName, [In] bool NoWait, [In] int NumRetries, [In] int Period);

	[DispId(162)]
	bool IsConnected
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(162)]
		get;
	}

	/// <summary>
	/// params gathers any number of objects into the list handed to the COM side, which returns a
	/// single FRCScatteredAccess.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(163)]
	[return: MarshalAs(UnmanagedType.Interface)]
	FRCScatteredAccess CreateScatteredAccess([In] params object[] ObjectList);

	[DispId(164)]
	FRCSysInfo SysInfo
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(164)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(165)]
	FRCPipes Pipes
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(165)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	/// <summary>
	/// Omitting GroupBitMask sends default(FREGroupBitMaskConstants), that is, the enum value zero.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(166)]
	[return: MarshalAs(UnmanagedType.Interface)]
	FRCIndPosition CreateIndependentPosition([In] FREGroupBitMaskConstants GroupBitMask = default(FREGroupBitMaskConstants));

	[DispId(168)]
	FRCVars RegStrings
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(168)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}
}
