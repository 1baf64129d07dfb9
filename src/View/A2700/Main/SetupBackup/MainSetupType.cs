/*
 * Marks the main setup sections with one bit each, so they can be combined; for example, Timezone
 * plus Ntp is 0x3. There is no All member.
 */
using System;

namespace LanvoNix.View.A2700.Main.SetupBackup
{
    [Flags]
    public enum MainSetupType
    {
        None = 0,

        Timezone = 0x0000_0001,
        Ntp = 0x0000_0002,
        Network = 0x0000_0004,
        ModbusSerial = 0x0000_0008,
        Measurement = 0x0000_0010,
        Protection = 0x0000_0020,
        Energy = 0x0000_0040,
        UserInterface = 0x0000_0080,
        Description = 0x0000_0100,
    }
}
