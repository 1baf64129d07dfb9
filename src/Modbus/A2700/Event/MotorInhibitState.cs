/*
 * Bit flags for the causes of a motor start inhibit, one bit per cause in bits 0 to 6. Zero is
 * named Invalid, so 0 prints as "Invalid". A value of 5 (bits 0 and 2) prints as "FaultTime,
 * TcuLevel".
 */
using System;

namespace LanvoNix.Modbus.A2700.Event
{
    [Flags]
    public enum MotorInhibitState : ushort
    {
        Invalid = 0,
        FaultTime = 1 << 0,
        PauseTime = 1 << 1,
        TcuLevel = 1 << 2,
        StartsLimit = 1 << 3,
        LC_Disconnection = 1 << 4,
        ControlBlockDI = 1 << 5,
        ControlBlockComm = 1 << 6
    }
}
