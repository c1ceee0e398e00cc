namespace ApiCalviRen
{
  public partial class RobotConsole
  {
    /// <summary>
    /// Linear moves are not supported by this driver, so the search move only says so.
    /// </summary>
    private RobotConsole.RobotCom MoveLSearch(double[] joints, int njoints, double[] joints_found, int njoints_found)
    {
      RobotConsole.PrintMessage("MoveLSearch instruction not implemented");
      return RobotConsole.RobotCom.READY;
    }
  }
}
