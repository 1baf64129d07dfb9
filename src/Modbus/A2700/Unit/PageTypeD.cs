/*
 * Pages 1 to 15, each matching the number in its name; 0 has no member, so a default value names
 * no page.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum PageTypeD
    {
        Page01 = 1,
        Page02 = 2,
        Page03 = 3,
        Page04 = 4,
        Page05 = 5,
        Page06 = 6,
        Page07 = 7,
        Page08 = 8,
        Page09 = 9,
        Page10 = 10,
        Page11 = 11,
        Page12 = 12,
        Page13 = 13,
        Page14 = 14,
        Page15 = 15,
    }
}
