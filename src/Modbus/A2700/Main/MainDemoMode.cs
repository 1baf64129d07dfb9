/*
 * Demo modes as 16-bit codes: Off is 0, and Normal, Dip and Swell are 1 to 3.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum MainDemoMode : ushort
    {
        Off = 0,
        Normal = 1,
        Dip = 2,
        Swell = 3,
    }
}
