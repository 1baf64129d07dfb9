/*
 * 16-bit flags: Starting 0x1, Running 0x2, RunningEnd 0x4; None when zero.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum MeasuredMotorState : ushort
    {
        None = 0x00,
        Starting = 0x01,
        Running = 0x02,
        RunningEnd = 0x04,
    }
}
