/*
 * Holds version fields and address bytes as settable properties, with no validation or behaviour
 * of its own.
 */
using System;

namespace LanvoNix.View.A2300.DataBackup
{
    public class StuffA2300DataBackupInfo
    {
        public string HardwareVersion { get; set; }
        public UInt16 ApplicationVersion { get; set; }
        public UInt16 FirmwareVersion { get; set; }
        public UInt16 KernelVersion { get; set; }
        /// <summary>
        /// Starts as null, and nothing here checks its length or contents.
        /// </summary>
        public byte[] IPAddressBytes { get; set; }
    }
}
