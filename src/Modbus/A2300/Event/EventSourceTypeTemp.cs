/*
 * Temperature event sources: TEMP is 0, TSEN_01 to TSEN_06 are 1 to 6, and DIFF is 7.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventSourceTypeTemp : ushort
  {
    TEMP,
    TSEN_01,
    TSEN_02,
    TSEN_03,
    TSEN_04,
    TSEN_05,
    TSEN_06,
    DIFF,
  }
}
