/*
 * Declares the COM view of a collection of variables. Like IVar it has a name, refresh and update
 * flags, and Copy, and it adds enumeration, a count and an indexer that returns each item as a
 * late-bound object.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FRRobot
{
	[Guid("88B57BCA-D0CA-11CF-959F-00A024329125")]
	[TypeIdentifier]
	[ComImport]
	public interface IVars : IVarObject, IEnumerable
	{
		[DispId(202)]
		string VarName
		{
			[DispId(202)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(204)]
		bool NoRefresh
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(204)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(204)]
			[param: In]
			set;
		}

		[DispId(252)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();

		/// <summary>
		/// DispId -4 with the enumerator marshaler adapts the native IEnumVARIANT to IEnumerator
		/// for foreach.
		/// </summary>
		[DispId(-4)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// Name comes before Index here, the reverse of ITasks. The item arrives as a plain
		/// IDispatch object, so callers must cast it to the interface they expect.
		/// </summary>
		[DispId(0)]
		object this [[In][Optional][MarshalAs(UnmanagedType.Struct)] object Name, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Index]
		{
			[return: MarshalAs(UnmanagedType.IDispatch)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
		}

		/// <summary>
		/// Count is a short, so it can report at most 32767 items.
		/// </summary>
		[DispId(301)]
		short Count
		{
			[DispId(301)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(401)]
		bool NoUpdate
		{
			[DispId(401)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(401)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(402)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Update();

		[DispId(403)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Copy([In][MarshalAs(UnmanagedType.Interface)] FRCVars SourceVars);
	}
}
