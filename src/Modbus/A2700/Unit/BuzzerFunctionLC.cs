/*
 * Same buzzer bits as BuzzerFunctionD: Button 0x1, FaultAlarm 0x2.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum BuzzerFunctionLC : ushort
    {
        None = 0,
        Button = 1,
        FaultAlarm = 2,
    }
}
