using System.Collections;
using System.Runtime.InteropServices;

namespace FRRobot;

/// <summary>
/// A position kept by the program, not stored on the controller; one group position for each group in its mask.
/// </summary>
public interface FRCIndPosition : IRobotObject, IEnumerable
{
	string Comment { get; set; }
	bool IsInitialized { get; }
	bool IsAtCurPosition { get; }
	FRCIndGroupPosition this[short GroupNum] { get; }
	bool get_IsReachable([In][Optional] object From, [In][Optional][DefaultParameterValue(FREMotionTypeConstants.frJointMotionType)] FREMotionTypeConstants MoType, [In][Optional][DefaultParameterValue(FREOrientTypeConstants.frAESWorldOrientType)] FREOrientTypeConstants OrientType, [In][Optional] object Destination, [Optional][DefaultParameterValue(null)] out FRCMotionErrorInfo MotionErrorInfo);
	void Moveto();
	void Record();
	void Refresh();
	void Update();
	void Uninitialize();
	void Copy([In][MarshalAs(UnmanagedType.IDispatch)] object Position);

	event IIndPositionEvents_ChangeEventHandler Change;
}
