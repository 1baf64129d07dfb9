/*
 * Twelve CT1P phase orders, stored in 16 bits and numbered 0 to 11 with no gaps.
 */
namespace LanvoNix.Modbus.A2300.Config
{
  public enum PhaseOrderCT1P : ushort
  {
    AN,
    BN,
    CN,
    NA,
    NB,
    NC,
    AB,
    BC,
    CA,
    BA,
    CB,
    AC,
  }
}
