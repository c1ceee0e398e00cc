namespace FRRobot
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Defines the constants used with the FRECollection AddProgram method to indicate the access mode when loading
    /// TP programs.
    /// </summary>
    [Guid("F5C31103-46AE-11D0-8901-0020AF68F0A3")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREAccessModeConstants")]
    public enum FREAccessModeConstants
    {
        
        /// <summary>
        /// No access to a TP program
        /// </summary>
        frNoAccess,
        
        /// <summary>
        /// Read access to a TP program
        /// </summary>
        frReadAccess,
        
        /// <summary>
        /// Write access to a TP program
        /// </summary>
        frWriteAccess,
        
        /// <summary>
        /// Read and write access to a TP program
        /// </summary>
        frReadWriteAccess,
        
        /// <summary>
        /// Overwrite acccess to a TP program
        /// </summary>
        frOverwriteAccess,
        
        /// <summary>
        /// Read and overwrite access to a TP program
        /// </summary>
        frReadOverwriteAccess,
        
        /// <summary>
        /// Write and overwrite access to a TP program
        /// </summary>
        frWriteOverwriteAccess,
        
        /// <summary>
        /// All access to a TP program
        /// </summary>
        frAllAccess,
    }
    
    /// <summary>
    /// Defines the constants used with the FRRobotErrors AlarmSeverity property
    /// </summary>
    [Guid("A5DF75C1-A7AC-11D0-A380-0020AF39BE5A")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREAlarmSeverityConstants")]
    public enum FREAlarmSeverityConstants
    {
        
        /// <summary>
        /// Alarm Severity Mask
        /// </summary>
        frSevExMask = 0x3,
        
        /// <summary>
        /// No severity
        /// </summary>
        frSevExNone = 0x0,
        
        /// <summary>
        /// Alarm severity is debug
        /// </summary>
        frSevExDebug = 0x1,
        
        /// <summary>
        /// Alarm severity signals pause
        /// </summary>
        frSevExPause = 0x2,
        
        /// <summary>
        /// Alarm severity signals abort
        /// </summary>
        frSevExAbort = 0x3,
        
        /// <summary>
        /// Mask for motion
        /// </summary>
        frSevMoMask = 0xC,
        
        /// <summary>
        /// No motion operation
        /// </summary>
        frSevMoNone = 0x0,
        
        /// <summary>
        /// Motion severity signals stop motion
        /// </summary>
        frSevMoStop = 0x4,
        
        /// <summary>
        /// Motion severity signals cancel motion
        /// </summary>
        frSevMoCancel = 0x8,
        
        /// <summary>
        /// No severity
        /// </summary>
        frSevNone = 0x80,
        
        /// <summary>
        /// Warning severity, only warning
        /// </summary>
        frSevWarn = 0x0,
        
        /// <summary>
        /// Pause and abort program
        /// </summary>
        frSevPause = 0x22,
        
        /// <summary>
        /// Pause and abort program and cancel motion
        /// </summary>
        frSevPauseL = 0x2,
        
        /// <summary>
        /// Abort and cancel motion
        /// </summary>
        frSevStop = 0x26,
        
        /// <summary>
        /// Abort and cancel motion
        /// </summary>
        frSevStopL = 0x6,
        
        /// <summary>
        /// With motion severity - servo
        /// </summary>
        frSevServo = 0x36,
        
        /// <summary>
        /// With motion severity - servo2
        /// </summary>
        frSevServo2 = 0x3B,
        
        /// <summary>
        /// Abort and cancel motion
        /// </summary>
        frSevAbort = 0x2B,
        
        /// <summary>
        /// Abort and cancel motion
        /// </summary>
        frSevAbortL = 0xB,
        
        /// <summary>
        /// Disable everything
        /// </summary>
        frSevSystem = 0x7B,
        
        /// <summary>
        /// Normal error handling
        /// </summary>
        frErrorNormal = 0x0,
        
        /// <summary>
        /// Reset error handling
        /// </summary>
        frErrorReset = 0x1,
        
        /// <summary>
        /// Clear error handling
        /// </summary>
        frErrorClear = 0x2,
        
        /// <summary>
        /// Clear all errors
        /// </summary>
        frErrorClearAll = 0x3,
    }
    
    /// <summary>
    /// Defines the constants used with the FRERobotErrors CauseAttribute and RecoveryAttribute properties
    /// </summary>
    [Guid("7358A3F1-DCE3-11D0-A083-00A02436CF7E")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREAttributeConstants")]
    public enum FREAttributeConstants
    {
        
        /// <summary>
        /// Retrieves the attributes name from the FRE object
        /// </summary>
        frNameAttr,
        
        /// <summary>
        /// Retrieves the attributes owner from the FRE object
        /// </summary>
        frOwnerAttr,
        
        /// <summary>
        /// Retrieves the comment attribute of an FRE object
        /// </summary>
        frCommentAttr,
        
        /// <summary>
        /// Retrieves the size    attribute of an FRE object
        /// </summary>
        frSizeAttr,
        
        /// <summary>
        /// Retrieves the allocated size attribute of an FRE object
        /// </summary>
        frAllcSizeAttr,
        
        /// <summary>
        /// Retrieves the number of lines attribute of an FRE object
        /// </summary>
        frNumLinesAttr,
        
        /// <summary>
        /// Retrieves the attribute for when the FRE object was created
        /// </summary>
        frCreatedAttr,
        
        /// <summary>
        /// Retrieves the attribute for when the FRE object was last modified
        /// </summary>
        frLastModifiedAttr,
        
        /// <summary>
        /// Retrieves the attribute for the original name of the FRE object
        /// </summary>
        frOriginalNameAttr,
        
        /// <summary>
        /// Retreives the version attribute of an FRE object
        /// </summary>
        frVersionAttr,
        
        /// <summary>
        /// Retrieves the default group attribute of an FRE object
        /// </summary>
        frDefaultGroupAttr,
        
        /// <summary>
        /// Retrieves the protection attribute of an FRE object
        /// </summary>
        frProtectionAttr,
        
        /// <summary>
        /// Retrieves the stack size attribute of an FRE object
        /// </summary>
        frStackSizeAttr,
        
        /// <summary>
        /// Retrieves the priority attribute of an FRE object
        /// </summary>
        frPriorityAttr,
        
        /// <summary>
        /// Retrives the time slice attribute of an FRE object
        /// </summary>
        frTimeSliceAttr,
        
        /// <summary>
        /// Retrieves the busy lamp off flag attribute of an FRE object
        /// </summary>
        frBusyLampOffAttr,
        
        /// <summary>
        /// Retrieves the ignore abort attribute of an FRE object
        /// </summary>
        frIgnoreAbortAttr,
        
        /// <summary>
        /// Retrieves the ignore pause attribute of an FRE object
        /// </summary>
        frIgnorePauseAttr,
        
        /// <summary>
        /// Retrieves the invisible file attribute of an FRE object
        /// </summary>
        frInvisibleAttr,
        
        /// <summary>
        /// Retrieves the storage attribute of an FRE object
        /// </summary>
        frStorageTypeAttr,
    }
    
    /// <summary>
    /// Defines the constants used with GetCurPosition() property of the FRECPosition
    /// </summary>
    [Guid("13278B8C-1FE8-11D1-B6FF-00C04FB9C401")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FRECurPositionConstants")]
    public enum FRECurPositionConstants
    {
        
        /// <summary>
        /// the joint display type
        /// </summary>
        frJointDisplayType,
        
        /// <summary>
        /// the User Display Type
        /// </summary>
        frUserDisplayType,
        
        /// <summary>
        /// the World display type
        /// </summary>
        frWorldDisplayType,
    }
    
    /// <summary>
    /// Defines the constants used with the FRERoutines Execute method
    /// </summary>
    [Guid("91A6AFCF-464E-11D1-B745-00C04FBBE42A")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREExecuteConstants")]
    public enum FREExecuteConstants
    {
        
        /// <summary>
        /// Execute the routine forward
        /// </summary>
        frExecuteFwd,
        
        /// <summary>
        /// Execute the given routine backward
        /// </summary>
        frExecuteNormBwd,
        
        /// <summary>
        /// Execute the given routine including all extra moves
        /// </summary>
        frExecuteExtraBwd,
    }
    
    /// <summary>
    /// Defines the constants used with the FREAuxiliary method PreExecuteGroupFilter
    /// </summary>
    [Guid("C3DC7A2B-AF80-4A5B-86D1-D8993BDD8C3F")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREGroupBitMaskConstants")]
    public enum FREGroupBitMaskConstants
    {
        
        /// <summary>
        /// Group number 1
        /// </summary>
        frGroup1BitMask = 0x1,
        
        /// <summary>
        /// Group number 2
        /// </summary>
        frGroup2BitMask = 0x2,
        
        /// <summary>
        /// Group number 3
        /// </summary>
        frGroup3BitMask = 0x4,
        
        /// <summary>
        /// Group number 4
        /// </summary>
        frGroup4BitMask = 0x8,
        
        /// <summary>
        /// Group number 5
        /// </summary>
        frGroup5BitMask = 0x10,
        
        /// <summary>
        /// Group number 6
        /// </summary>
        frGroup6BitMask = 0x20,
        
        /// <summary>
        /// Group number 7
        /// </summary>
        frGroup7BitMask = 0x40,
        
        /// <summary>
        /// Group number 8
        /// </summary>
        frGroup8BitMask = 0x80,
    }
    
    /// <summary>
    /// Defines the constants used with the FRERobot method ReadAuxResource
    /// </summary>
    [Guid("91A6AFCE-464E-11D1-B745-00C04FBBE42A")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREHoldConditionConstants")]
    public enum FREHoldConditionConstants
    {
        
        /// <summary>
        /// Return when any hold condition is fulfilled
        /// </summary>
        frHoldAny = -1,
        
        /// <summary>
        /// Return when motion is completed for input move identifier or execution changes direction
        /// </summary>
        frHoldChgExe = 0x1,
        
        /// <summary>
        /// Return when motion is completed or interrupted for input move identifier
        /// </summary>
        frHoldInrPaus = 0x2,
        
        /// <summary>
        /// Return when motion is completed or aborted for input move identifier
        /// </summary>
        frHoldInrAbrt = 0x4,
        
        /// <summary>
        /// Return when motion is completed or motion is locked for input move identifier
        /// </summary>
        frHoldFailLk = 0x8,
        
        /// <summary>
        /// Return when first motion kicks off in multiple motions
        /// </summary>
        frHoldMoStrt = 0x10,
        
        /// <summary>
        /// Return when all motions are completed for multiple motions
        /// </summary>
        frHoldMoDone = 0x20,
        
        /// <summary>
        /// Return when motion from an FRC motion is executed but cannot be pushed with UnWait flag
        /// </summary>
        frHoldUnwait = 0x40,
        
        /// <summary>
        /// Return when the next I/O trigger execution's motion from PCRobot motion has returned from the FRRobotComm Server
        /// </summary>
        frHoldIOPkt = 0x80,
        
        /// <summary>
        /// Return when the auxiliary task has released for input move identifier
        /// </summary>
        frHoldCltDone = 0x100,
        
        /// <summary>
        /// Return when the auxiliary task has tombstoned for input move identifier
        /// </summary>
        frHoldCanDone = 0x200,
        
        /// <summary>
        /// Return when the application buffer gets cleared for any motion
        /// </summary>
        frHoldPktWt = 0x400,
        
        /// <summary>
        /// Return when APPLIB is ready to release the next I/O trigger execution motion
        /// </summary>
        frHoldRlsDon = 0x800,
        
        /// <summary>
        /// Return when the move from PCRobot motion completes and the FRRobotComm Server is waiting for the next packet
        /// </summary>
        frHoldActDon = 0x1000,
        
        /// <summary>
        /// Return when first motion kicks off within AMR
        /// </summary>
        frHoldAMRStrt = 0x2000,
        
        /// <summary>
        /// Return when all motions in an AMR group are completed
        /// </summary>
        frHoldAMRDone = 0x4000,
        
        /// <summary>
        /// Return when the next AMR trigger execution's motion from PCRobot motion has returned from the FRRobotComm Server
        /// </summary>
        frHoldAMRPkt = 0x8000,
        
        /// <summary>
        /// Return when the UnAMR trigger motion from PCRobot motion has returned from the FRRobotComm Server
        /// </summary>
        frHoldUAMRPkt = 0x10000,
        
        /// <summary>
        /// obsoleted
        /// </summary>
        frHoldVBltin = 0x20000,
        
        /// <summary>
        /// Return when the pulse motion has been completed for the robot (note that the pulse motion is a "non-wait" one)
        /// </summary>
        frHoldPulsDone = 0x40000,
        
        /// <summary>
        /// Return when the no wait move identifier has completed
        /// </summary>
        frHoldNoWtDone = 0x80000,
        
        /// <summary>
        /// Deprecated\Obsolete. This condition is not supported by the updated library.
        /// </summary>
        frHoldUnlock = 0x100000,
        
        /// <summary>
        /// Return when the time instruction has completed execution
        /// </summary>
        frHoldTimeDone = 0x200000,
    }
    
    /// <summary>
    /// Defines the constants used with the flags in struct FRIOConfig.
    /// </summary>
    [Guid("714CC93D-B4E5-11D0-A073-00A02436CF7E")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREIOTypeConstants")]
    public enum FREIOTypeConstants
    {
        
        /// <summary>
        /// The input or output flag is for a digital input
        /// </summary>
        frDInType = 0x1,
        
        /// <summary>
        /// The input or output flag is for a digital output
        /// </summary>
        frDOutType = 0x2,
        
        /// <summary>
        /// The input or output flag is for an analog input
        /// </summary>
        frAInType = 0x3,
        
        /// <summary>
        /// The input or output flag is for an analog output
        /// </summary>
        frAOutType = 0x4,
        
        /// <summary>
        /// The input or output flag is for a PLC input
        /// </summary>
        frPLCInType = 0x6,
        
        /// <summary>
        /// The input or output flag is for a PLC output
        /// </summary>
        frPLCOutType = 0x7,
        
        /// <summary>
        /// The input or output flag is for a robot digital input
        /// </summary>
        frRDInType = 0x8,
        
        /// <summary>
        /// The input or output flag is for a robot digital output
        /// </summary>
        frRDOutType = 0x9,
        
        /// <summary>
        /// The input or output flag is for a SOP input
        /// </summary>
        frSOPInType = 0xB,
        
        /// <summary>
        /// The input or output flag is for a SOP output
        /// </summary>
        frSOPOutType = 0xC,
        
        /// <summary>
        /// The input or output flag is for a TP input
        /// </summary>
        frTPInType = 0xE,
        
        /// <summary>
        /// The input or output flag is for a TP output
        /// </summary>
        frTPOutType = 0xF,
        
        /// <summary>
        /// The input or output flag is for a WD input
        /// </summary>
        frWDInType = 0x10,
        
        /// <summary>
        /// The input or output flag is for a WD output
        /// </summary>
        frWDOutType = 0x11,
        
        /// <summary>
        /// The input or output flag is for a group input
        /// </summary>
        frGPInType = 0x12,
        
        /// <summary>
        /// The input or output flag is for a group output
        /// </summary>
        frGPOutType = 0x13,
        
        /// <summary>
        /// The input or output flag is for a UOP input
        /// </summary>
        frUOPInType = 0x14,
        
        /// <summary>
        /// The input or output flag is for a UOP output
        /// </summary>
        frUOPOutType = 0x15,
        
        /// <summary>
        /// The input or output flag is for a LD input
        /// </summary>
        frLDInType = 0x16,
        
        /// <summary>
        /// The input or output flag is for a LD output
        /// </summary>
        frLDOutType = 0x17,
        
        /// <summary>
        /// The input or output flag is for a LA input
        /// </summary>
        frLAInType = 0x18,
        
        /// <summary>
        /// The input or output flag is for a LA output
        /// </summary>
        frLAOutType = 0x19,
        
        /// <summary>
        /// The input or output flag is for a Weldstick Input
        /// </summary>
        frWSTKInType = 0x1A,
        
        /// <summary>
        /// The input or output flag is for a Weldstick Output
        /// </summary>
        frWSTKOutType = 0x1B,
        
        /// <summary>
        /// The input or output flag is for a flag
        /// </summary>
        frFlagType = 0x23,
        
        /// <summary>
        /// The input or output flag is for a marker
        /// </summary>
        frMarkerType = 0x24,
        
        /// <summary>
        /// The maximum IO type available for now
        /// </summary>
        frMaxIOType = 0x26,
    }
    
    /// <summary>
    /// Defines the constants used with the FRERobot LanguageChain attribute
    /// </summary>
    [Guid("A4F30DFF-0FF6-11D1-B6F6-00C04FB9E76B")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FRELanguageConstants")]
    public enum FRELanguageConstants
    {
        
        /// <summary>
        /// The default language
        /// </summary>
        frDefaultLanguage,
        
        /// <summary>
        /// The English language
        /// </summary>
        frEnglishLanguage,
        
        /// <summary>
        /// The Japanese language
        /// </summary>
        frJapaneseLanguage,
        
        /// <summary>
        /// The French language
        /// </summary>
        frFrenchLanguage,
        
        /// <summary>
        /// The German language
        /// </summary>
        frGermanLanguage,
        
        /// <summary>
        /// The Spanish language
        /// </summary>
        frSpanishLanguage,
        
        /// <summary>
        /// The Chinese language
        /// </summary>
        frChineseLanguage,
        
        /// <summary>
        /// The Taiwanese language
        /// </summary>
        frTaiwaneseLanguage,
        
        /// <summary>
        /// The Portuguese language
        /// </summary>
        frPortugueseLanguage,
        
        /// <summary>
        /// The Czech language
        /// </summary>
        frCzechLanguage,
        
        /// <summary>
        /// The Russian language
        /// </summary>
        frRussianLanguage,
        
        /// <summary>
        /// The Korean language
        /// </summary>
        frKoreanLanguage,
        
        /// <summary>
        /// The Other language
        /// </summary>
        frOtherLanguage,
    }
    
    /// <summary>
    /// Defines the constants used with the FRECollection LoadProgram method to indicate the load mode when loading TP programs.
    /// </summary>
    [Guid("40BC72A8-9EF8-11D1-B73D-00C04FB9E76B")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FRELoadOptionConstants")]
    public enum FRELoadOptionConstants
    {
        
        /// <summary>
        /// Load the given TP program (standard)
        /// </summary>
        frStandardLoad,
        
        /// <summary>
        /// Overwrite TP program when loading
        /// </summary>
        frOverwriteTPLoad,
        
        /// <summary>
        /// Load as temp (PC only) - not applicable to TP programs
        /// </summary>
        frTempPCLoad = 0xA,
        
        /// <summary>
        /// Standard load for variables
        /// </summary>
        frStandardVarLoad = 0x0,
        
        /// <summary>
        /// Convert variables when loading
        /// </summary>
        frConvertVarLoad = 0x10,
        
        /// <summary>
        /// Cold reset SYSVARs when loading
        /// </summary>
        frColdSysLoad = 0x11,
        
        /// <summary>
        /// Cold reset and convert SYSVARs when loading
        /// </summary>
        frColdConvertSysLoad = 0x12,
        
        /// <summary>
        /// Load only variables that are in DRAM from the file to the controller
        /// </summary>
        frDramOnlyVarLoad = 0x13,
        
        /// <summary>
        /// Load only data that is not protected from the controller
        /// </summary>
        frOverrideVarLoad = 0x100,
    }
    
    /// <summary>
    /// Defines the constants used with the motion type property of the FREMotionGroup object
    /// </summary>
    [Guid("12014890-1103-11D2-86F4-00C04F9184DB")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREMotionTypeConstants")]
    public enum FREMotionTypeConstants
    {
        
        /// <summary>
        /// The motion type is Joint
        /// </summary>
        frJointMotionType = 0x6,
        
        /// <summary>
        /// The motion type is Linear
        /// </summary>
        frLinearMotionType = 0x7,
        
        /// <summary>
        /// The motion type is Circular
        /// </summary>
        frCircularMotionType = 0x8,
        
        /// <summary>
        /// The motion type is SnapTo
        /// </summary>
        frSnapToMotionType = -1,
    }
    
    /// <summary>
    /// Defines the constants used with the FREOrientType Constants for type of rotation datatype
    /// </summary>
    [Guid("796081B0-1103-11D2-86F4-00C04F9184DB")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREOrientTypeConstants")]
    public enum FREOrientTypeConstants
    {
        
        /// <summary>
        /// Default, rigid-body, rotation
        /// </summary>
        frRSWorldOrientType = 0x1,
        
        /// <summary>
        /// Yaw around Z, Pitch around Y', Roll around X''
        /// </summary>
        frAESWorldOrientType = 0x2,
        
        /// <summary>
        /// Rotation type for wrist joint value
        /// </summary>
        frWristJointOrientType = 0x3,
        
        /// <summary>
        /// Minimum rotation, used when a different rotation type needs to be maintained
        /// </summary>
        frMinRotationOrientType = 0x100,
    }
    
    /// <summary>
    /// Defines the pipe ID constants for adding and reading pipes
    /// </summary>
    [Guid("B475BC9C-3AF1-11D4-9F66-00105AE428C3")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREPipeIDConstants")]
    public enum FREPipeIDConstants
    {
        
        /// <summary>
        /// Karel pipe 1 (default)
        /// </summary>
        frPipeKAREL1ID = 0x7,
        
        /// <summary>
        /// Karel pipe 2
        /// </summary>
        frPipeKAREL2ID = 0x8,
        
        /// <summary>
        /// Karel pipe 3
        /// </summary>
        frPipeKAREL3ID = 0x9,
        
        /// <summary>
        /// Karel pipe 4
        /// </summary>
        frPipeKAREL4ID = 0xA,
        
        /// <summary>
        /// Karel pipe 5
        /// </summary>
        frPipeKAREL5ID = 0xB,
        
        /// <summary>
        /// Auxiliary task
        /// </summary>
        frPipeAxTaskID = 0x10,
        
        /// <summary>
        /// Data Acquisition Monitor
        /// </summary>
        frPipeDataMonitorID = 0x6,
        
        /// <summary>
        /// Error Logger
        /// </summary>
        frPipeErrorLoggerID = 0xD,
        
        /// <summary>
        /// Filter
        /// </summary>
        frPipeFilterID = 0xC,
        
        /// <summary>
        /// Joint Angle
        /// </summary>
        frPipeJointAngleID = 0x1,
        
        /// <summary>
        /// Interrupt Other Task
        /// </summary>
        frPipeIntrOtherID = 0xF,
        
        /// <summary>
        /// IO Scan Analog
        /// </summary>
        frPipeIOScanAnalogID = 0x3,
        
        /// <summary>
        /// IO Scan Digital
        /// </summary>
        frPipeIOScanDigitalID = 0x2,
        
        /// <summary>
        /// MOTION data acquisition
        /// </summary>
        frPipeMoDaqID = 0x12,
        
        /// <summary>
        /// Program Motion
        /// </summary>
        frPipePgMotionID = 0x5,
        
        /// <summary>
        /// Planner Task
        /// </summary>
        frPipePlannerTaskID = 0x4,
        
        /// <summary>
        /// TP Suspend/Resume Task or BEATIT task
        /// </summary>
        frPipePxTaskID = 0xE,
        
        /// <summary>
        /// Program-based data aquisition
        /// </summary>
        frPipePgDaqID = 0x11,
        
        /// <summary>
        /// Vision Simulator Task
        /// </summary>
        frPipeMOTNSimID = 0x1C,
        
        /// <summary>
        /// Method feedback
        /// </summary>
        frPipeMFDataID = 0x1B,
        
        /// <summary>
        /// Method interface segment
        /// </summary>
        frPipeMISegID = 0x1A,
    }
    
    /// <summary>
    /// Defines the pipe state constants
    /// </summary>
    [Guid("9AAEE130-6E0D-11D4-9F9B-00105AE428C3")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREPipeStateConstants")]
    public enum FREPipeStateConstants
    {
        
        /// <summary>
        /// Pipe is overflowed, only accurate on pipe types FRRobotComm by design
        /// </summary>
        frPipeOverflowedState = 0x20,
        
        /// <summary>
        /// Pipe is flushed (emptied) since last read, only accurate on pipe types FRRobotComm by design
        /// </summary>
        frPipeFlushedState = 0x40,
        
        /// <summary>
        /// Pipe is active, only accurate on pipe types FRRobotComm by design
        /// </summary>
        frPipeActiveState = 0x2,
        
        /// <summary>
        /// Temporary maximized overflow state of the pipe, only accurate on pipe types FRRobotComm by design
        /// </summary>
        frPipeTempOverflowedState = 0x100,
    }
    
    /// <summary>
    /// Defines the constants used with the FRECollection AddProgram method to indicate the type of programs.
    /// </summary>
    [Guid("5DC6B1E0-B915-11D0-9F7B-00A024329125")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREProgramTypeConstants")]
    public enum FREProgramTypeConstants
    {
        
        /// <summary>
        /// Visual recorder program
        /// </summary>
        frVRProgramType,
        
        /// <summary>
        /// TP program
        /// </summary>
        frTPProgramType,
        
        /// <summary>
        /// Karel program
        /// </summary>
        frKarelProgramType,
    }
    
    /// <summary>
    /// Defines the constants used with the FREObject's Protection property
    /// </summary>
    [Guid("18C319D0-E8D2-11D0-9FA3-00A024329125")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREProtectionConstants")]
    public enum FREProtectionConstants
    {
        
        /// <summary>
        /// Selects read/write protection for the given file or directory
        /// </summary>
        frReadWriteProtection = 0x1,
        
        /// <summary>
        /// Selects read only protection for the given file or directory
        /// </summary>
        frReadOnlyProtection = 0x2,
    }
    
    /// <summary>
    /// Defines the constants used with the FRECollection AddProgram method to indicate the reject mode when loading
    /// TP programs.
    /// </summary>
    [Guid("F5C31104-46AE-11D0-8901-0020AF68F0A3")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FRERejectModeConstants")]
    public enum FRERejectModeConstants
    {
        
        /// <summary>
        /// No rejects for TP programs
        /// </summary>
        frNoReject,
        
        /// <summary>
        /// Restricts top read access to TP programs
        /// </summary>
        frReadReject,
        
        /// <summary>
        /// Restricts write access to TP programs
        /// </summary>
        frWriteReject,
        
        /// <summary>
        /// Restricts read and write access to TP programs
        /// </summary>
        frReadWriteReject,
        
        /// <summary>
        /// Restricts Overwrite access to TP programs
        /// </summary>
        frOverwriteReject,
        
        /// <summary>
        /// Restricts read and overwrite access to TP programs
        /// </summary>
        frReadOverwriteReject,
        
        /// <summary>
        /// Restricts write and overwrite access to TP programs
        /// </summary>
        frWriteOverwriteReject,
        
        /// <summary>
        /// Restricts all access to TP programs
        /// </summary>
        frAllReject,
    }
    
    /// <summary>
    /// Defines the constants used with the DecryptRemoteMastering method of FRERobot
    /// </summary>
    [Guid("BE9E64F1-A060-11D0-94D6-0020AF68F0A3")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FRERemoteMotionMasterConstants")]
    public enum FRERemoteMotionMasterConstants
    {
        
        /// <summary>
        /// The remote master UOP
        /// </summary>
        frUOPMaster,
        
        /// <summary>
        /// The remote maste KCL
        /// </summary>
        frKCLMaster,
        
        /// <summary>
        /// The remote master Host
        /// </summary>
        frHostMaster,
        
        /// <summary>
        /// There is no remote master
        /// </summary>
        frNoMaster,
    }
    
    /// <summary>
    /// Defines the constants used with the FRECollection RemoveProgram method to indicate the save mode when removing TP programs.
    /// </summary>
    [Guid("15EC9152-9F02-11D1-B73D-00C04FB9E76B")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FRESaveOptionConstants")]
    public enum FRESaveOptionConstants
    {
        
        /// <summary>
        /// Save the given TP program (standard)
        /// </summary>
        frStandardSave,
        
        /// <summary>
        /// Overwrite the TP program when it is saved
        /// </summary>
        frOverwriteSave,
    }
    
    /// <summary>
    /// Defines the constants used with the FRERobot  Start Mode property
    /// </summary>
    [Guid("B1D8EF21-AEFF-11D3-8783-00C04F81118D")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREStartModeConstants")]
    public enum FREStartModeConstants
    {
        
        /// <summary>
        /// The start mode is init
        /// </summary>
        frInitStart,
        
        /// <summary>
        /// The start mode is control start
        /// </summary>
        frControlStart,
        
        /// <summary>
        /// The start mode is cold start
        /// </summary>
        frColdStart,
        
        /// <summary>
        /// The start mode is hot start
        /// </summary>
        frHotStart,
        
        /// <summary>
        /// The start mode is start
        /// </summary>
        frConfigStart = 0x10,
        
        /// <summary>
        /// These members carry explicit values that cross the COM boundary as plain integers, so
        /// they must match the type library exactly. The list is not contiguous: it runs 0 to 3,
        /// then 0x10 (16), then 0xFF (255), then 0x80 (128). Code must therefore compare against
        /// the named members and must not assume ordering, or that a value above frHotStart is
        /// invalid. A start mode of 255 reads as frNotStarted, and 128 reads as frClockStopped. Any
        /// integer that matches no member still casts to this enum without error, so a switch over
        /// it needs a default branch. The resource texts for start modes cover cold, controlled,
        /// hot, init and unknown-or-not-started. A mapping from these values to those strings
        /// should send frNotStarted, frClockStopped, frConfigStart and unmatched values to the
        /// unknown text unless a more specific one is added.
        /// </summary>
        frNotStarted = 0xFF,
        
        /// <summary>
        /// frClockStopped
        /// </summary>
        frClockStopped = 0x80,
    }
    
    /// <summary>
    /// Defines the constants used with the FRERoutine Status property
    /// </summary>
    [Guid("85D062F8-464E-11D1-B745-00C04FBBE42A")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREStatusTypeConstants")]
    public enum FREStatusTypeConstants
    {
        
        /// <summary>
        /// gets the status for all tasks
        /// </summary>
        frStatusTypeAll,
        
        /// <summary>
        /// Gets the status for one task
        /// </summary>
        frStatusTypeTask,
        
        /// <summary>
        ///  Gets the status for a line instruction
        /// </summary>
        frStatusTypeStepType,
    }
    
    /// <summary>
    /// Defines the constants used with the FRERoutine StepType property
    /// </summary>
    [Guid("220CFD08-464E-11D1-B745-00C04FBBE42A")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FREStepTypeConstants")]
    public enum FREStepTypeConstants
    {
        
        /// <summary>
        /// No step type
        /// </summary>
        frStepNone = -1,
        
        /// <summary>
        /// Statement step type
        /// </summary>
        frStepStatement,
        
        /// <summary>
        /// Motion step type
        /// </summary>
        frStepMotion,
        
        /// <summary>
        /// Routine step type
        /// </summary>
        frStepRoutine,
        
        /// <summary>
        /// TP motion step type
        /// </summary>
        frStepTPMotion,
    }
    
    /// <summary>
    /// Defines constants used with the FRETPInstruction StorageType property
    /// </summary>
    [Guid("B26E7529-53CE-465B-AD62-AE53EB860DD9")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FRETPStorageTypeConstants")]
    public enum FRETPStorageTypeConstants
    {
        
        /// <summary>
        /// TP instruction stored in CMOS
        /// </summary>
        frCMOSStorageType = 0x1,
        
        /// <summary>
        /// TP instruction is stored in File
        /// </summary>
        frFileStorageType = 0x3,
        
        /// <summary>
        /// TP instruction stored in file DRAM
        /// </summary>
        frFileDRAMStorageType = 0x6,
        
        /// <summary>
        /// TP instruction stored in file CMOS
        /// </summary>
        frFileCMOSStorageType = 0x7,
        
        /// <summary>
        /// TP instruction stored in DRAM
        /// </summary>
        frShadowStorageType = 0x2,
        
        /// <summary>
        /// TP instruction stored in shadow CMOS
        /// </summary>
        frShadowCMOSStorageType = 0x5,
        
        /// <summary>
        /// TP instruction stored in shadow on demand
        /// </summary>
        frShadowOnDemandStorageType = 0x4,
        
        /// <summary>
        /// TP instruction stored in shadow on demand DRAM
        /// </summary>
        frShadowOnDemandDRAMStorageType = 0x9,
        
        /// <summary>
        /// TP instruction stored in shadow on demand CMOS
        /// </summary>
        frShadowOnDemandCMOSStorageType = 0x8,
    }
    
    /// <summary>
    /// Defines the constants used with the FRETPInstruction SubType property
    /// </summary>
    [Guid("827A5981-4DFF-11D0-8901-0020AF68F0A3")]
    [TypeIdentifier("6c779f21-4383-11d0-8901-0020af68f0a3", "FRRobot.FRETPSubTypeConstants")]
    public enum FRETPSubTypeConstants
    {
        
        /// <summary>
        /// No SubType
        /// </summary>
        frNoneTPSubType,
        
        /// <summary>
        /// Job SubType
        /// </summary>
        frJobTPSubType,
        
        /// <summary>
        /// Process SubType
        /// </summary>
        frProcessTPSubType,
        
        /// <summary>
        /// Macro SubType
        /// </summary>
        frMacroTPSubType,
        
        /// <summary>
        /// Condition SubType
        /// </summary>
        frConditionTPSubType,
        
        /// <summary>
        /// Palette SubType
        /// </summary>
        frPalletTPSubType,
        
        /// <summary>
        /// Panel SubType
        /// </summary>
        frPanelTPSubType,
        
        /// <summary>
        /// Collection SubType
        /// </summary>
        frCollectionTPSubType,
    }
}
