/*
 * These 32-bit values group by their high 16-bit word: 0 for Mode_3Load, 1 for the 2Load values, 2
 * and 3 for the 1Load values, and 4 for the 1P2F values. For example, 65537 has high word 1 and
 * low word 1.
 */
namespace LanvoNix.Modbus.A2300.Config
{
  public enum ModeAndPhaseCT3P : uint
  {
    Mode_3Load,
    Mode_2Load_AC = 65536,
    Mode_2Load_AB = 65537,
    Mode_2Load_BC = 65538,
    Mode_1Load_AN = 131072,
    Mode_1Load_BN = 131073,
    Mode_1Load_CN = 131074,
    Mode_1Load_AB = 196608,
    Mode_1Load_BC = 196609,
    Mode_1Load_CA = 196610,
    Mode_1P2F_AA = 262144,
    Mode_1P2F_AB = 262400,
    Mode_1P2F_AC = 262656,
    Mode_1P2F_BA = 262145,
    Mode_1P2F_BB = 262401,
    Mode_1P2F_BC = 262657,
    Mode_1P2F_CA = 262146,
    Mode_1P2F_CB = 262402,
    Mode_1P2F_CC = 262658,
  }
}
