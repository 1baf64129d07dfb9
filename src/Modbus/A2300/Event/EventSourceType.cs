/*
 * The event source in 16 bits: Voltage is 0 and Current is 1.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventSourceType : ushort
  {
    Voltage,
    Current,
  }
}
