/*
 * Index update modes in 16 bits: Fixed is 0, Newest is 1 and AutoIncrement is 2.
 */
namespace LanvoNix.Modbus.A2500
{
  public enum IndexUpdateType : ushort
  {
    Fixed,
    Newest,
    AutoIncrement,
  }
}
