/*
 * CT1P3F phase orders in 16 bits. The numbering skips 6 and 7, so AB starts at 8 and AC ends at
 * 13.
 */
namespace LanvoNix.Modbus.A2300.Config
{
  public enum PhaseOrderCT1P3F : ushort
  {
    AN,
    NA,
    BN,
    NB,
    CN,
    NC,
    AB = 8,
    BA = 9,
    BC = 10, // 0x0000000A
    CB = 11, // 0x0000000B
    CA = 12, // 0x0000000C
    AC = 13, // 0x0000000D
  }
}
