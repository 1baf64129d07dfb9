namespace LanvoNix.Modbus.A2300.Measured
{
  /// <summary>
  /// LN phases are 0 to 2 and LL phases start at 16 (0x10).
  /// </summary>
  public enum MeasuredPhaseType
  {
    // LN.
    LNA,
    LNB,
    LNC,
    // LL.
    LLAB = 16, // 0x00000010
    LLBC = 17, // 0x00000011
    LLCA = 18, // 0x00000012
  }
}
