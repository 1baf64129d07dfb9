/*
 * Attempt counts: 1 to 4 equal the count, Manual is 0 and Unlimited is 5.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum AttemptCount : ushort
    {
        Manual = 0,
        Once = 1,
        Twice = 2,
        Thrice = 3,
        FourTimes = 4,
        Unlimited = 5,
    }
}
