/*
 * Subunit kinds for events: A2300 is 0, code 1 has no name, and CT1P to CT1P2F are 2 to 5.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventSubunitType : ushort
  {
    A2300,
    CT1P = 2,
    CT3P = 3,
    CT1P3F = 4,
    CT1P2F = 5,
  }
}
