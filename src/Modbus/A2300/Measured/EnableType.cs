/*
 * Disable is 0 and Enable is 1, stored as a 16-bit value.
 */
namespace LanvoNix.Modbus.A2300.Measured
{
  public enum EnableType : ushort
  {
    Disable,
    Enable,
  }
}
