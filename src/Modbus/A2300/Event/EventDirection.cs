/*
 * Event direction in 16 bits: Over is 0 and Under is 1, unlike EventMethod, which uses 1 and 2.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventDirection : ushort
  {
    Over,
    Under,
  }
}
