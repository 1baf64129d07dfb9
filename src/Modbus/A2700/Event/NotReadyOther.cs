/*
 * Bit flags in a 32-bit uint for reasons other than protection that a motor is not ready. No
 * member is zero, so an empty mask prints as "0". Bit 5 is unused: TcuFaultTime is bit 4 and
 * TcuLevel is bit 6, so TcuLevel alone equals 64.
 */
using System;

namespace LanvoNix.Modbus.A2700.Event
{
    [Flags]
    public enum NotReadyOther : uint
    {
        StartCommandCheck = 1 << 0,
        RunCheckBack = 1 << 1,
        StopCommandCheck = 1 << 2,
        StopCheckBack = 1 << 3,
        TcuFaultTime = 1 << 4,
        TcuLevel = 1 << 6,
        LimitStartNum = 1 << 7,
        LCNoConnection = 1 << 8,
        LCSafetyLock = 1 << 9,
        ControlModeOff = 1 << 10,
        DOAssignmentError = 1 << 11,
        ControlLogicParsingError = 1 << 12,
        ControlLogicNotReady = 1 << 13
    }
}
