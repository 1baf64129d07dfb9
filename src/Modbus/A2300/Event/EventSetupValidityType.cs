/*
 * The state of an event setup, in 16 bits: Clear is 0, Disable is 1 and Enable is 2.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventSetupValidityType : ushort
  {
    Clear,
    Disable,
    Enable,
  }
}
