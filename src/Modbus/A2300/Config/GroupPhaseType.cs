/*
 * The three phases A, B and C, stored as 16-bit values 0 to 2.
 */
namespace LanvoNix.Modbus.A2300.Config
{
  public enum GroupPhaseType : ushort
  {
    A,
    B,
    C,
  }
}
