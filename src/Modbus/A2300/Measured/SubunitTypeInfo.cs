namespace LanvoNix.Modbus.A2300.Measured
{
  /// <summary>
  /// Values 5 and 6 are skipped; the codes from 2001 up group modules by thousands.
  /// </summary>
  public enum SubunitTypeInfo : ushort
  {
    CT3P,
    CT1P,
    SMOKE,
    GW,
    CT1P3,
    // For new models.
    CT1P3F = 7,
    CT1P2F = 8,

    GAS = 2001, // 0x000007D1
    DI = 5001, // 0x00001389
    DO = 5002, // 0x0000138A
    IDC = 5003, // 0x0000138B
    AO = 5004, // 0x0000138C
    VDC = 5005, // 0x0000138D
    DCM = 5006, // 0x0000138E
    TEMP = 6001, // 0x00001771
    TEMPV2 = 6002, // 0x00001772
    /// <summary>
    /// INVALID is 65535, the largest ushort value.
    /// </summary>
    INVALID = 65535, // 0x0000FFFF
  }
}
