/*
 * Event channels: phases A, B and C are 0 to 2, and Total is 3.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventChannelType : ushort
  {
    A,
    B,
    C,
    Total,
  }
}
