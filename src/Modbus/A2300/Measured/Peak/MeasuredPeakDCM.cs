/*
 * Holds the maximum and minimum of DC voltage, DC current, DC power and temperature, each with a
 * uint timestamp. There is no logic, and every value and timestamp starts at 0 until a caller sets
 * it.
 */
using System;

namespace LanvoNix.Modbus.A2300.Measured.Peak
{
    public sealed class MeasuredPeakDCM : MeasuredPeakSubunit
    {
        /* **************************************************************************
         * Modbus Index _05h:DC Monitoring
         * [0540, 0544] DC Voltage
         * [0542, 0546] DC Current
         * [0548, 054C] DC Power
         * [054A, 054E] Temperature
         * ************************************************************************** */
        public float DCVoltage_Max { get; set; }
        public float DCCurrent_Max { get; set; }
        public float DCPower_Max { get; set; }
        public float Temperature_Max { get; set; }

        /// <summary>
        /// Min values repeat the max order (voltage, current, power, temperature), and the two
        /// timestamp blocks below keep that order too.
        /// </summary>
        public float DCVoltage_Min { get; set; }
        public float DCCurrent_Min { get; set; }
        public float DCPower_Min { get; set; }
        public float Temperature_Min { get; set; }

        public uint DCVoltage_Max_Timestamp { get; set; }
        public uint DCCurrent_Max_Timestamp { get; set; }
        public uint DCPower_Max_Timestamp { get; set; }
        public uint Temperature_Max_Timestamp { get; set; }

        public uint DCVoltage_Min_Timestamp { get; set; }
        public uint DCCurrent_Min_Timestamp { get; set; }
        public uint DCPower_Min_Timestamp { get; set; }
        public uint Temperature_Min_Timestamp { get; set; }

    }// MeasuredPeakDCM

}
