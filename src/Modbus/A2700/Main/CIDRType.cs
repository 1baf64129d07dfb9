/*
 * Prefix lengths 16 to 30, where each value equals its length, so a cast gives the number
 * directly: Bit_24 is 24.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum CIDRType : ushort
    {
        Bit_16 = 16,
        Bit_17 = 17,
        Bit_18 = 18,
        Bit_19 = 19,
        Bit_20 = 20,
        Bit_21 = 21,
        Bit_22 = 22,
        Bit_23 = 23,
        Bit_24 = 24,
        Bit_25 = 25,
        Bit_26 = 26,
        Bit_27 = 27,
        Bit_28 = 28,
        Bit_29 = 29,
        Bit_30 = 30,
    }
}
