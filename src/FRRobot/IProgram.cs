/*
 * Declares the COM interface for one program: mostly read-only details about it, a writable
 * comment and invisibility flag, and a command to save it to a file.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FRRobot;

/// <summary>
/// DefaultMember together with DispId 0 on Name makes the name the object's default value, so
/// late-bound callers that use the object as a value get its name.
/// </summary>
[ComImport]
[DefaultMember("Name")]
[Guid("8C8ACC99-4F57-11D0-BC32-444553540000")]
[TypeIdentifier]
public interface IProgram : IRobotObject
{
	[DispId(0)]
	string Name
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
	}

	[DispId(101)]
	FRCVars Variables
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(101)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(105)]
	string Comment
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(105)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	/// <summary>
	/// Created and LastModified come back as VARIANTs boxed in object, so callers must check and
	/// cast the contained type themselves.
	/// </summary>
	[DispId(106)]
	object Created
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(106)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
	}

	[DispId(107)]
	object LastModified
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(107)]
		[return: MarshalAs(UnmanagedType.Struct)]
		get;
	}

	[DispId(110)]
	int Size
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(110)]
		get;
	}

	[DispId(119)]
	bool Invisible
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(119)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(119)]
		[param: In]
		set;
	}

	/// <summary>
	/// Option and SaveClass are optional VARIANTs and may be omitted; only the file name is
	/// required.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(151)]
	void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Option, [In][Optional][MarshalAs(UnmanagedType.Struct)] object SaveClass);
}
