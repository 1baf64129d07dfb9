/*
 * Holds peak temperature and humidity readings as XObject properties: maximum and minimum values
 * plus a time stamp for each. The constructor sorts these properties into groups by kind and
 * passes each group to _MethodsMeas.SetConv with a converter constant. Value groups get
 * _ConstantsMeas.ConvDigit1 and time-stamp groups get _ConstantsMeas.ConvTimespanForPeak. There
 * are seven temperatures per bound (one outside and six inside) and six humidities per bound.
 */
using System.Windows;
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak {
    /// <summary>
    /// The type argument StuffMeasTempPeak goes to the Watchable base class. Every member this
    /// class adds is an XObject property, apart from its constructor.
    /// </summary>
    public class MeasTempWatchPeak : Watchable<StuffMeasTempPeak> {
        #region XObjects
        /// <summary>
        /// ModuleID and NumberOfTsen are not passed to SetConv in the constructor, so this class
        /// registers no converter for them.
        /// </summary>
        public XObject ModuleID { get; set; }

        public XObject NumberOfTsen { get; set; }

        /// <summary>
        /// The six Validity properties get no converter here either. Their count matches the six
        /// inside temperatures and six humidities, but the code does not link them by index.
        /// </summary>
        public XObject Validity1 { get; set; }
        public XObject Validity2 { get; set; }
        public XObject Validity3 { get; set; }
        public XObject Validity4 { get; set; }
        public XObject Validity5 { get; set; }
        public XObject Validity6 { get; set; }

        /// <summary>
        /// The outside reading has no humidity counterpart. That is why the temperature groups hold
        /// seven items and the humidity groups hold six.
        /// </summary>
        public XObject TempOutside_Max { get; set; }
        public XObject TempInside1_Max { get; set; }
        public XObject TempInside2_Max { get; set; }
        public XObject TempInside3_Max { get; set; }
        public XObject TempInside4_Max { get; set; }
        public XObject TempInside5_Max { get; set; }
        public XObject TempInside6_Max { get; set; }

        public XObject TempOutside_Min { get; set; }
        public XObject TempInside1_Min { get; set; }
        public XObject TempInside2_Min { get; set; }
        public XObject TempInside3_Min { get; set; }
        public XObject TempInside4_Min { get; set; }
        public XObject TempInside5_Min { get; set; }
        public XObject TempInside6_Min { get; set; }

        /// <summary>
        /// Humidity extremes use ConvDigit1, the same converter as the temperature extremes.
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

        /// <summary>
        /// Each time stamp below pairs by name with one max or min value above. Those values use
        /// ConvDigit1, while these use ConvTimespanForPeak.
        /// </summary>
        public XObject TempOutside_Max_TimeStamp { get; set; }
        public XObject TempInside1_Max_TimeStamp { get; set; }
        public XObject TempInside2_Max_TimeStamp { get; set; }
        public XObject TempInside3_Max_TimeStamp { get; set; }
        public XObject TempInside4_Max_TimeStamp { get; set; }
        public XObject TempInside5_Max_TimeStamp { get; set; }
        public XObject TempInside6_Max_TimeStamp { get; set; }

        public XObject TempOutside_Min_TimeStamp { get; set; }
        public XObject TempInside1_Min_TimeStamp { get; set; }
        public XObject TempInside2_Min_TimeStamp { get; set; }
        public XObject TempInside3_Min_TimeStamp { get; set; }
        public XObject TempInside4_Min_TimeStamp { get; set; }
        public XObject TempInside5_Min_TimeStamp { get; set; }
        public XObject TempInside6_Min_TimeStamp { get; set; }

        public XObject Humidity1_Max_TimeStamp { get; set; }
        public XObject Humidity2_Max_TimeStamp { get; set; }
        public XObject Humidity3_Max_TimeStamp { get; set; }
        public XObject Humidity4_Max_TimeStamp { get; set; }
        public XObject Humidity5_Max_TimeStamp { get; set; }
        public XObject Humidity6_Max_TimeStamp { get; set; }

        public XObject Humidity1_Min_TimeStamp { get; set; }
        public XObject Humidity2_Min_TimeStamp { get; set; }
        public XObject Humidity3_Min_TimeStamp { get; set; }
        public XObject Humidity4_Min_TimeStamp { get; set; }
        public XObject Humidity5_Min_TimeStamp { get; set; }
        public XObject Humidity6_Min_TimeStamp { get; set; }

        /// <summary>
        /// TempUnit is left out of every SetConv call.
        /// </summary>
        public XObject TempUnit { get; set; }
        #endregion
        /// <summary>
        /// The Watchable base constructor finishes before this body runs. SetConv reads the
        /// properties' current values when each array is built.
        /// </summary>
        public MeasTempWatchPeak() {
            // The max and min groups are passed in separate calls with the same converter. A
            // change meant for both bounds must edit both lines.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, new XObject[] { TempOutside_Max, TempInside1_Max, TempInside2_Max, TempInside3_Max, TempInside4_Max, TempInside5_Max, TempInside6_Max });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, new XObject[] { TempOutside_Min, TempInside1_Min, TempInside2_Min, TempInside3_Min, TempInside4_Min, TempInside5_Min, TempInside6_Min });
            // Time-stamp arrays list their sensors in the same order as the value arrays: outside
            // first, then inside 1 to 6.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { TempOutside_Max_TimeStamp, TempInside1_Max_TimeStamp, TempInside2_Max_TimeStamp, TempInside3_Max_TimeStamp, TempInside4_Max_TimeStamp, TempInside5_Max_TimeStamp, TempInside6_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { TempOutside_Min_TimeStamp, TempInside1_Min_TimeStamp, TempInside2_Min_TimeStamp, TempInside3_Min_TimeStamp, TempInside4_Min_TimeStamp, TempInside5_Min_TimeStamp, TempInside6_Min_TimeStamp });

            // Humidity arrays hold six entries, indices 1 to 6, because there is no outside
            // humidity.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, new XObject[] { Humidity1_Max, Humidity2_Max, Humidity3_Max, Humidity4_Max, Humidity5_Max, Humidity6_Max });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, new XObject[] { Humidity1_Min, Humidity2_Min, Humidity3_Min, Humidity4_Min, Humidity5_Min, Humidity6_Min });
            // These two calls give the humidity time stamps the same converter as the temperature
            // time stamps on the lines above.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { Humidity1_Max_TimeStamp, Humidity2_Max_TimeStamp, Humidity3_Max_TimeStamp, Humidity4_Max_TimeStamp, Humidity5_Max_TimeStamp, Humidity6_Max_TimeStamp });
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, new XObject[] { Humidity1_Min_TimeStamp, Humidity2_Min_TimeStamp, Humidity3_Min_TimeStamp, Humidity4_Min_TimeStamp, Humidity5_Min_TimeStamp, Humidity6_Min_TimeStamp });

        }
    }
}
