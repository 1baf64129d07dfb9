/*
 * Sets display formatting for the peak readings of a DC module: voltage, current, power and
 * battery current, each with a maximum, a minimum and a timestamp for each. The constructor
 * assigns the common standard-unit converter to all eight values and the peak timespan converter
 * to all eight timestamps.
 */
using System;

using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public class MeasModuleDCWatchPeak : Watchable<StuffMeasPeakDC>
    {
        /// <summary>
        /// ModuleID gets no converter here and keeps whatever it already had.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject DC_Voltage_Max { get; set; }
        public XObject DC_Current_Max { get; set; }
        public XObject DC_Power_Max { get; set; }
        public XObject DC_BatteryCurrent_Max { get; set; }
        public XObject DC_Voltage_Min { get; set; }
        public XObject DC_Current_Min { get; set; }
        public XObject DC_Power_Min { get; set; }
        public XObject DC_BatteryCurrent_Min { get; set; }
        public XObject DC_Voltage_Max_Timestamp { get; set; }
        public XObject DC_Current_Max_Timestamp { get; set; }
        public XObject DC_Power_Max_Timestamp { get; set; }
        public XObject DC_BatteryCurrent_Max_Timestamp { get; set; }
        public XObject DC_Voltage_Min_Timestamp { get; set; }
        public XObject DC_Current_Min_Timestamp { get; set; }
        public XObject DC_Power_Min_Timestamp { get; set; }
        public XObject DC_BatteryCurrent_Min_Timestamp { get; set; }

        /// <summary>
        /// The Watchable base constructor runs first, so every property must already hold an object
        /// when this body dereferences it.
        /// </summary>
        public MeasModuleDCWatchPeak()
        {
            var cvtStdUnit = _ConstantsMeas.ConvStdUnitCommon;
            var cvtTime = _ConstantsMeas.ConvTimespanForPeak;
            
            // Each quantity is set together with its own timestamp, maximums first and then
            // minimums. All four quantities use the same standard-unit converter.
            this.DC_Voltage_Max.Converter = cvtStdUnit;
            this.DC_Voltage_Max_Timestamp.Converter = cvtTime;
            this.DC_Current_Max.Converter = cvtStdUnit;
            this.DC_Current_Max_Timestamp.Converter = cvtTime;
            this.DC_Power_Max.Converter = cvtStdUnit;
            this.DC_Power_Max_Timestamp.Converter = cvtTime;
            this.DC_BatteryCurrent_Max.Converter = cvtStdUnit;
            this.DC_BatteryCurrent_Max_Timestamp.Converter = cvtTime;
            this.DC_Voltage_Min.Converter = cvtStdUnit;
            this.DC_Voltage_Min_Timestamp.Converter = cvtTime;
            this.DC_Current_Min.Converter = cvtStdUnit;
            this.DC_Current_Min_Timestamp.Converter = cvtTime;
            this.DC_Power_Min.Converter = cvtStdUnit;
            this.DC_Power_Min_Timestamp.Converter = cvtTime;
            this.DC_BatteryCurrent_Min.Converter = cvtStdUnit;
            this.DC_BatteryCurrent_Min_Timestamp.Converter = cvtTime;
        }
    }
}
