/*
 * 16-bit alarm flags with the same bits as AlarmStateM: Dip 0x1, Swell 0x2.
 */
using System;
namespace LanvoNix.Modbus.A2700.Main
{
    [Flags]
    public enum MainAlarmState : ushort
    {
        None = 0,
        Dip = 0x1,
        Swell = 0x2,
    }
}
