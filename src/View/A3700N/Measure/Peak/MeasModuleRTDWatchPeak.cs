/*
 * Sets display formatting for the peak readings of an RTD module with three channels, each
 * reporting a resistance and a temperature. Each reading has a maximum and a minimum with a
 * timestamp for each, giving 12 values and 12 timestamps. Resistances get the resistance
 * converter, temperatures the temperature converter, and every timestamp the peak timespan
 * converter.
 */
using System;

using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public class MeasModuleRTDWatchPeak : Watchable<StuffMeasPeakRTD>
    {
        /// <summary>
        /// ModuleID receives no converter here.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject Resistance1_Max { get; set; }
        public XObject Resistance2_Max { get; set; }
        public XObject Resistance3_Max { get; set; }
        public XObject Resistance1_Min { get; set; }
        public XObject Resistance2_Min { get; set; }
        public XObject Resistance3_Min { get; set; }
        public XObject Temperature1_Max { get; set; }
        public XObject Temperature2_Max { get; set; }
        public XObject Temperature3_Max { get; set; }
        public XObject Temperature1_Min { get; set; }
        public XObject Temperature2_Min { get; set; }
        public XObject Temperature3_Min { get; set; }
        public XObject Resistance1_Max_Timestamp { get; set; }
        public XObject Resistance2_Max_Timestamp { get; set; }
        public XObject Resistance3_Max_Timestamp { get; set; }
        public XObject Resistance1_Min_Timestamp { get; set; }
        public XObject Resistance2_Min_Timestamp { get; set; }
        public XObject Resistance3_Min_Timestamp { get; set; }
        public XObject Temperature1_Max_Timestamp { get; set; }
        public XObject Temperature2_Max_Timestamp { get; set; }
        public XObject Temperature3_Max_Timestamp { get; set; }
        public XObject Temperature1_Min_Timestamp { get; set; }
        public XObject Temperature2_Min_Timestamp { get; set; }
        public XObject Temperature3_Min_Timestamp { get; set; }

        /// <summary>
        /// The properties are dereferenced right away, so the Watchable base constructor, which
        /// runs first, must leave each one holding an object.
        /// </summary>
        public MeasModuleRTDWatchPeak()
        {
            // The temperature and resistance converters are kept apart because each quantity has
            // its own converter. Swapping cvtTemp and cvtResi below would format one quantity with
            // the other's converter.
            var cvtTemp = _ConstantsMeas.ConvTemperature;
            var cvtResi = _ConstantsMeas.ConvResistanceForRtd100;
            var cvtTime = _ConstantsMeas.ConvTimespanForPeak;
            
            // The resistance maximums come first, each paired with its timestamp, followed by the
            // minimums in the same channel order.
            this.Resistance1_Max.Converter = cvtResi;
            this.Resistance1_Max_Timestamp.Converter = cvtTime;
            this.Resistance2_Max.Converter = cvtResi;
            this.Resistance2_Max_Timestamp.Converter = cvtTime;
            this.Resistance3_Max.Converter = cvtResi;
            this.Resistance3_Max_Timestamp.Converter = cvtTime;

            this.Resistance1_Min.Converter = cvtResi;
            this.Resistance1_Min_Timestamp.Converter = cvtTime;
            this.Resistance2_Min.Converter = cvtResi;
            this.Resistance2_Min_Timestamp.Converter = cvtTime;
            this.Resistance3_Min.Converter = cvtResi;
            this.Resistance3_Min_Timestamp.Converter = cvtTime;

            // The temperature assignments mirror the resistance block but use cvtTemp. The
            // timestamps still use the shared cvtTime.
            this.Temperature1_Max.Converter = cvtTemp;
            this.Temperature1_Max_Timestamp.Converter = cvtTime;
            this.Temperature2_Max.Converter = cvtTemp;
            this.Temperature2_Max_Timestamp.Converter = cvtTime;
            this.Temperature3_Max.Converter = cvtTemp;
            this.Temperature3_Max_Timestamp.Converter = cvtTime;

            this.Temperature1_Min.Converter = cvtTemp;
            this.Temperature1_Min_Timestamp.Converter = cvtTime;
            this.Temperature2_Min.Converter = cvtTemp;
            this.Temperature2_Min_Timestamp.Converter = cvtTime;
            this.Temperature3_Min.Converter = cvtTemp;
            this.Temperature3_Min_Timestamp.Converter = cvtTime;
        }
    }
}
