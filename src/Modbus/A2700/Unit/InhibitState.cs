/*
 * 16-bit inhibit flags, one bit per reason from 0x0001 to 0x0040; No (0) means nothing inhibits.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum InhibitState : ushort
    {
        No = 0,
        FaultTime = 0x0001,
        PauseTime = 0x0002,
        Level = 0x0004,
        StartLimit = 0x0008,
        LCDisconnection = 0x0010,
        ControlBlockDI = 0x0020,
        ControlBlockComm = 0x0040,
    }
}
