/*
 * Does the same job as the six-channel peak view, but for twelve channels, and derives from
 * Watchable<StuffMeasIOAI2Peak>. It declares ninety-six XObject properties in the same eight
 * groups: scaled-value and current maxima and minima, plus a timestamp for each. The constructor
 * first runs eight SetConv calls for channels 01 to 06, then repeats the identical sequence for
 * channels 07 to 12. Each call still passes one conversion constant and exactly six properties.
 * Scaled values get ConvAnalogScaled, currents get ConvAnalogRaw, and timestamps get
 * ConvTimespanForPeak.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Each of the eight groups runs from suffix 01 to 12, but no SetConv call in the constructor
    /// covers a whole group. Every group is split into a 01 to 06 half and a 07 to 12 half, and
    /// each half is handed over in its own call.
    /// </summary>
    public class MeasIOAI2WatchPeak : Watchable<StuffMeasIOAI2Peak>
    {
        // Watchables for Scaled Value Max
        public XObject ScaledValue_01_Max { get; set; }
        public XObject ScaledValue_02_Max { get; set; }
        public XObject ScaledValue_03_Max { get; set; }
        public XObject ScaledValue_04_Max { get; set; }
        public XObject ScaledValue_05_Max { get; set; }
        public XObject ScaledValue_06_Max { get; set; }
        /// <summary>
        /// ScaledValue_07_Max through ScaledValue_12_Max are not in the first ConvAnalogScaled
        /// call. They receive their conversion only in the second batch of calls.
        /// </summary>
        public XObject ScaledValue_07_Max { get; set; }
        public XObject ScaledValue_08_Max { get; set; }
        public XObject ScaledValue_09_Max { get; set; }
        public XObject ScaledValue_10_Max { get; set; }
        public XObject ScaledValue_11_Max { get; set; }
        public XObject ScaledValue_12_Max { get; set; }
        // Watchables for Current Max
        public XObject Current_01_Max { get; set; }
        public XObject Current_02_Max { get; set; }
        public XObject Current_03_Max { get; set; }
        public XObject Current_04_Max { get; set; }
        public XObject Current_05_Max { get; set; }
        public XObject Current_06_Max { get; set; }
        /// <summary>
        /// Current_07_Max through Current_12_Max get ConvAnalogRaw in the second batch, separately
        /// from channels 01 to 06.
        /// </summary>
        public XObject Current_07_Max { get; set; }
        public XObject Current_08_Max { get; set; }
        public XObject Current_09_Max { get; set; }
        public XObject Current_10_Max { get; set; }
        public XObject Current_11_Max { get; set; }
        public XObject Current_12_Max { get; set; }
        // Watchables for Scaled Value Max Timestamp
        public XObject ScaledValue_01_Max_Timestamp { get; set; }
        public XObject ScaledValue_02_Max_Timestamp { get; set; }
        public XObject ScaledValue_03_Max_Timestamp { get; set; }
        public XObject ScaledValue_04_Max_Timestamp { get; set; }
        public XObject ScaledValue_05_Max_Timestamp { get; set; }
        public XObject ScaledValue_06_Max_Timestamp { get; set; }
        /// <summary>
        /// These six maximum timestamps for the scaled values are converted in the second batch
        /// with ConvTimespanForPeak.
        /// </summary>
        public XObject ScaledValue_07_Max_Timestamp { get; set; }
        public XObject ScaledValue_08_Max_Timestamp { get; set; }
        public XObject ScaledValue_09_Max_Timestamp { get; set; }
        public XObject ScaledValue_10_Max_Timestamp { get; set; }
        public XObject ScaledValue_11_Max_Timestamp { get; set; }
        public XObject ScaledValue_12_Max_Timestamp { get; set; }
        // Watchables for Current Max Timestamp
        public XObject Current_01_Max_Timestamp { get; set; }
        public XObject Current_02_Max_Timestamp { get; set; }
        public XObject Current_03_Max_Timestamp { get; set; }
        public XObject Current_04_Max_Timestamp { get; set; }
        public XObject Current_05_Max_Timestamp { get; set; }
        public XObject Current_06_Max_Timestamp { get; set; }
        /// <summary>
        /// These six current maximum timestamps also take ConvTimespanForPeak in the second batch.
        /// </summary>
        public XObject Current_07_Max_Timestamp { get; set; }
        public XObject Current_08_Max_Timestamp { get; set; }
        public XObject Current_09_Max_Timestamp { get; set; }
        public XObject Current_10_Max_Timestamp { get; set; }
        public XObject Current_11_Max_Timestamp { get; set; }
        public XObject Current_12_Max_Timestamp { get; set; }
        // Watchables for Scaled Value Min
        public XObject ScaledValue_01_Min { get; set; }
        public XObject ScaledValue_02_Min { get; set; }
        public XObject ScaledValue_03_Min { get; set; }
        public XObject ScaledValue_04_Min { get; set; }
        public XObject ScaledValue_05_Min { get; set; }
        public XObject ScaledValue_06_Min { get; set; }
        /// <summary>
        /// ScaledValue_07_Min through ScaledValue_12_Min are paired with ConvAnalogScaled only in
        /// the second batch.
        /// </summary>
        public XObject ScaledValue_07_Min { get; set; }
        public XObject ScaledValue_08_Min { get; set; }
        public XObject ScaledValue_09_Min { get; set; }
        public XObject ScaledValue_10_Min { get; set; }
        public XObject ScaledValue_11_Min { get; set; }
        public XObject ScaledValue_12_Min { get; set; }
        // Watchables for Current Min
        public XObject Current_01_Min { get; set; }
        public XObject Current_02_Min { get; set; }
        public XObject Current_03_Min { get; set; }
        public XObject Current_04_Min { get; set; }
        public XObject Current_05_Min { get; set; }
        public XObject Current_06_Min { get; set; }
        /// <summary>
        /// Current_07_Min through Current_12_Min are paired with ConvAnalogRaw only in the second
        /// batch.
        /// </summary>
        public XObject Current_07_Min { get; set; }
        public XObject Current_08_Min { get; set; }
        public XObject Current_09_Min { get; set; }
        public XObject Current_10_Min { get; set; }
        public XObject Current_11_Min { get; set; }
        public XObject Current_12_Min { get; set; }
        // Watchables for Scaled Value Min Timestamp
        public XObject ScaledValue_01_Min_Timestamp { get; set; }
        public XObject ScaledValue_02_Min_Timestamp { get; set; }
        public XObject ScaledValue_03_Min_Timestamp { get; set; }
        public XObject ScaledValue_04_Min_Timestamp { get; set; }
        public XObject ScaledValue_05_Min_Timestamp { get; set; }
        public XObject ScaledValue_06_Min_Timestamp { get; set; }
        /// <summary>
        /// These scaled-value minimum timestamps take ConvTimespanForPeak in the second batch.
        /// </summary>
        public XObject ScaledValue_07_Min_Timestamp { get; set; }
        public XObject ScaledValue_08_Min_Timestamp { get; set; }
        public XObject ScaledValue_09_Min_Timestamp { get; set; }
        public XObject ScaledValue_10_Min_Timestamp { get; set; }
        public XObject ScaledValue_11_Min_Timestamp { get; set; }
        public XObject ScaledValue_12_Min_Timestamp { get; set; }
        // Watchables for Current Min Timestamp
        public XObject Current_01_Min_Timestamp { get; set; }
        public XObject Current_02_Min_Timestamp { get; set; }
        public XObject Current_03_Min_Timestamp { get; set; }
        public XObject Current_04_Min_Timestamp { get; set; }
        public XObject Current_05_Min_Timestamp { get; set; }
        public XObject Current_06_Min_Timestamp { get; set; }
        /// <summary>
        /// These current minimum timestamps are handed over in the last call of the constructor.
        /// </summary>
        public XObject Current_07_Min_Timestamp { get; set; }
        public XObject Current_08_Min_Timestamp { get; set; }
        public XObject Current_09_Min_Timestamp { get; set; }
        public XObject Current_10_Min_Timestamp { get; set; }
        public XObject Current_11_Min_Timestamp { get; set; }
        public XObject Current_12_Min_Timestamp { get; set; }

        /// <summary>
        /// The base Watchable constructor runs first, so the properties hold whatever it assigned
        /// when they reach SetConv. Sixteen calls of six properties each cover all 96 properties
        /// exactly once. A property left out of every call gets no conversion from this
        /// constructor.
        /// </summary>
        public MeasIOAI2WatchPeak()
        {
            // The first eight calls cover only channels 01 to 06, in the same order as the
            // six-channel view: scaled maxima, raw maxima, both maximum timestamp groups, then the
            // same four for the minima.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, 
                this.ScaledValue_01_Max, this.ScaledValue_02_Max, this.ScaledValue_03_Max, this.ScaledValue_04_Max, this.ScaledValue_05_Max, this.ScaledValue_06_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, 
                this.Current_01_Max, this.Current_02_Max, this.Current_03_Max, this.Current_04_Max, this.Current_05_Max, this.Current_06_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, 
                this.ScaledValue_01_Max_Timestamp, this.ScaledValue_02_Max_Timestamp, this.ScaledValue_03_Max_Timestamp, this.ScaledValue_04_Max_Timestamp, this.ScaledValue_05_Max_Timestamp, this.ScaledValue_06_Max_Timestamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, 
                this.Current_01_Max_Timestamp, this.Current_02_Max_Timestamp, this.Current_03_Max_Timestamp, this.Current_04_Max_Timestamp, this.Current_05_Max_Timestamp, this.Current_06_Max_Timestamp);
            // The minima follow the maxima in the same order within this first batch.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled,
                this.ScaledValue_01_Min, this.ScaledValue_02_Min, this.ScaledValue_03_Min, this.ScaledValue_04_Min, this.ScaledValue_05_Min, this.ScaledValue_06_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw,
                this.Current_01_Min, this.Current_02_Min, this.Current_03_Min, this.Current_04_Min, this.Current_05_Min, this.Current_06_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,
                this.ScaledValue_01_Min_Timestamp, this.ScaledValue_02_Min_Timestamp, this.ScaledValue_03_Min_Timestamp, this.ScaledValue_04_Min_Timestamp, this.ScaledValue_05_Min_Timestamp, this.ScaledValue_06_Min_Timestamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,
                this.Current_01_Min_Timestamp, this.Current_02_Min_Timestamp, this.Current_03_Min_Timestamp, this.Current_04_Min_Timestamp, this.Current_05_Min_Timestamp, this.Current_06_Min_Timestamp);

                        // The second batch starts here and repeats the eight constants of the
                        // first batch in the same order, but passes channels 07 to 12. Adding a
                        // channel or changing a group's conversion means updating the matching
                        // call in both batches.
                        _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, 
                this.ScaledValue_07_Max, this.ScaledValue_08_Max, this.ScaledValue_09_Max, this.ScaledValue_10_Max, this.ScaledValue_11_Max, this.ScaledValue_12_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, 
                this.Current_07_Max, this.Current_08_Max, this.Current_09_Max, this.Current_10_Max, this.Current_11_Max, this.Current_12_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, 
                this.ScaledValue_07_Max_Timestamp, this.ScaledValue_08_Max_Timestamp, this.ScaledValue_09_Max_Timestamp, this.ScaledValue_10_Max_Timestamp, this.ScaledValue_11_Max_Timestamp, this.ScaledValue_12_Max_Timestamp);
            // Current maximum timestamps for channels 07 to 12 use the same constant as channels
            // 01 to 06.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, 
                this.Current_07_Max_Timestamp, this.Current_08_Max_Timestamp, this.Current_09_Max_Timestamp, this.Current_10_Max_Timestamp, this.Current_11_Max_Timestamp, this.Current_12_Max_Timestamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled,
                this.ScaledValue_07_Min, this.ScaledValue_08_Min, this.ScaledValue_09_Min, this.ScaledValue_10_Min, this.ScaledValue_11_Min, this.ScaledValue_12_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw,
                this.Current_07_Min, this.Current_08_Min, this.Current_09_Min, this.Current_10_Min, this.Current_11_Min, this.Current_12_Min);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,
                this.ScaledValue_07_Min_Timestamp, this.ScaledValue_08_Min_Timestamp, this.ScaledValue_09_Min_Timestamp, this.ScaledValue_10_Min_Timestamp, this.ScaledValue_11_Min_Timestamp, this.ScaledValue_12_Min_Timestamp);
            // This call completes the current minimum timestamps; with it, every group has
            // received both of its halves.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak,
                this.Current_07_Min_Timestamp, this.Current_08_Min_Timestamp, this.Current_09_Min_Timestamp, this.Current_10_Min_Timestamp, this.Current_11_Min_Timestamp, this.Current_12_Min_Timestamp);
        }
    }
}
