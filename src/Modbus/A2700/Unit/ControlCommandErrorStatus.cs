/*
 * 16-bit error flags: bits 0 to 3 are Alarm errors and bits 4 to 7 the matching Fault errors, so
 * each Fault bit is its Alarm bit shifted left 4 (0x0002 becomes 0x0020).
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum ControlCommandErrorStatus : ushort
    {
        None = 0x0000,
        Alarm_StartCommandCheckError = 0x0001,
        Alarm_RunCheckBackError = 0x0002,
        Alarm_StopCommandCheckError = 0x0004,
        Alarm_StopCheckBackError = 0x0008,
        Fault_StartCommandCheckError = 0x0010,
        Fault_RunCheckBackError = 0x0020,
        Fault_StopCommandCheckError = 0x0040,
        Fault_StopCheckBackError = 0x0080,
    }
}
