namespace LanvoNix.Modbus.A2300.Measured
{
  /// <summary>
  /// Invalid is 65535, the largest ushort, kept apart from the 0 to 2 signs.
  /// </summary>
  public enum MeasuredPFSign2 : ushort
  {
    None,
    Lead,
    Lag,
    // Used by CT1P 3F and 2F.
    Invalid = 65535, // 0x0000FFFF
  }
}
