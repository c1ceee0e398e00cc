/*
 * Declares the managed view of a native COM task object, so .NET code can read a task's state,
 * change its flags and abort, pause or continue it. No member has a body: ComImport with
 * InternalCall makes the runtime forward each call to the native object, and each DispId ties a
 * member to its dispatch member on the COM side. Members that expose only a get accessor are
 * read-only from .NET. Strings cross as BSTRs, program references as COM interfaces, and the
 * optional action arguments as VARIANTs.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace FRRobot
{
	/// <summary>
	/// The Guid is the COM interface identifier and must match the native interface. TypeIdentifier
	/// makes copies of this type with the same identity count as one type across assemblies, so
	/// changing either breaks that equivalence.
	/// </summary>
	[Guid("7745C8FE-4626-11D1-B745-00C04FBBE42A")]
	[ComImport]
	[TypeIdentifier]
	public interface ITask : IRobotObject
	{
		[DispId(201)]
		bool BusyLampOff
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(201)]
			get;
			[DispId(201)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(202)]
		int CurLine
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(202)]
			get;
		}

		[DispId(203)]
		IProgram CurProgram
		{
			// The native program object comes back wrapped as an IProgram runtime callable
			// wrapper.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(203)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(204)]
		string CurRoutine
		{
			// The native BSTR is converted to a managed string on return.
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(204)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		/// <summary>
		/// IndexerName makes the indexer appear to other languages as a property named
		/// HoldCondition, while C# code reads it as task[constant].
		/// </summary>
		[DispId(205)]
		[IndexerName("HoldCondition")]
		bool this[[In] FREHoldConditionConstants HoldCondition]
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(205)]
			get;
		}

		/// <summary>
		/// This get method and set_IgnoreAbort both carry DispId 206, so together they form the get
		/// and put halves of one property indexed by an FRETaskIgnoreConstants value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(206)]
		bool get_IgnoreAbort([In] FRETaskIgnoreConstants IgnoreConstant);

		/// <summary>
		/// The index comes first and the new value last, which is the COM order for a put on an
		/// indexed property.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(206)]
		void set_IgnoreAbort([In] FRETaskIgnoreConstants IgnoreConstant, [In] bool Ignore);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(207)]
		bool get_IgnorePause([In] FRETaskIgnoreConstants IgnoreConstant);

		[DispId(207)]
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void set_IgnorePause([In] FRETaskIgnoreConstants IgnoreConstant, [In] bool Ignore);

		[DispId(208)]
		bool Invisible
		{
			[DispId(208)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(208)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(209)]
		bool PauseOnShift
		{
			[DispId(209)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(209)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(210)]
		bool SystemTask
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(210)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(210)]
			[param: In]
			set;
		}

		[DispId(211)]
		bool TPMotion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(211)]
			get;
			[DispId(211)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[DispId(212)]
		bool TraceEnable
		{
			[DispId(212)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(212)]
			[param: In]
			set;
		}

		[DispId(213)]
		bool VarWriteEnable
		{
			[DispId(213)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(213)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// This get has no matching set, so the arm-lock state can only be read, one motion group
		/// number at a time.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(214)]
		bool get_LockedArm([In] short GroupNum);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[DispId(215)]
		bool get_MotionControl([In] short GroupNum);

		[DispId(216)]
		string Name
		{
			[DispId(216)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(216)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		[DispId(217)]
		bool NotCircularMotion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(217)]
			get;
			[DispId(217)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(218)]
		short NumChild
		{
			[DispId(218)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(219)]
		short NumMMR
		{
			[DispId(219)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(220)]
		short Priority
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(220)]
			get;
			[DispId(220)]
			[param: In]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// The native number is cast to the enum, so a value outside the defined constants still
		/// arrives as an unnamed enum value rather than failing.
		/// </summary>
		[DispId(221)]
		FREProgramTypeConstants ProgramType
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(221)]
			get;
		}

		[DispId(222)]
		int StackSize
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(222)]
			get;
		}

		[DispId(223)]
		FRETaskStatusConstants Status
		{
			[DispId(223)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(224)]
		FREStepTypeConstants StepType
		{
			[DispId(224)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(224)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(226)]
		short TaskNum
		{
			[DispId(226)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(228)]
		int TimeSlice
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(228)]
			get;
		}

		[DispId(229)]
		int TraceLength
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(229)]
			get;
			[DispId(229)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}

		[DispId(230)]
		IProgram TopProgram
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(230)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		/// <summary>
		/// Both arguments are VARIANTs marked Optional, so callers may omit them. An omitted
		/// argument reaches the native side as a missing-parameter VARIANT, not as null.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(250)]
		void Abort([In][Optional][MarshalAs(UnmanagedType.Struct)] object Force, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Cancel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(251)]
		void Pause([In][Optional][MarshalAs(UnmanagedType.Struct)] object Force, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Cancel);

		/// <summary>
		/// LineNum and Direction are optional VARIANTs in the same way, and the native task decides
		/// how it reads their contents.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(252)]
		void Continue([In][Optional][MarshalAs(UnmanagedType.Struct)] object LineNum, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Direction);
	}
}
