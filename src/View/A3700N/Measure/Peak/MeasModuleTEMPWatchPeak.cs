/*
 * Sets display formatting for the peak readings of a TEMP module with six channels, each reporting
 * a temperature and a humidity. Each reading has a maximum and a minimum with a timestamp for
 * each, giving 24 values and 24 timestamps. Temperatures get the temperature converter, humidities
 * the humidity converter, and every timestamp the peak timespan converter. ModuleID and the six
 * Validity properties are not touched by the constructor. The type argument StuffMeasPeakTEMP ties
 * this view to its Modbus peak record.
 */
using System;

using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public class MeasModuleTEMPWatchPeak : Watchable<StuffMeasPeakTEMP>
    {
        /// <summary>
        /// ModuleID is never assigned a converter in this class and keeps whatever it already had.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject Temperature1_Max { get; set; }
        public XObject Temperature2_Max { get; set; }
        public XObject Temperature3_Max { get; set; }
        public XObject Temperature4_Max { get; set; }
        public XObject Temperature5_Max { get; set; }
        public XObject Temperature6_Max { get; set; }
        public XObject Temperature1_Min { get; set; }
        public XObject Temperature2_Min { get; set; }
        public XObject Temperature3_Min { get; set; }
        public XObject Temperature4_Min { get; set; }
        public XObject Temperature5_Min { get; set; }
        public XObject Temperature6_Min { get; set; }
        /// <summary>
        /// The timestamps follow the value order exactly, so Temperature4_Min_Timestamp pairs with
        /// Temperature4_Min.
        /// </summary>
        public XObject Temperature1_Max_Timestamp { get; set; }
        public XObject Temperature2_Max_Timestamp { get; set; }
        public XObject Temperature3_Max_Timestamp { get; set; }
        public XObject Temperature4_Max_Timestamp { get; set; }
        public XObject Temperature5_Max_Timestamp { get; set; }
        public XObject Temperature6_Max_Timestamp { get; set; }
        public XObject Temperature1_Min_Timestamp { get; set; }
        public XObject Temperature2_Min_Timestamp { get; set; }
        public XObject Temperature3_Min_Timestamp { get; set; }
        public XObject Temperature4_Min_Timestamp { get; set; }
        public XObject Temperature5_Min_Timestamp { get; set; }
        public XObject Temperature6_Min_Timestamp { get; set; }
        /// <summary>
        /// The humidity properties repeat the temperature layout: six maximums, six minimums, then
        /// their timestamps.
        /// </summary>
        public XObject Humidity1_Max { get; set; }
        public XObject Humidity2_Max { get; set; }
        public XObject Humidity3_Max { get; set; }
        public XObject Humidity4_Max { get; set; }
        public XObject Humidity5_Max { get; set; }
        public XObject Humidity6_Max { get; set; }
        public XObject Humidity1_Min { get; set; }
        public XObject Humidity2_Min { get; set; }
        public XObject Humidity3_Min { get; set; }
        public XObject Humidity4_Min { get; set; }
        public XObject Humidity5_Min { get; set; }
        public XObject Humidity6_Min { get; set; }
        public XObject Humidity1_Max_Timestamp { get; set; }
        public XObject Humidity2_Max_Timestamp { get; set; }
        public XObject Humidity3_Max_Timestamp { get; set; }
        public XObject Humidity4_Max_Timestamp { get; set; }
        public XObject Humidity5_Max_Timestamp { get; set; }
        public XObject Humidity6_Max_Timestamp { get; set; }
        public XObject Humidity1_Min_Timestamp { get; set; }
        public XObject Humidity2_Min_Timestamp { get; set; }
        public XObject Humidity3_Min_Timestamp { get; set; }
        public XObject Humidity4_Min_Timestamp { get; set; }
        public XObject Humidity5_Min_Timestamp { get; set; }
        public XObject Humidity6_Min_Timestamp { get; set; }
        /// <summary>
        /// The six Validity properties have no max, min or timestamp variants, and the constructor
        /// assigns them no converter, so they keep whatever Converter they already had.
        /// </summary>
        public XObject Validity1 { get; set; }
        public XObject Validity2 { get; set; }
        public XObject Validity3 { get; set; }
        public XObject Validity4 { get; set; }
        public XObject Validity5 { get; set; }
        public XObject Validity6 { get; set; }

        /// <summary>
        /// The Watchable base constructor runs before this body, so every property used below must
        /// already hold an object, or the assignment throws a NullReferenceException.
        /// </summary>
        public MeasModuleTEMPWatchPeak()
        {
            // Each converter is read once and reused. All twelve temperature values share cvtTemp
            // and all twelve humidity values share cvtHumi.
            var cvtTemp = _ConstantsMeas.ConvTemperature;
            var cvtHumi = _ConstantsMeas.ConvHumidity;
            // One timespan converter serves all 24 timestamps, whether the reading is a
            // temperature or a humidity.
            var cvtTime = _ConstantsMeas.ConvTimespanForPeak;
            
            // Each temperature value is set beside its own timestamp. For example, channel 1's
            // maximum gets cvtTemp and its timestamp gets cvtTime.
            this.Temperature1_Max.Converter = cvtTemp;
            this.Temperature1_Max_Timestamp.Converter = cvtTime;
            this.Temperature2_Max.Converter = cvtTemp;
            this.Temperature2_Max_Timestamp.Converter = cvtTime;
            this.Temperature3_Max.Converter = cvtTemp;
            this.Temperature3_Max_Timestamp.Converter = cvtTime;
            this.Temperature4_Max.Converter = cvtTemp;
            this.Temperature4_Max_Timestamp.Converter = cvtTime;
            this.Temperature5_Max.Converter = cvtTemp;
            this.Temperature5_Max_Timestamp.Converter = cvtTime;
            this.Temperature6_Max.Converter = cvtTemp;
            this.Temperature6_Max_Timestamp.Converter = cvtTime;
            // The temperature minimums repeat the maximum pattern with the same two converters.
            this.Temperature1_Min.Converter = cvtTemp;
            this.Temperature1_Min_Timestamp.Converter = cvtTime;
            this.Temperature2_Min.Converter = cvtTemp;
            this.Temperature2_Min_Timestamp.Converter = cvtTime;
            this.Temperature3_Min.Converter = cvtTemp;
            this.Temperature3_Min_Timestamp.Converter = cvtTime;
            this.Temperature4_Min.Converter = cvtTemp;
            this.Temperature4_Min_Timestamp.Converter = cvtTime;
            this.Temperature5_Min.Converter = cvtTemp;
            this.Temperature5_Min_Timestamp.Converter = cvtTime;
            this.Temperature6_Min.Converter = cvtTemp;
            this.Temperature6_Min_Timestamp.Converter = cvtTime;

            // The humidity block mirrors the temperature block with cvtHumi in place of cvtTemp.
            // Any new channel needs both blocks extended, or its properties keep their previous
            // converters.
            this.Humidity1_Max.Converter = cvtHumi;
            this.Humidity1_Max_Timestamp.Converter = cvtTime;
            this.Humidity2_Max.Converter = cvtHumi;
            this.Humidity2_Max_Timestamp.Converter = cvtTime;
            this.Humidity3_Max.Converter = cvtHumi;
            this.Humidity3_Max_Timestamp.Converter = cvtTime;
            this.Humidity4_Max.Converter = cvtHumi;
            this.Humidity4_Max_Timestamp.Converter = cvtTime;
            this.Humidity5_Max.Converter = cvtHumi;
            this.Humidity5_Max_Timestamp.Converter = cvtTime;
            this.Humidity6_Max.Converter = cvtHumi;
            this.Humidity6_Max_Timestamp.Converter = cvtTime;
            // The humidity minimums pair cvtHumi with cvtTime, in the same channel order as the
            // maximums.
            this.Humidity1_Min.Converter = cvtHumi;
            this.Humidity1_Min_Timestamp.Converter = cvtTime;
            this.Humidity2_Min.Converter = cvtHumi;
            this.Humidity2_Min_Timestamp.Converter = cvtTime;
            this.Humidity3_Min.Converter = cvtHumi;
            this.Humidity3_Min_Timestamp.Converter = cvtTime;
            this.Humidity4_Min.Converter = cvtHumi;
            this.Humidity4_Min_Timestamp.Converter = cvtTime;
            this.Humidity5_Min.Converter = cvtHumi;
            this.Humidity5_Min_Timestamp.Converter = cvtTime;
            this.Humidity6_Min.Converter = cvtHumi;
            this.Humidity6_Min_Timestamp.Converter = cvtTime;
        }
    }
}
