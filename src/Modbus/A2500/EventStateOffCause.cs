namespace LanvoNix.Modbus.A2500
{
  /// <summary>
  /// Invalid is 0, so a cause that was never set reads as Invalid.
  /// </summary>
  public enum EventStateOffCause
  {
    Invalid,

    // Event set up changed.
    SetupChanged,

    // Event set up OUT OF RANGE.
    SetupOutOfRange,

    // A2500 module is DISCONNECTED.
    ModuleDisconn,

    // The module type is NOT consistent with setting before.
    ModuleTypeNotMatch,
  }
}
