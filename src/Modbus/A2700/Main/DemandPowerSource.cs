/*
 * Demand power source as a 16-bit code: Receive 0, Net 1.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum DemandPowerSource : ushort
    {
        Receive = 0,
        Net = 1,
    }
}
