/*
 * Temperature selection for events: TEMP is 0, TSEN_01 to TSEN_06 are 1 to 6, and TSEN_Peak is 7.
 */
namespace LanvoNix.Modbus.A2300.Event
{
  public enum EventSelectionTemp : ushort
  {
    TEMP,
    TSEN_01,
    TSEN_02,
    TSEN_03,
    TSEN_04,
    TSEN_05,
    TSEN_06,
    TSEN_Peak,
  }
}
