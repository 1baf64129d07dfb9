/*
 * Selects A2750DCI (0), A2750LCI (1) or Both (2).
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum InverterSelector : ushort
    {
        A2750DCI = 0,
        A2750LCI = 1,
        Both = 2,
    }
}
