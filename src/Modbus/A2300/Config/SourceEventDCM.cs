/*
 * The DCM event source in 16 bits: Voltage is 0 and Current is 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
  public enum SourceEventDCM : ushort
  {
    Voltage,
    Current,
  }
}
