/*
 * Declares the COM collection of tasks. It can be walked with foreach, indexed to return a single
 * FRCTask, and it offers bulk abort and pause calls plus a start and stop pair for monitoring.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FRRobot
{
	[Guid("5F26BE72-4626-11D1-B745-00C04FBBE42A")]
	[ComImport]
	[TypeIdentifier]
	public interface ITasks : IRobotObject, IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM new-enumerator member. The custom marshaler wraps the
		/// native IEnumVARIANT as an IEnumerator, and `new` hides the inherited IEnumerable method
		/// when the call is made through ITasks.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(-4)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		new IEnumerator GetEnumerator();

		/// <summary>
		/// DispId 0 makes this the collection's default member. Index comes before Name here, the
		/// reverse of the IVars indexer, so positional arguments must follow this order.
		/// </summary>
		[DispId(0)]
		FRCTask this[[In][Optional][MarshalAs(UnmanagedType.Struct)] object Index, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Name]
		{
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(250)]
		void AbortAll([In][Optional][MarshalAs(UnmanagedType.Struct)] object Cancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(251)]
		void PauseAll([In][Optional][MarshalAs(UnmanagedType.Struct)] object Cancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(252)]
		void StartMonitor([In] int Interval);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(253)]
		void StopMonitor();
	}
}
