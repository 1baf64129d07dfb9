/*
 * Event phase pairs AN to CA, numbered 0 to 5. This enum keeps the default int backing, unlike the
 * 16-bit enums beside it.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventPhaseType
  {
    AN,
    BN,
    CN,
    AB,
    BC,
    CA,
  }
}
