/*
 * Event domain kinds, numbered 0 to 2: AddressOffset, Current and Power.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventDomainType : ushort
  {
    AddressOffset,

    Current,

    Power,
  }
}
