using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Collections.Generic;


namespace FRRobot
{


    /// <summary>
    /// TypeIdentifier with ComImport marks this as an embedded interop type. The GUID and the
    /// DispIds must match the controller type library exactly, or calls will resolve to the wrong
    /// members.
    /// </summary>
    [Guid("6055D69A-FFAE-11D0-B6F4-00C04FB9C401")]
    [TypeIdentifier]
    [ComImport]
    public interface ISysPositions : IRobotObject, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM enumerator slot; the custom marshaler turns the controller's
        /// IEnumVARIANT into a .NET IEnumerator, so foreach over the collection works. Changing the
        /// id or the marshaler breaks enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Both indexer arguments are optional VARIANTs passed as Struct, so either may be left out
        /// when calling. DispId 0 makes this the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        FRCSysPosition this[[In][MarshalAs(UnmanagedType.Struct)] [Optional] object Id, [In][MarshalAs(UnmanagedType.Struct)] [Optional] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 201 is shared with TPProgram.Positions only by number; these ids belong to
        /// separate interfaces and do not clash.
        /// </summary>
        [DispId(201)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            get;
        }
    }


    /// <summary>
    /// TypeIdentifier with ComImport marks this as an embedded interop type. The GUID and the
    /// DispIds must match the controller type library exactly, or calls will resolve to the wrong
    /// members.
    /// </summary>
    [Guid("A16AD1C6-F45A-11CF-8901-0020AF68F0A3")]
    [TypeIdentifier]
    [ComImport]
    public interface ITPPositions : IRobotObject, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM enumerator slot; the custom marshaler turns the controller's
        /// IEnumVARIANT into a .NET IEnumerator, so foreach over the collection works. Changing the
        /// id or the marshaler breaks enumeration.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        /// <summary>
        /// Both indexer arguments are optional VARIANTs passed as Struct, so either may be left out
        /// when calling. DispId 0 makes this the default member for late-bound callers.
        /// </summary>
        [DispId(0)]
        FRCTPPosition this[[In][MarshalAs(UnmanagedType.Struct)] [Optional] object Id, [In][MarshalAs(UnmanagedType.Struct)] [Optional] object Index]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 201 is shared with TPProgram.Positions only by number; these ids belong to
        /// separate interfaces and do not clash.
        /// </summary>
        [DispId(201)]
        int Count
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            get;
        }
    }

    //
    // Summary:
    //     delegates for event handling
    //
    // Parameters:
    //   Id:
    //     Position Id
    //
    //   GroupNum:
    //     Group number
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ISysPositionsEvents_ChangeEventHandler")]
    public delegate void ISysPositionsEvents_ChangeEventHandler(int Id, short GroupNum);
    
    //
    // Summary:
    //     delegates for event handling
    //
    // Parameters:
    //   Id:
    //     Position Id
    //
    //   GroupNum:
    //     Group number
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ISysPositionsEvents_CommentChangeEventHandler")]
    public delegate void ISysPositionsEvents_CommentChangeEventHandler(int Id, short GroupNum);
  
    //
    // Summary:
    //     delegates for event handling
    //
    // Parameter
    //   GroupNum:
    //     Group number
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ISysPositionEvents_ChangeEventHandler")]
    public delegate void ISysPositionEvents_ChangeEventHandler(short GroupNum);

 
    //
    // Summary:
    //     delegates for event handling
    //
    // Parameters:
    //   GroupNum:
    //     Group number
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ISysPositionEvents_CommentChangeEventHandler")]
    public delegate void ISysPositionEvents_CommentChangeEventHandler(short GroupNum);

    /// <summary>
    /// Event delegate with no arguments; its TypeIdentifier scope and name must match the type
    /// library entry, or the event sink will not bind.
    /// </summary>
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPPositionEvents_DeleteEventHandler")]
    public delegate void ITPPositionEvents_DeleteEventHandler();

    
    //
    // Summary:
    //     delegate for event handling
    //
    // Parameters:
    //   GroupNum:
    //     Group number
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPPositionEvents_ChangeEventHandler")]
    public delegate void ITPPositionEvents_ChangeEventHandler(short GroupNum);

    
    /// <summary>
    /// Event delegate with no arguments; its TypeIdentifier scope and name must match the type
    /// library entry, or the event sink will not bind.
    /// </summary>
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPPositionEvents_RenumberEventHandler")]
    public delegate void ITPPositionEvents_RenumberEventHandler();

    
    //
    // Summary:
    //     delegates for event handling
    //
    // Parameter
    //   Position:
    //     The Position object that signalled this event
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPPositionsEvents_ChangeEventHandler")]
    public delegate void ITPPositionsEvents_ChangeEventHandler([MarshalAs(UnmanagedType.Interface)] FRCTPPosition Position, short GroupNum);


    //
    // Summary:
    //     delegates for event handling
    //
    // Parameter
    //   Position:
    //     The Position object that signalled this event
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPPositionsEvents_CreateEventHandler")]
    public delegate void ITPPositionsEvents_CreateEventHandler([MarshalAs(UnmanagedType.Interface)] FRCTPPosition Position);

   
    //
    // Summary:
    //     delegates for event handling
    //
    // Parameter
    //   Position:
    //     The Position object that signalled this event
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPPositionsEvents_DeleteEventHandler")]
    public delegate void ITPPositionsEvents_DeleteEventHandler([MarshalAs(UnmanagedType.Interface)] FRCTPPosition Position);

    
    //
    // Summary:
    //     delegates for event handling
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPPositionsEvents_BeginRenumberAllEventHandler")]
    public delegate void ITPPositionsEvents_BeginRenumberAllEventHandler();

    //
    // Summary:
    //     delegates for event handling
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPPositionsEvents_RenumberEventHandler")]
    public delegate void ITPPositionsEvents_RenumberEventHandler([MarshalAs(UnmanagedType.Interface)] FRCTPPosition Position);

    
    //
    // Summary:
    //     delegates for event handling
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPPositionsEvents_EndRenumberAllEventHandler")]
    public delegate void ITPPositionsEvents_EndRenumberAllEventHandler();


    /// <summary>
    /// Event delegate with no arguments; its TypeIdentifier scope and name must match the type
    /// library entry, or the event sink will not bind.
    /// </summary>
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ISysGroupPositionEvents_CommentChangeEventHandler")]
    public delegate void ISysGroupPositionEvents_CommentChangeEventHandler();

    
    /// <summary>
    /// Embedded interop type for a teach-pendant program. The GUID and every DispId must match the
    /// controller type library; members are bound by these ids, not by their names.
    /// </summary>
    [Guid("D42AB5D3-8FFB-11D0-94CC-0020AF68F0A3")]
    [ComImport]
    [TypeIdentifier]
    public interface ITPProgram : IRobotObject
    {
        //
        // Summary:
        //     current program name
        [DispId(0)]
        string Name
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(0)]
            [return: MarshalAs(UnmanagedType.BStr)]
            get;
        }

        //
        // Summary:
        //     program comment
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

        //
        // Summary:
        //     program read or write protection state
        //
        // Exceptions:
        //   T:System.Runtime.InteropServices.COMException:
        //     ProtectionValue: Raises an error if the Protection property being set to an
        //     invalid value.
        [DispId(111)]
        FREProtectionConstants Protection
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(111)]
            get;
            // Setting a value the controller rejects raises a COMException, not a silent no-op.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(111)]
            [param: In]
            set;
        }

        //
        // Summary:
        //     enable/disable execution by motion group
        [IndexerName("DefaultGroup")]
        [DispId(116)]
        bool this[[In] short GroupNumber]
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(116)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(116)]
            [param: In]
            set;
        }

        //
        // Summary:
        //     true if this program ignores line paused errors
        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        bool get_IgnorePause([In] FRETaskIgnoreConstants IgnoreConstant);

        //
        // Summary:
        //     true if this program ignores line paused errors
        [DispId(118)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_IgnorePause([In] FRETaskIgnoreConstants IgnoreConstant, [In] bool IgnorePause);

        //
        // Summary:
        //     ReOpen program
        //
        // Parameters:
        //   AccessMode:
        //     Access mode: ReadOnly or ReadWrite
        //
        //   RejectMode:
        //     What to do if program is in use
        //
        // Exceptions:
        //   T:System.Runtime.InteropServices.COMException:
        //     Permissions: Raises an error if a the program is attempted to be opened for
        //     ReadWrite and the current access mode is ReadOnly. NoAccess: Raises an error
        //     if a the program could not be re-opened in the requested mode from the compact
        //     flash because access to the flash device is currently being granted to antoher
        //     application.
        [DispId(150)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReOpen([In] FREAccessModeConstants AccessMode, [In] FRERejectModeConstants RejectMode);

        //
        // Summary:
        //     Save a copy of the program
        //
        // Parameters:
        //   FileName:
        //     where to save program
        //
        //   Option:
        //     what to do if file already exists
        //
        //   SaveClass:
        //     save class
        //
        // Remarks:
        //     Save a copy of the program to a differnt file.  The new copy will now become
        //     the current program associated with the TPEControl. snpx_assg_pos occurs during
        //     this method.  The file should follow ZENRONEX's filenaming guidelines.
        //
        // Exceptions:
        //   T:System.Runtime.InteropServices.COMException:
        //     Locked: Raises an error if the TP program is locked. CommentRequired: Raises
        //     an error if a comment is required. AccessFailed: Raises an error if the comment
        //     could not be added to the list program file. FileAlreadyExist: Raises an error
        //     if the program file already exists. Logging: Raises an error if the controller
        //     log file could not be written to.
        [DispId(151)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Option, [In][MarshalAs(UnmanagedType.Struct)][Optional] object SaveClass);

        //
        // Summary:
        //     TPEPositions (Property Positions As TPEPositions)
        [DispId(201)]
        FRCTPPositions Positions
        {
            // The returned collection is a COM interface; enumerate it through the DispId -4
            // enumerator that ITPPositions declares.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(201)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }

        //
        // Summary:
        //     program sub type
        [DispId(203)]
        FRETPSubTypeConstants SubType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            get;
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(203)]
            [param: In]
            set;
        }

        //
        // Summary:
        //     Run the program
        //
        // Parameters:
        //   StepType:
        //     step mode
        //
        //   LineNum:
        //     line number to begin at
        //
        //   Direction:
        //     forward/backward
        //
        // Exceptions:
        //   T:System.Runtime.InteropServices.COMException:
        //     ModeMustBeRemote: Raises an error if the controller mode is not TP enabled when
        //     a request is made to assign a value to MotionReq. NotAExecutable: Raises an error
        //     if the program is not a TP executable. IsRunning: Raises an error if the requested
        //     program is already running. ControllerBusy: Raises an error if another task is
        //     currently operating on the requested variable. CheckHand: Raises an error if
        //     the check hand option is enabled. UOPNotPermitted: Raises an error if the UOPs
        //     are not setup properly. LineValue: Raises an error if the LineNum argument is
        //     set to an invalid value. Regenerate: Raises an error if the program line could
        //     not be re-generated following a positional ID not found error.
        [DispId(250)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Run([In][MarshalAs(UnmanagedType.Struct)][Optional] object StepType, [In][MarshalAs(UnmanagedType.Struct)][Optional] object LineNum, [In][MarshalAs(UnmanagedType.Struct)][Optional] object Direction);

        //
        // Summary:
        //     Storage type (Property StorageType As FRETPStorageTypeConstants)
        //
        // Exceptions:
        //   T:System.Runtime.InteropServices.COMException:
        //     StorageTypeChangeNotAllowed: Raises an error if the storage type can not be changed.
        //     Locked: Raises an error if a parameter can not be changed because the program
        //     is locked.
        [DispId(255)]
        FRETPStorageTypeConstants StorageType
        {
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(255)]
            get;
            // The setter can raise a COMException when the storage type cannot change or the
            // program is locked.
            [MethodImpl(MethodImplOptions.InternalCall)]
            [DispId(255)]
            [param: In]
            set;
        }
    }

    //
    // Summary:
    //     delegates for event handling
    //
    // Parameter
    //   Attr:
    //     (enum FREAttributeConstants) The attribute that changed
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPProgramEvents_AttrChangeEventHandler")]
    public delegate void ITPProgramEvents_AttrChangeEventHandler(FREAttributeConstants Attr);

    //
    // Summary:
    //     Delegate function declarations
    //
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPProgramEvents_DeleteEventHandler")]
    public delegate void ITPProgramEvents_DeleteEventHandler();

    //
    // Summary:
    //     Delegate function declarations
    //
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPProgramEvents_RefreshEventHandler")]
    public delegate void ITPProgramEvents_RefreshEventHandler();

    //
    // Summary:
    //     Refresh events
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPProgramEvents_RefreshVarsEventHandler")]
    public delegate void ITPProgramEvents_RefreshVarsEventHandler();

   
    //
    // Summary:
    //     Sub type change event, reported to the host application.
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.ITPProgramEvents_SubTypeChangeEventHandler")]
    public delegate void ITPProgramEvents_SubTypeChangeEventHandler();

    
}
