/*
 * Same codes as InputCurrentType: IMax 0, IAvg 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum JamCalculation : ushort
    {
        IMax = 0,
        IAvg = 1,
    }
}
