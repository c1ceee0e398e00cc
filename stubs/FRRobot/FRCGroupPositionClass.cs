// Stand-in for the robot controller: see FRCRobotClass.
using System;

namespace FRRobot;

/// <summary>
/// One group of a TP or independent position. Values are edited through the Joint or XyzWpr
/// view; Update stores them in the position, Refresh reads the stored ones back.
/// </summary>
internal class FRCGroupPositionClass : FRCGroupPosition
{
	/// <summary>
	/// Axis limits of the stand-in's gantry: X, Y, Z in mm, W, P, R in deg.
	/// </summary>
	private static readonly double[] LIMITS = { 2000, 2000, 2000, 180, 180, 180 };

	protected readonly FRCRobotClass mobjRobot;
	protected readonly short mintGroupNum;
	private readonly Action<short> mobjOnChange;
	private double[] mdblValues = new double[6];
	private double[] mdblStored = new double[6];
	private bool mblnInitialized;
	private readonly FRCConfigClass mobjConfig = new();

	internal FRCGroupPositionClass(FRCRobotClass Robot, short GroupNum, int Id, Action<short> OnChange)
	{
		mobjRobot = Robot;
		mintGroupNum = GroupNum;
		this.Id = Id;
		mobjOnChange = OnChange;
	}

	/// <summary>
	/// Sets the stored values, as a program file gives them.
	/// </summary>
	internal void Load(double[] Values)
	{
		mdblStored = (double[])Values.Clone();
		mdblValues = (double[])Values.Clone();
		mblnInitialized = true;
	}

	public short GroupNum => mintGroupNum;

	internal double[] Stored => (double[])mdblStored.Clone();

	internal static object View(double[] Values, FRCConfig Config, FRETypeCodeConstants Type)
	{
		switch (Type)
		{
			case FRETypeCodeConstants.frJoint:
				return new FRCVectorClass(Values);
			case FRETypeCodeConstants.frXyzWpr:
			case FRETypeCodeConstants.frExtXyzWpr:
				return new FRCXyzWprClass(Values, Config);
			default:
				throw new NotSupportedException("Representation " + Type + " is not modelled by the stand-in controller");
		}
	}

	public FRETypeCodeConstants Type { get; set; } = FRETypeCodeConstants.frJoint;

	public object this[FRETypeCodeConstants Type] => View(mdblValues, mobjConfig, Type);

	public int Id { get; }

	public bool IsInitialized => mblnInitialized;

	public int UserFrame { get; set; }

	public int UserTool { get; set; }

	public bool IsAtCurPosition => mblnInitialized && mobjRobot.IsAt(mintGroupNum, mdblStored);

	protected virtual void OnChange()
	{
		mobjOnChange?.Invoke(mintGroupNum);
	}

	public void Update()
	{
		mdblStored = (double[])mdblValues.Clone();
		mblnInitialized = true;
		OnChange();
	}

	public void Refresh()
	{
		mdblValues = (double[])mdblStored.Clone();
	}

	public void Moveto()
	{
		if (!mblnInitialized)
			throw new InvalidOperationException("Position is not initialized");
		mobjRobot.Moveto(mintGroupNum, mdblStored);
	}

	public void Record()
	{
		Load(mobjRobot.Current(mintGroupNum));
		OnChange();
	}

	public void Uninitialize()
	{
		mblnInitialized = false;
		OnChange();
	}

	public void MatInv(object InputPos) => throw FRCRobotClass.NotModelled();

	public bool get_IsReachable(object From, FREMotionTypeConstants MoType, FREOrientTypeConstants OrientType, object Destination, out FRCMotionErrorInfo MotionErrorInfo)
	{
		MotionErrorInfo = null;
		if (!mblnInitialized)
			return false;
		for (int i = 0; i < LIMITS.Length; i++)
			if (Math.Abs(mdblStored[i]) > LIMITS[i])
				return false;
		return true;
	}

	/// <summary>
	/// Takes the values of the same group of another position: a TP or independent position, or
	/// one group of either.
	/// </summary>
	public void Copy(object Position)
	{
		FRCGroupPositionClass source = Position switch
		{
			FRCGroupPositionClass group => group,
			FRCTPPosition tp => (FRCGroupPositionClass)tp.get_Group(mintGroupNum),
			FRCIndPosition ind => (FRCGroupPositionClass)ind[mintGroupNum],
			_ => throw new ArgumentException("Not a position"),
		};
		mdblValues = source.Stored;
		mdblStored = source.Stored;
		mblnInitialized = source.IsInitialized;
		OnChange();
	}
}
