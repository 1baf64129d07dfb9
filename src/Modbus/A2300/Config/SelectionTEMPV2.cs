/*
 * The temperature source choice: TEMP is 0, TSEN_01 to TSEN_06 are 1 to 6, and TSEN_MaxMin is 7.
 */
namespace LanvoNix.Modbus.A2300.Config
{
  public enum SelectionTEMPV2 : ushort
  {
    TEMP = 0,
    TSEN_01 = 1,
    TSEN_02 = 2,
    TSEN_03 = 3,
    TSEN_04 = 4,
    TSEN_05 = 5,
    TSEN_06 = 6,
    TSEN_MaxMin = 7,
  }
}
