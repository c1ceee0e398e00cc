/*
 * Declares the COM dispatch interface for a position object, extending IRobotObject. Callers set
 * its type code, user frame and user tool, fetch the position in another representation through
 * the Formats indexer, and act on it with commands such as Update, Refresh, Moveto, Record, MatInv
 * and Copy. Every member binds through its DispId, so those numbers have to stay matched to the
 * type library.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FRRobot;

[ComImport]
[Guid("E494B8E1-A59A-11D2-8724-00C04F918427")]
[TypeIdentifier]
public interface IPosition2 : IRobotObject
{
	[DispId(202)]
	FRETypeCodeConstants Type
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(202)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(202)]
		[param: In]
		set;
	}

	/// <summary>
	/// IndexerName publishes this indexer under the member name Formats. It takes a type code and
	/// returns the result as a plain IDispatch object, which the caller must cast.
	/// </summary>
	[IndexerName("Formats")]
	[DispId(203)]
	object this[[In] FRETypeCodeConstants Type]
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(203)]
		[return: MarshalAs(UnmanagedType.IDispatch)]
		get;
	}

	[DispId(205)]
	int Id
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(205)]
		get;
	}

	[DispId(207)]
	bool IsInitialized
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(207)]
		get;
	}

	[DispId(208)]
	int UserFrame
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(208)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(208)]
		[param: In]
		set;
	}

	[DispId(209)]
	int UserTool
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(209)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(209)]
		[param: In]
		set;
	}

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(251)]
	void Update();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(252)]
	void Refresh();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(253)]
	void Moveto();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(254)]
	void Record();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(257)]
	void Uninitialize();

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(259)]
	void MatInv([In][MarshalAs(UnmanagedType.IDispatch)] object InputPos);

	/// <summary>
	/// SpecialName marks this as the getter of a parameterized property, which C# can only call as
	/// a method. From and Destination travel as VARIANTs and may be left out. MoType defaults to
	/// joint motion and OrientType to world orientation.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[SpecialName]
	[DispId(261)]
	bool get_IsReachable([In][Optional][MarshalAs(UnmanagedType.Struct)] object From, [In][Optional][DefaultParameterValue(FREMotionTypeConstants.frJointMotionType)] FREMotionTypeConstants MoType, [In][Optional][DefaultParameterValue(FREOrientTypeConstants.frAESWorldOrientType)] FREOrientTypeConstants OrientType, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Destination, [MarshalAs(UnmanagedType.Interface)][Optional][DefaultParameterValue(null)] out FRCMotionErrorInfo MotionErrorInfo);

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(262)]
	void Copy([In][MarshalAs(UnmanagedType.IDispatch)] object Position);
}
