// Stand-in for the robot controller: see FRCRobotClass.
namespace FRRobot;

/// <summary>
/// Cartesian view of a group's axis values. The stand-in's arm is a gantry: X, Y, Z are axes 1-3
/// and W, P, R axes 4-6, so this view and the joint view hold the same numbers.
/// </summary>
internal class FRCXyzWprClass : FRCXyzWpr
{
	private readonly double[] mdblValues;

	internal FRCXyzWprClass(double[] Values, FRCConfig Config)
	{
		mdblValues = Values;
		this.Config = Config;
	}

	public double X { get => mdblValues[0]; set => mdblValues[0] = value; }
	public double Y { get => mdblValues[1]; set => mdblValues[1] = value; }
	public double Z { get => mdblValues[2]; set => mdblValues[2] = value; }
	public double W { get => mdblValues[3]; set => mdblValues[3] = value; }
	public double P { get => mdblValues[4]; set => mdblValues[4] = value; }
	public double R { get => mdblValues[5]; set => mdblValues[5] = value; }

	public FRCConfig Config { get; }

	/// <summary>
	/// The gantry has no extended axes.
	/// </summary>
	public FRCVector Ext { get; } = new FRCVectorClass(new double[0]);
}
