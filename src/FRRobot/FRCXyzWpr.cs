namespace FRRobot;

/// <summary>
/// A position as X, Y, Z (mm) and W, P, R (deg), with its configuration and extended axes.
/// </summary>
public interface FRCXyzWpr : IRobotObject
{
	double X { get; set; }
	double Y { get; set; }
	double Z { get; set; }
	double W { get; set; }
	double P { get; set; }
	double R { get; set; }
	FRCConfig Config { get; }
	FRCVector Ext { get; }
}
