namespace LanvoNix.Modbus.A2300.Config
{
  /// <summary>
  /// HighestTsen is 0, so it is the default value of this type.
  /// </summary>
  public enum SummaryTypeTEMPV2 : ushort
  {
    // HighestTsen => Highest TSEN.
    HighestTsen,

    // AllTsen => All TSEN.
    AllTsen,
  }
}
