/*
 * Voltage type: VoltageLN 0, VoltageLL 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum VoltageType : ushort
    {
        VoltageLN = 0,
        VoltageLL = 1,
    }
}
