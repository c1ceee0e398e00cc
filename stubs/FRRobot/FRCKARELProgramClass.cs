// Stand-in for the robot controller: see FRCRobotClass.
namespace FRRobot;

/// <summary>
/// A KAREL program with its variables. It has no motion of its own: Run starts its task, which
/// ends at once.
/// </summary>
internal class FRCKARELProgramClass : FRCProgramClass, FRCKARELProgram
{
	public event IKARELProgramEvents_SubTypeChangeEventHandler SubTypeChange;

	internal FRCKARELProgramClass(FRCRobotClass Robot, string Name) : base(Robot, Name)
	{
	}

	internal override FREProgramTypeConstants ProgramType => FREProgramTypeConstants.frKarelProgramType;

	public FRETPSubTypeConstants SubType => FRETPSubTypeConstants.frNoneTPSubType;

	public void Run(object StepType, object LineNum, object Direction)
	{
		mobjRobot.TaskList.Start(this, new FRCTPPositionClass[0], 1, StepType, Direction);
	}
}
