/*
 * 16-bit flags: Button and FaultAlarm can both be set, giving 0x3.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum BuzzerFunctionD : ushort
    {
        None = 0,
        Button = 1,
        FaultAlarm = 2,
    }
}
