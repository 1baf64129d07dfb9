/*
 * Declares forty-eight XObject properties for six numbered channels and gives each one a
 * conversion in the constructor. Each channel has a maximum and a minimum for both a scaled value
 * and a current, plus a timestamp for each of those four peaks. The class derives from
 * Watchable<StuffMeasIOAI1Peak>, whose constructor runs before this one's body. The constructor
 * sorts the properties into eight groups by kind and passes each group of six to
 * _MethodsMeas.SetConv with one conversion constant. Scaled values get ConvAnalogScaled, currents
 * get ConvAnalogRaw, and every timestamp gets ConvTimespanForPeak.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Every one of the eight property groups uses the suffixes 01 to 06, and the constructor
    /// passes each group to SetConv in that same ascending order. A property added to a group gets
    /// no conversion unless it is also added to that group's SetConv call.
    /// </summary>
    public class MeasIOAI1WatchPeak : Watchable<StuffMeasIOAI1Peak>
    {
        // Watchables for Scaled Value Max
        public XObject ScaledValue_01_Max { get; set; }
        public XObject ScaledValue_02_Max { get; set; }
        public XObject ScaledValue_03_Max { get; set; }
        public XObject ScaledValue_04_Max { get; set; }
        public XObject ScaledValue_05_Max { get; set; }
        public XObject ScaledValue_06_Max { get; set; }
        // Watchables for Current Max
        public XObject Current_01_Max { get; set; }
        /// <summary>
        /// The current maxima go to SetConv with ConvAnalogRaw, not the scaled conversion, so they
        /// are converted differently from the ScaledValue maxima above.
        /// </summary>
        public XObject Current_02_Max { get; set; }
        public XObject Current_03_Max { get; set; }
        public XObject Current_04_Max { get; set; }
        public XObject Current_05_Max { get; set; }
        public XObject Current_06_Max { get; set; }
        // Watchables for Scaled Value Max Timestamp
        public XObject ScaledValue_01_Max_Timestamp { get; set; }
        /// <summary>
        /// The timestamp groups for the maxima and the minima, of both scaled values and currents,
        /// all share ConvTimespanForPeak.
        /// </summary>
        public XObject ScaledValue_02_Max_Timestamp { get; set; }
        public XObject ScaledValue_03_Max_Timestamp { get; set; }
        public XObject ScaledValue_04_Max_Timestamp { get; set; }
        public XObject ScaledValue_05_Max_Timestamp { get; set; }
        public XObject ScaledValue_06_Max_Timestamp { get; set; }
        // Watchables for Current Max Timestamp
        public XObject Current_01_Max_Timestamp { get; set; }
        public XObject Current_02_Max_Timestamp { get; set; }
        public XObject Current_03_Max_Timestamp { get; set; }
        public XObject Current_04_Max_Timestamp { get; set; }
        public XObject Current_05_Max_Timestamp { get; set; }
        public XObject Current_06_Max_Timestamp { get; set; }
        // Watchables for Scaled Value Min
        public XObject ScaledValue_01_Min { get; set; }
        public XObject ScaledValue_02_Min { get; set; }
        public XObject ScaledValue_03_Min { get; set; }
        public XObject ScaledValue_04_Min { get; set; }
        public XObject ScaledValue_05_Min { get; set; }
        public XObject ScaledValue_06_Min { get; set; }
        // Watchables for Current Min
        public XObject Current_01_Min { get; set; }
        public XObject Current_02_Min { get; set; }
        public XObject Current_03_Min { get; set; }
        public XObject Current_04_Min { get; set; }
        public XObject Current_05_Min { get; set; }
        public XObject Current_06_Min { get; set; }
        // Watchables for Scaled Value Min Timestamp
        public XObject ScaledValue_01_Min_Timestamp { get; set; }
        public XObject ScaledValue_02_Min_Timestamp { get; set; }
        public XObject ScaledValue_03_Min_Timestamp { get; set; }
        public XObject ScaledValue_04_Min_Timestamp { get; set; }
        public XObject ScaledValue_05_Min_Timestamp { get; set; }
        public XObject ScaledValue_06_Min_Timestamp { get; set; }
        // Watchables for Current Min Timestamp
        public XObject Current_01_Min_Timestamp { get; set; }
        public XObject Current_02_Min_Timestamp { get; set; }
        public XObject Current_03_Min_Timestamp { get; set; }
        public XObject Current_04_Min_Timestamp { get; set; }
        public XObject Current_05_Min_Timestamp { get; set; }
        public XObject Current_06_Min_Timestamp { get; set; }

        /// <summary>
        /// The base Watchable constructor has already finished when this body starts, so SetConv
        /// receives whatever values the properties hold at that moment. Eight calls of six
        /// properties each cover all 48 properties exactly once.
        /// </summary>
        public MeasIOAI1WatchPeak()
        {
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, 
                this.ScaledValue_01_Max, this.ScaledValue_02_Max, this.ScaledValue_03_Max, this.ScaledValue_04_Max, this.ScaledValue_05_Max, this.ScaledValue_06_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, 
                this.Current_01_Max, this.Current_02_Max, this.Current_03_Max, this.Current_04_Max, this.Current_05_Max, this.Current_06_Max);
            // Both timestamp groups of the maxima use the same constant, so two back-to-back calls
            // differ only in which properties they pass.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, 
                this.ScaledValue_01_Max_Timestamp, this.ScaledValue_02_Max_Timestamp, this.ScaledValue_03_Max_Timestamp, this.ScaledValue_04_Max_Timestamp, this.ScaledValue_05_Max_Timestamp, this.ScaledValue_06_Max_Timestamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, 
                this.Current_01_Max_Timestamp, this.Current_02_Max_Timestamp, this.Current_03_Max_Timestamp, this.Current_04_Max_Timestamp, this.Current_05_Max_Timestamp, this.Current_06_Max_Timestamp);
            // The minima repeat the order used for the maxima: scaled values, raw currents, then
            // the two timestamp groups.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled,
                this.ScaledValue_01_Min, this.ScaledValue_02_Min, this.ScaledValue_03_Min, this.ScaledValue_04_Min, this.ScaledValue_05_Min, this.ScaledValue_06_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw,
                this.Current_01_Min, this.Current_02_Min, this.Current_03_Min, this.Current_04_Min, this.Current_05_Min, this.Current_06_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,
                this.ScaledValue_01_Min_Timestamp, this.ScaledValue_02_Min_Timestamp, this.ScaledValue_03_Min_Timestamp, this.ScaledValue_04_Min_Timestamp, this.ScaledValue_05_Min_Timestamp, this.ScaledValue_06_Min_Timestamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,
                this.Current_01_Min_Timestamp, this.Current_02_Min_Timestamp, this.Current_03_Min_Timestamp, this.Current_04_Min_Timestamp, this.Current_05_Min_Timestamp, this.Current_06_Min_Timestamp);
        }
    }
}
