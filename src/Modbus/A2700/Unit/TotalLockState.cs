/*
 * Enable bits for DW, DC and LC sit at 0x1 to 0x4, and each matching Lock bit is four places
 * higher; Invalid sets all 16 bits.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum TotalLockState : ushort
    {
        DWEnable        = 0x0001,
        DCEnable        = 0x0002,
        LCEnable        = 0x0004,

        DWLock          = 0x0010,
        DCLock          = 0x0020,
        LCLock          = 0x0040,

        Invalid         = 0xFFFF,
    }
}
