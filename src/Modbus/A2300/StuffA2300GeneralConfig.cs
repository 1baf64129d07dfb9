/*
 * Holds general device settings: a byte-array user area, a signed timezone offset, UTC and local
 * times, a flag to use the current UTC, the touch beep enable and reserved words. The explicit
 * initialisers give zero and DateTime.MinValue, the same as the defaults.
 */
using System;

namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300GeneralConfig
    {
        public byte[] UserArea2 { get; set; } = null;
        public Int16 TimezoneOffset{ get; set; } = new Int16();
        public DateTime SystemUtc { get; set; } = new DateTime();
        public DateTime SystemTimeLocal { get; set; } = new DateTime();
        public bool UseCurrentUtc { get; set; }
        public UInt16 Reserved1 { get; set; }
        public EnableState TouchBeepSoundEnable { get; set; }
        public UInt16 Reserved2 { get; set; }
        public UInt16 Reserved3 { get; set; }
        public UInt16 Reserved4 { get; set; }
        public UInt16 Reserved5 { get; set; }
    }
}
