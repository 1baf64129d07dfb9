/*
 * LED source: DOStatus 0, DIStatus 1, MotorStatus 2, Auto 3.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum MotorLEDTypeD : ushort
    {
        DOStatus = 0,
        DIStatus = 1,
        MotorStatus = 2,
        Auto = 3,
    }
}
