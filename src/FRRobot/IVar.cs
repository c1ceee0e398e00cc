/*
 * Declares the COM view of one controller variable: its names, its type information and range, its
 * current value as a VARIANT, and calls to monitor, refresh, update or copy it.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FRRobot
{
	/// <summary>
	/// DefaultMember names Value as the default member, matching its DispId 0.
	/// </summary>
	[DefaultMember("Value")]
	[TypeIdentifier]
	[Guid("8C8ACC80-4F57-11D0-BC32-444553540000")]
	[ComImport]
	public interface IVar : IVarObject
	{
		[DispId(201)]
		string FieldName
		{
			[DispId(201)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(202)]
		string VarName
		{
			[DispId(202)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(203)]
		bool IsMonitoring
		{
			[DispId(203)]
			[MethodImpl(MethodImplOptions.InternalCall)]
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

		[DispId(250)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StartMonitor(int Latency);

		[DispId(251)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void StopMonitor();

		[DispId(252)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Refresh();

		/// <summary>
		/// The value travels as a VARIANT, so the managed object's runtime type depends on the
		/// variable; TypeCode and TypeName describe it.
		/// </summary>
		[DispId(0)]
		object Value
		{
			[return: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			get;
			[param: In]
			[param: MarshalAs(UnmanagedType.Struct)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(0)]
			set;
		}

		[DispId(301)]
		FRETypeCodeConstants TypeCode
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(301)]
			get;
		}

		[DispId(302)]
		string TypeName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(302)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// MaxValue and MinValue are VARIANTs, so their managed type can differ from one variable
		/// to another.
		/// </summary>
		[DispId(305)]
		object MaxValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(305)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
		}

		[DispId(306)]
		object MinValue
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			[DispId(306)]
			get;
		}

		[DispId(310)]
		bool IsInitialized
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(310)]
			get;
		}

		[DispId(401)]
		bool NoUpdate
		{
			[DispId(401)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(401)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(402)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Update();

		/// <summary>
		/// The source is marshaled as a COM interface pointer to another variable object.
		/// </summary>
		[DispId(403)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Copy([In][MarshalAs(UnmanagedType.Interface)] FRCVar SourceVar);
	}
}
