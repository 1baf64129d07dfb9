/*
 * The energy unit in 16 bits: kWh is 0 and Wh is 1.
 */
namespace LanvoNix.Modbus.A2500
{
  public enum EnergyUnit : ushort
  {
    kWh,
    Wh,
  }
}
