/*
 * Motor control command codes, 16-bit, numbered 0 to 14 without gaps, with zero as Invalid. Each
 * value is a single command, not a combinable flag.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public enum MotorControlCommandType : ushort
    {
        Invalid = 0,
        Reset = 1,
        Run1 = 2,
        Run2 = 3,
        Stop = 4,
        Local = 5,
        Remote = 6,
        Lock = 7,
        Unlock = 8,
        Inverter = 9,
        Bypass = 10,
        InverterAuto = 11,
        InverterManual = 12,
        HeaterOn = 13,
        HeaterOff = 14
    }
}
