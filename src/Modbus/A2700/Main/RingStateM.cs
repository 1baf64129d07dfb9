/*
 * Ring state: NoRing 0, Ring 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum RingStateM
    {
        NoRing = 0,
        Ring = 1,
    }
}
