/*
 * Describes one installed module: its position, ID, type, channel info, serial number, and
 * firmware, hardware and bootloader versions. It is a plain container with no logic, so every
 * field is a raw number or enum exactly as it was set.
 */
using System;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700
{
    public class StuffModuleInfo
    {
        public ModulePosition Position
        {
            get; set;
        }

        public UInt16 ModuleID
        {
            get; set;
        }

        public UInt16 FirmwareVersion
        {
            get; set;
        }

        public ModuleTypeInfo ModuleType
        {
            get; set;
        }

        public UInt16 ChannelInfo
        {
            get; set;
        }

        public UInt32 SerialNumber
        {
            get; set;
        }

        public UInt16 HardwareVersion
        {
            get; set;
        }

        public UInt16 BootloaderVersion
        {
            get; set;
        }
    }
}
