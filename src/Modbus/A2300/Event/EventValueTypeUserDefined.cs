namespace LanvoNix.Modbus.A2300.Event
{
  /// <summary>
  /// Values 1, 6 and 7 are not defined.
  /// </summary>
  public enum EventValueTypeUserDefined : ushort
  {
    /// position: 0
    Invalid = 0,

    /// position: 2
    INT16 = 2,

    /// position: 3
    UINT16 = 3,

    /// position: 4
    INT32 = 4,

    /// position: 5
    UINT32 = 5,

    /// position: 8
    FLOAT32 = 8,
  }
}
