/*
 * 16-bit code that chooses ReferenceCurrent (0) or PeakDemandCurrent (1).
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum TddSource : ushort
    {
        ReferenceCurrent = 0,
        PeakDemandCurrent = 1,
    }
}
