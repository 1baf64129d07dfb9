/*
 * Days as 16-bit codes from Sunday 0 to Saturday 6, the same numbering as System.DayOfWeek.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum SummerTimeDayOfWeek : ushort
    {
        Sunday = 0,
        Monday = 1,
        Tuesday = 2,
        Wednesday = 3,
        Thursday = 4,
        Friday = 5,
        Saturday = 6,
    }
}
