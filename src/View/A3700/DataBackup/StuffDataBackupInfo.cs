using System;

namespace LanvoNix.View.A3700.DataBackup
{
    /// <summary>
    /// What a backup records of the meter it was taken from: its versions (from its system
    /// information) and its address.
    /// </summary>
    public class StuffDataBackupInfo
    {
        public UInt16 HardwareVersion { get; set; }
        public UInt16 ApplicationVersion { get; set; }
        public UInt16 FirmwareVersion { get; set; }
        public UInt16 KernelVersion { get; set; }
        public Byte[] IPAddressBytes { get; set; }
    }
}
