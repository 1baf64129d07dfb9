/*
 * Holds a set of main calibration entries. It also keeps per-kind counts and the calibration date
 * as separate year, month and day numbers.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Calib
{
    public class StuffMainCalibValue : ICalibParameter
    {
        public ushort NumberOfVoltage { get; set; }

        public ushort NumberOfHGainCurrent { get; set; }

        public ushort NumberOfNGainCurrent { get; set; }

        public ushort NumberOfZCT { get; set; }

        public ushort CalibrationYear { get; set; }
        public ushort CalibrationMonth { get; set; }
        public ushort CalibrationDay { get; set; }

        public List<MainCalibParameter> Items { get; set; }

        /// <summary>
        /// Items starts as an empty list, so entries can be added straight after construction.
        /// </summary>
        public StuffMainCalibValue()
        {
            Items = new List<MainCalibParameter>();
        }
    }
}
