/*
 * The sources that clear an event, numbered 0 to 8 in the declared order.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventClearSource : ushort
  {
    ResetButton,
    DI,
    EventButton,
    TSEN_01,
    TSEN_02,
    TSEN_03,
    TSEN_04,
    TSEN_05,
    TSEN_06,
  }
}
