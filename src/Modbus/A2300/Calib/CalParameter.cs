/*
 * Two serializable calibration-parameter holders implementing ICalParameter, each keyed by a
 * UnitID, with calibration dates kept as separate year, month and day ushort fields plus a
 * version, and a list of per-item entries; they contain no logic, so any reading, writing or
 * checking of these values is done by the code that uses them.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Calib
{
    [Serializable]
    public class CalParameterDCM : ICalParameter
    {
        public ushort UnitID { get; set; }

        /// <summary>
        /// The offsets here are signed shorts and may be negative, while the counts, date parts and
        /// versions are unsigned.
        /// </summary>
        public short VoltageOffset { get; set; }
        public ushort NumberOfVoltage { get; set; }
        public ushort CalibVoltYear { get; set; }
        public ushort CalibVoltMonth { get; set; }
        public ushort CalibVoltDay { get; set; }
        public ushort CalibVoltVer { get; set; }

        public short CurrHighOffset { get; set; }
        public short CurrNormOffset { get; set; }
        public short CurrTemperature { get; set; }
        public ushort NumberOfCurrHigh { get; set; }
        public ushort NumberOfCurrNorm { get; set; }
        public ushort CalibCurrYear { get; set; }
        public ushort CalibCurrMonth { get; set; }
        public ushort CalibCurrDay { get; set; }
        public ushort CalibCurrVer { get; set; }

        /// <summary>
        /// Starts as an empty list, so a newly built instance can be enumerated or added to without
        /// a null check, though the setter still accepts null.
        /// </summary>
        public List<CalParameterItemDCM> Items { get; set; } = new List<CalParameterItemDCM>();
    }

    [Serializable]
    public class CalParameterIO : ICalParameter
    {
        public ushort UnitID { get; set; }

        public ChannelTypeIO DoneChannels { get; set; }
        public ushort CalibrationYear { get; set; }
        public ushort CalibrationMonth { get; set; }
        public ushort CalibrationDay { get; set; }
        public ushort CalibrationVer { get; set; }

        /// <summary>
        /// Also starts empty, the same as the DCM item list.
        /// </summary>
        public List<CalParameterItemIO> Items { get; set; } = new List<CalParameterItemIO>();
    }
}
