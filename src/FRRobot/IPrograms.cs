/*
 * Declares the COM interface for the program collection. It can be enumerated, indexed to fetch
 * one program, and asked to remove a program by name, and it keeps the name of the selected
 * program.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FRRobot;

[ComImport]
[Guid("18F67740-46A8-11D0-8901-0020AF68F0A3")]
[TypeIdentifier]
public interface IPrograms : IRobotObject, IEnumerable
{
	/// <summary>
	/// DispId -4 is the standard new-enumerator slot. The custom marshaler turns the returned COM
	/// enumerator into an IEnumerator, so foreach works on the collection.
	/// </summary>
	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(-4)]
	[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
	new IEnumerator GetEnumerator();

	/// <summary>
	/// DispId 0 makes this the default item. Only Name is required; the other three VARIANT
	/// arguments may be omitted.
	/// </summary>
	[DispId(0)]
	IProgram this[[In][MarshalAs(UnmanagedType.Struct)] object Name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object NewReference, [In][Optional][MarshalAs(UnmanagedType.Struct)] object AccessMode, [In][Optional][MarshalAs(UnmanagedType.Struct)] object RejectMode]
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(0)]
		[return: MarshalAs(UnmanagedType.Interface)]
		get;
	}

	[DispId(102)]
	string Selected
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		[return: MarshalAs(UnmanagedType.BStr)]
		get;
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(102)]
		[param: In]
		[param: MarshalAs(UnmanagedType.BStr)]
		set;
	}

	[MethodImpl(MethodImplOptions.InternalCall)]
	[DispId(151)]
	void Remove([In][MarshalAs(UnmanagedType.BStr)] string Name);
}
