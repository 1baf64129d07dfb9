/*
 * 16-bit maintenance flags: bits 0 to 4 are Caution limits and bits 5 to 9 the matching Alarm
 * limits, so each Alarm bit is its Caution bit shifted left 5, as with StartsCountLimit at 0x0004
 * and 0x0080.
 */
using System;
namespace LanvoNix.Modbus.A2700.Unit
{
    [Flags]
    public enum MaintenanceStatus : ushort
    {
        None = 0x0000,
        Caution_OperatingTimeLimit              = 0x0001,
        Caution_NonOperatingTimeLimit           = 0x0002,
        Caution_StartsCountLimit                = 0x0004,
        Caution_AverageStartingCurrentLimit     = 0x0008,
        Caution_AverageStartingTimeLimit        = 0x0010,
        Alarm_OperatingTimeLimit                = 0x0020,
        Alarm_NonOperatingTimeLimit             = 0x0040,
        Alarm_StartsCountLimit                  = 0x0080,
        Alarm_AverageStartingCurrentLimit       = 0x0100,
        Alarm_AverageStartingTimeLimit          = 0x0200,
    }
}
