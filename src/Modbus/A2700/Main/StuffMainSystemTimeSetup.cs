/*
 * Holds a short time zone offset alongside the UTC and local system times.
 */
using System;
namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainSystemTimeSetup
    {
        public short TimezoneOffset { get; set; }
        public DateTime SystemUtc { get; set; }
        public DateTime SystemTimeLocal { get; set; }
    }
}
