/*
 * Holds min and max readings for six numbered channels, each paired with a timestamp, as XObject
 * properties of a Watchable over StuffMeasIOAO1Peak. The constructor assigns each of the 48
 * properties one conversion constant through _MethodsMeas.SetConv, six properties per call. Adding
 * or renaming a property means adding it to the matching SetConv call too.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    public class MeasIOAO1WatchPeak : Watchable<StuffMeasIOAO1Peak>
    {
        #region GETTER SETTER
        /// <summary>
        /// Maximum values come in two sets of six, scaled values and currents. Suffixes 01 to 06
        /// line up across the Max, Min and Timestamp groups, so ScaledValue_03_Max pairs with
        /// ScaledValue_03_Max_Timestamp.
        /// </summary>
        public XObject ScaledValue_01_Max { get; set; }
        public XObject ScaledValue_02_Max { get; set; }
        public XObject ScaledValue_03_Max { get; set; }
        public XObject ScaledValue_04_Max { get; set; }
        public XObject ScaledValue_05_Max { get; set; }
        public XObject ScaledValue_06_Max { get; set; }
        public XObject Current_01_Max { get; set; }
        public XObject Current_02_Max { get; set; }
        public XObject Current_03_Max { get; set; }
        public XObject Current_04_Max { get; set; }
        public XObject Current_05_Max { get; set; }
        public XObject Current_06_Max { get; set; }
        /// <summary>
        /// Each value property has one matching timestamp property here, twelve for the maxima.
        /// </summary>
        public XObject ScaledValue_01_Max_Timestamp { get; set; }
        public XObject ScaledValue_02_Max_Timestamp { get; set; }
        public XObject ScaledValue_03_Max_Timestamp { get; set; }
        public XObject ScaledValue_04_Max_Timestamp { get; set; }
        public XObject ScaledValue_05_Max_Timestamp { get; set; }
        public XObject ScaledValue_06_Max_Timestamp { get; set; }
        public XObject Current_01_Max_Timestamp { get; set; }
        public XObject Current_02_Max_Timestamp { get; set; }
        public XObject Current_03_Max_Timestamp { get; set; }
        public XObject Current_04_Max_Timestamp { get; set; }
        public XObject Current_05_Max_Timestamp { get; set; }
        public XObject Current_06_Max_Timestamp { get; set; }
        /// <summary>
        /// The minimum properties mirror the maximum ones property for property, and the
        /// constructor converts them the same way.
        /// </summary>
        public XObject ScaledValue_01_Min { get; set; }
        public XObject ScaledValue_02_Min { get; set; }
        public XObject ScaledValue_03_Min { get; set; }
        public XObject ScaledValue_04_Min { get; set; }
        public XObject ScaledValue_05_Min { get; set; }
        public XObject ScaledValue_06_Min { get; set; }
        public XObject Current_01_Min { get; set; }
        public XObject Current_02_Min { get; set; }
        public XObject Current_03_Min { get; set; }
        public XObject Current_04_Min { get; set; }
        public XObject Current_05_Min { get; set; }
        public XObject Current_06_Min { get; set; }
        public XObject ScaledValue_01_Min_Timestamp { get; set; }
        public XObject ScaledValue_02_Min_Timestamp { get; set; }
        public XObject ScaledValue_03_Min_Timestamp { get; set; }
        public XObject ScaledValue_04_Min_Timestamp { get; set; }
        public XObject ScaledValue_05_Min_Timestamp { get; set; }
        public XObject ScaledValue_06_Min_Timestamp { get; set; }
        public XObject Current_01_Min_Timestamp { get; set; }
        public XObject Current_02_Min_Timestamp { get; set; }
        public XObject Current_03_Min_Timestamp { get; set; }
        public XObject Current_04_Min_Timestamp { get; set; }
        public XObject Current_05_Min_Timestamp { get; set; }
        public XObject Current_06_Min_Timestamp { get; set; }
        #endregion

        /// <summary>
        /// The base Watchable constructor runs before this body, so any setup it does is already
        /// done when SetConv reads these properties.
        /// </summary>
        public MeasIOAO1WatchPeak()
        {
            // Scaled values get ConvAnalogScaled and currents get ConvAnalogRaw. The same split
            // holds for the maxima here and the minima below.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, ScaledValue_01_Max, ScaledValue_02_Max,
                ScaledValue_03_Max, ScaledValue_04_Max, ScaledValue_05_Max, ScaledValue_06_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, Current_01_Max, Current_02_Max, Current_03_Max,
                Current_04_Max, Current_05_Max, Current_06_Max);
            // All 24 timestamp properties, for maxima and minima and for both scaled values and
            // currents, share ConvTimespanForPeak rather than the value conversions.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ScaledValue_01_Max_Timestamp,
                ScaledValue_02_Max_Timestamp, ScaledValue_03_Max_Timestamp, ScaledValue_04_Max_Timestamp,
                ScaledValue_05_Max_Timestamp, ScaledValue_06_Max_Timestamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Current_01_Max_Timestamp, Current_02_Max_Timestamp,
                Current_03_Max_Timestamp, Current_04_Max_Timestamp, Current_05_Max_Timestamp, Current_06_Max_Timestamp);
            // Repeats the maximum pattern for the minima: ConvAnalogScaled for scaled values, then
            // ConvAnalogRaw for currents, then ConvTimespanForPeak for each timestamp group.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, ScaledValue_01_Min, ScaledValue_02_Min,
                ScaledValue_03_Min, ScaledValue_04_Min, ScaledValue_05_Min, ScaledValue_06_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, Current_01_Min, Current_02_Min, Current_03_Min,
                Current_04_Min, Current_05_Min, Current_06_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ScaledValue_01_Min_Timestamp,
                ScaledValue_02_Min_Timestamp, ScaledValue_03_Min_Timestamp, ScaledValue_04_Min_Timestamp,
                ScaledValue_05_Min_Timestamp, ScaledValue_06_Min_Timestamp);
            // This is the last of eight calls. Together they cover every property exactly once:
            // four value groups and four timestamp groups of six.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Current_01_Min_Timestamp, Current_02_Min_Timestamp,
                Current_03_Min_Timestamp, Current_04_Min_Timestamp, Current_05_Min_Timestamp, Current_06_Min_Timestamp);
        }
    }
}
