/*
 * Week of the month as 16-bit codes 1 to 5; 0 has no member.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum SummerTimeWeek : ushort
    {
        First = 1,
        Second = 2,
        Third = 3,
        Fourth = 4,
        Fifth = 5,
    }
}
