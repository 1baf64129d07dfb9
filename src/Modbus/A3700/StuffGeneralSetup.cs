/*
 * Holds clock-related settings: a signed 16-bit time zone offset, UTC and local system times, a
 * flag for using the current UTC, and the touch beep switch.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public class StuffGeneralSetup
    {
        public Int16 TimezoneOffset
        {
            get; set;
        }

        public DateTime SystemUtc
        {
            get; set;
        }

        public DateTime SystemTimeLocal
        {
            get; set;
        }

        public Boolean UseCurrentUtc
        {
            get; set;
        }
        
        public EnableState TouchBeepSoundEnable
        {
            get; set;
        }
    }
}
