/*
 * Two phase orders in 16 bits: CBA is 0 and ABC is 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
  public enum PhaseOrderCT3P : ushort
  {
    CBA,
    ABC,
  }
}
