/*
 * Ring states 0 to 3, with NoDevice as 0.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum RingStateLCG
    {
        NoDevice = 0,
        NoRing = 1,
        Ring = 2,
        CrossRing = 3
    }
}
