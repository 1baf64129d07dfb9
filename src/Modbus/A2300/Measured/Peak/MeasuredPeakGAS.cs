/*
 * Stores a gas ppm maximum that stays null until set, plus its uint timestamp.
 */
using System;

namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public sealed class MeasuredPeakGAS : MeasuredPeakSubunit
    {
        // _03h:Gas
        public Single? Gas_Ppm_Max { get; set; }
        public uint Gas_Ppm_Max_Timestamp { get; set; }

    }// MeasuredPeakGAS
}
