/*
 * The DIO state in events, in 16 bits: Open is 0 and Close is 1.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventDIOState : ushort
  {
    Open,
    Close,
  }
}
