using System.Runtime.InteropServices;

namespace FRRobot;

/// <summary>
/// A KAREL program, with its variables.
/// </summary>
public interface FRCKARELProgram : IProgram
{
	/// <summary>
	/// KAREL programs have no subtype of their own; it reads as none.
	/// </summary>
	FRETPSubTypeConstants SubType { get; }

	void Run([In][Optional] object StepType, [In][Optional] object LineNum, [In][Optional] object Direction);

	event IKARELProgramEvents_SubTypeChangeEventHandler SubTypeChange;
}
