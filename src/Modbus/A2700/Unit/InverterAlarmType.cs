/*
 * Inverter alarm setting: Disable 0, Alarm 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum InverterAlarmType : ushort
    {
        Disable = 0,
        Alarm = 1,
    }
}
