/*
 * Two load directions in 16 bits: ToLeft is 0 and ToRight is 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
  public enum LoadDirection : ushort
  {
    ToLeft,
    ToRight,
  }
}
