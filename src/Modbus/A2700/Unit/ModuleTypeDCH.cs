/*
 * Module variant codes 1 to 6, with 0 taken by A2750DCH_INVALID.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum ModuleTypeDCH : ushort
    {
        A2750DCH_INVALID = 0,
        A2750DCH_N = 1,
        A2750DCH_A = 2,
        A2750DCH_L = 3,
        A2750DCH_H = 4,
        A2750DCH_HA = 5,
        A2750DCH_HL = 6,
    }
}
