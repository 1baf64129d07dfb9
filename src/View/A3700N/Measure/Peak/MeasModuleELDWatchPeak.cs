/*
 * Sets display formatting for the peak readings of an ELD module, which has six leakage-current
 * channels. Each channel has a maximum and a minimum with a timestamp for each, giving 12 values
 * and 12 timestamps. The constructor gives every value the two-digit converter and every timestamp
 * the peak timespan converter. The type argument StuffMeasPeakELD ties this view to its Modbus
 * peak record.
 */
using System;

using LanvoNix.Modbus.A3700N.Measure.Peak;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public class MeasModuleELDWatchPeak : Watchable<StuffMeasPeakELD>
    {
        /// <summary>
        /// ModuleID is left out of the converter setup and keeps whatever Converter it already had.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject LeakageCurrent1_Max { get; set; }
        public XObject LeakageCurrent2_Max { get; set; }
        public XObject LeakageCurrent3_Max { get; set; }
        public XObject LeakageCurrent4_Max { get; set; }
        public XObject LeakageCurrent5_Max { get; set; }
        public XObject LeakageCurrent6_Max { get; set; }
        public XObject LeakageCurrent1_Min { get; set; }
        public XObject LeakageCurrent2_Min { get; set; }
        public XObject LeakageCurrent3_Min { get; set; }
        public XObject LeakageCurrent4_Min { get; set; }
        public XObject LeakageCurrent5_Min { get; set; }
        public XObject LeakageCurrent6_Min { get; set; }
        /// <summary>
        /// Timestamp N belongs to leakage current N, in the same max-then-min order as the values.
        /// </summary>
        public XObject LeakageCurrent1_Max_Timestamp { get; set; }
        public XObject LeakageCurrent2_Max_Timestamp { get; set; }
        public XObject LeakageCurrent3_Max_Timestamp { get; set; }
        public XObject LeakageCurrent4_Max_Timestamp { get; set; }
        public XObject LeakageCurrent5_Max_Timestamp { get; set; }
        public XObject LeakageCurrent6_Max_Timestamp { get; set; }
        public XObject LeakageCurrent1_Min_Timestamp { get; set; }
        public XObject LeakageCurrent2_Min_Timestamp { get; set; }
        public XObject LeakageCurrent3_Min_Timestamp { get; set; }
        public XObject LeakageCurrent4_Min_Timestamp { get; set; }
        public XObject LeakageCurrent5_Min_Timestamp { get; set; }
        public XObject LeakageCurrent6_Min_Timestamp { get; set; }

        /// <summary>
        /// The base Watchable constructor has already run when this body starts, so each
        /// LeakageCurrent property must be non-null by then, or its Converter assignment throws.
        /// </summary>
        public MeasModuleELDWatchPeak()
        {
            // Each converter is read once and the same reference is reused for all six channels.
            var cvtDigit2 = _ConstantsMeas.ConvDigit2;
            var cvtTime = _ConstantsMeas.ConvTimespanForPeak;
            
            // Each value is assigned next to its timestamp. For example, channel 3's maximum gets
            // cvtDigit2 and its timestamp gets cvtTime.
            this.LeakageCurrent1_Max.Converter = cvtDigit2;
            this.LeakageCurrent1_Max_Timestamp.Converter = cvtTime;
            this.LeakageCurrent2_Max.Converter = cvtDigit2;
            this.LeakageCurrent2_Max_Timestamp.Converter = cvtTime;
            this.LeakageCurrent3_Max.Converter = cvtDigit2;
            this.LeakageCurrent3_Max_Timestamp.Converter = cvtTime;
            this.LeakageCurrent4_Max.Converter = cvtDigit2;
            this.LeakageCurrent4_Max_Timestamp.Converter = cvtTime;
            this.LeakageCurrent5_Max.Converter = cvtDigit2;
            this.LeakageCurrent5_Max_Timestamp.Converter = cvtTime;
            this.LeakageCurrent6_Max.Converter = cvtDigit2;
            this.LeakageCurrent6_Max_Timestamp.Converter = cvtTime;
            // The minimums use the same converters as the maximums, so a channel's max and min
            // display alike.
            this.LeakageCurrent1_Min.Converter = cvtDigit2;
            this.LeakageCurrent1_Min_Timestamp.Converter = cvtTime;
            this.LeakageCurrent2_Min.Converter = cvtDigit2;
            this.LeakageCurrent2_Min_Timestamp.Converter = cvtTime;
            this.LeakageCurrent3_Min.Converter = cvtDigit2;
            this.LeakageCurrent3_Min_Timestamp.Converter = cvtTime;
            this.LeakageCurrent4_Min.Converter = cvtDigit2;
            this.LeakageCurrent4_Min_Timestamp.Converter = cvtTime;
            this.LeakageCurrent5_Min.Converter = cvtDigit2;
            this.LeakageCurrent5_Min_Timestamp.Converter = cvtTime;
            this.LeakageCurrent6_Min.Converter = cvtDigit2;
            this.LeakageCurrent6_Min_Timestamp.Converter = cvtTime;
        }
    }
}
