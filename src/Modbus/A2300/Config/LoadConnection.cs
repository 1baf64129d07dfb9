/*
 * Two load connection choices in 16 bits: VoltageLN is 0 and VoltageLL is 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
  public enum LoadConnection : ushort
  {
    VoltageLN,
    VoltageLL,
  }
}
