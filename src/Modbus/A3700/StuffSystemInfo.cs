/*
 * Holds identity and version data: product ID, serial number, vendor name, board, application,
 * firmware, map, bootloader and kernel versions, MAC address, rating current, component types,
 * watchdog capability and boot date. It is a plain container. VendorName and EthernetMacAddress
 * stay null until set, and SystemBootDate defaults to DateTime.MinValue.
 */
using System;

namespace LanvoNix.Modbus.A3700
{ 
    public class StuffSystemInfo
    {
        public UInt16 ProductID
        {
            get; set;
        }

        public UInt32 SerialNumber
        {
            get; set;
        }

        public String VendorName
        {
            get; set;
        }

        public UInt16 PcbVersion
        {
            get; set;
        }

        public UInt16 ApplicationVersion
        {
            get; set;
        }

        public UInt16 McuFirmwareVersion
        {
            get; set;
        }
        public UInt16 MapVersion
        {
            get; set;
        }

        /// <summary>
        /// The MAC address is a byte array whose length is not checked here.
        /// </summary>
        public Byte[] EthernetMacAddress
        {
            get; set;
        }
        public UInt16 BootloaderVersion
        {
            get; set;
        }

        public UInt16 KernelVersion
        {
            get; set;
        }

        public UInt16 ApplicationRevisionNumber
        {
            get; set;
        }

        public UInt16 McuBootloaderVersion
        {
            get; set;
        }

        public UInt16 RatingCurrent
        {
            get; set;
        }

        public EthernetSwitchType EthernetSwitchType
        {
            get; set;
        }

        public FlashMemoryType FlashMemoryType
        {
            get; set;
        }

        public UInt16 HardwareRevision
        {
            get; set;
        }

        public EnableState WatchdogCapable
        {
            get; set;
        }

        public DateTime SystemBootDate
        {
            get; set;
        }
    }
}
