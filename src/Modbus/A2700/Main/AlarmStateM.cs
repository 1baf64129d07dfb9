/*
 * 16-bit alarm flags: Dip and Swell are separate bits, so both together are 0x3.
 */
using System;
namespace LanvoNix.Modbus.A2700.Main
{
    [Flags]
    public enum AlarmStateM : ushort
    {
        None = 0,
        Dip = 0x1,
        Swell = 0x2,
    }
}
