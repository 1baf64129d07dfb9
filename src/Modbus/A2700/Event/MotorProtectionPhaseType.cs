/*
 * Bit flags for affected phases, with A, B and C in bits 0 to 2; a value of 7 means all three.
 */
using System;

namespace LanvoNix.Modbus.A2700.Event
{
    [Flags]
    public enum MotorProtectionPhaseType : ushort
    {
        None = 0,
        A = 1 << 0,
        B = 1 << 1,
        C = 1 << 2
    }
}
