/*
 * Exposes twelve numbered channels of ScaledValue and Current readings as XObject properties, each
 * with a Max and a Min entry and a timestamp for each, and passes every one of them to
 * _MethodsMeas.SetConv together with a constant from _ConstantsMeas when an instance is built. The
 * class derives from Watchable over StuffMeasIOAO2Peak, a type from the Modbus namespace imported
 * here. This class adds only the property set and the constructor that pairs each property with a
 * conversion constant. The constructor works through the 96 properties in sixteen calls of six,
 * covering channels 01–06 before 07–12 and Max before Min within each half.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;

// ReSharper disable once CheckNamespace
namespace LanvoNix.View.A2500.Measure.Peak {
	/// <summary>
	/// Names follow the pattern Kind_NN_Max or Kind_NN_Min, with an optional _Timestamp suffix.
	/// Adding a channel here means adding all eight matching properties and listing each of them in
	/// a SetConv call in the constructor. The constructor is the only place in this class where a
	/// conversion constant is paired with a property.
	/// </summary>
	public class MeasIOAO2WatchPeak : Watchable<StuffMeasIOAO2Peak> {
		/// <summary>
		/// The ScaledValue Max entries for channels 01–12 are paired with ConvAnalogScaled: 01–06
		/// in the first constructor block and 07–12 in the third.
		/// </summary>
		public XObject ScaledValue_01_Max { get; set; }
		public XObject ScaledValue_02_Max { get; set; }
		public XObject ScaledValue_03_Max { get; set; }
		public XObject ScaledValue_04_Max { get; set; }
		public XObject ScaledValue_05_Max { get; set; }
		public XObject ScaledValue_06_Max { get; set; }
		public XObject ScaledValue_07_Max { get; set; }
		public XObject ScaledValue_08_Max { get; set; }
		public XObject ScaledValue_09_Max { get; set; }
		public XObject ScaledValue_10_Max { get; set; }
		public XObject ScaledValue_11_Max { get; set; }
		public XObject ScaledValue_12_Max { get; set; }
		/// <summary>
		/// The Current Max entries are paired with ConvAnalogRaw rather than ConvAnalogScaled, so
		/// the two kinds for the same channel number get different conversion constants.
		/// </summary>
		public XObject Current_01_Max { get; set; }
		public XObject Current_02_Max { get; set; }
		public XObject Current_03_Max { get; set; }
		public XObject Current_04_Max { get; set; }
		public XObject Current_05_Max { get; set; }
		public XObject Current_06_Max { get; set; }
		public XObject Current_07_Max { get; set; }
		public XObject Current_08_Max { get; set; }
		public XObject Current_09_Max { get; set; }
		public XObject Current_10_Max { get; set; }
		public XObject Current_11_Max { get; set; }
		public XObject Current_12_Max { get; set; }
		/// <summary>
		/// All Max timestamps, for both ScaledValue and Current, share the single constant
		/// ConvTimespanForPeak, whatever the kind of the value they belong to.
		/// </summary>
		public XObject ScaledValue_01_Max_Timestamp { get; set; }
		public XObject ScaledValue_02_Max_Timestamp { get; set; }
		public XObject ScaledValue_03_Max_Timestamp { get; set; }
		public XObject ScaledValue_04_Max_Timestamp { get; set; }
		public XObject ScaledValue_05_Max_Timestamp { get; set; }
		public XObject ScaledValue_06_Max_Timestamp { get; set; }
		public XObject ScaledValue_07_Max_Timestamp { get; set; }
		public XObject ScaledValue_08_Max_Timestamp { get; set; }
		public XObject ScaledValue_09_Max_Timestamp { get; set; }
		public XObject ScaledValue_10_Max_Timestamp { get; set; }
		public XObject ScaledValue_11_Max_Timestamp { get; set; }
		public XObject ScaledValue_12_Max_Timestamp { get; set; }
		/// <summary>
		/// The Current Max timestamps are listed separately from the ScaledValue ones in the
		/// constructor, but they receive the same ConvTimespanForPeak constant.
		/// </summary>
		public XObject Current_01_Max_Timestamp { get; set; }
		public XObject Current_02_Max_Timestamp { get; set; }
		public XObject Current_03_Max_Timestamp { get; set; }
		public XObject Current_04_Max_Timestamp { get; set; }
		public XObject Current_05_Max_Timestamp { get; set; }
		public XObject Current_06_Max_Timestamp { get; set; }
		public XObject Current_07_Max_Timestamp { get; set; }
		public XObject Current_08_Max_Timestamp { get; set; }
		public XObject Current_09_Max_Timestamp { get; set; }
		public XObject Current_10_Max_Timestamp { get; set; }
		public XObject Current_11_Max_Timestamp { get; set; }
		public XObject Current_12_Max_Timestamp { get; set; }
		/// <summary>
		/// The Min entries mirror the Max entries one for one: ScaledValue Min takes
		/// ConvAnalogScaled and Current Min takes ConvAnalogRaw.
		/// </summary>
		public XObject ScaledValue_01_Min { get; set; }
		public XObject ScaledValue_02_Min { get; set; }
		public XObject ScaledValue_03_Min { get; set; }
		public XObject ScaledValue_04_Min { get; set; }
		public XObject ScaledValue_05_Min { get; set; }
		public XObject ScaledValue_06_Min { get; set; }
		public XObject ScaledValue_07_Min { get; set; }
		public XObject ScaledValue_08_Min { get; set; }
		public XObject ScaledValue_09_Min { get; set; }
		public XObject ScaledValue_10_Min { get; set; }
		public XObject ScaledValue_11_Min { get; set; }
		public XObject ScaledValue_12_Min { get; set; }
		public XObject Current_01_Min { get; set; }
		public XObject Current_02_Min { get; set; }
		public XObject Current_03_Min { get; set; }
		public XObject Current_04_Min { get; set; }
		public XObject Current_05_Min { get; set; }
		public XObject Current_06_Min { get; set; }
		public XObject Current_07_Min { get; set; }
		public XObject Current_08_Min { get; set; }
		public XObject Current_09_Min { get; set; }
		public XObject Current_10_Min { get; set; }
		public XObject Current_11_Min { get; set; }
		public XObject Current_12_Min { get; set; }
		/// <summary>
		/// The Min timestamps for both kinds take ConvTimespanForPeak, exactly like the Max
		/// timestamps.
		/// </summary>
		public XObject ScaledValue_01_Min_Timestamp { get; set; }
		public XObject ScaledValue_02_Min_Timestamp { get; set; }
		public XObject ScaledValue_03_Min_Timestamp { get; set; }
		public XObject ScaledValue_04_Min_Timestamp { get; set; }
		public XObject ScaledValue_05_Min_Timestamp { get; set; }
		public XObject ScaledValue_06_Min_Timestamp { get; set; }
		public XObject ScaledValue_07_Min_Timestamp { get; set; }
		public XObject ScaledValue_08_Min_Timestamp { get; set; }
		public XObject ScaledValue_09_Min_Timestamp { get; set; }
		public XObject ScaledValue_10_Min_Timestamp { get; set; }
		public XObject ScaledValue_11_Min_Timestamp { get; set; }
		public XObject ScaledValue_12_Min_Timestamp { get; set; }
		public XObject Current_01_Min_Timestamp { get; set; }
		public XObject Current_02_Min_Timestamp { get; set; }
		public XObject Current_03_Min_Timestamp { get; set; }
		public XObject Current_04_Min_Timestamp { get; set; }
		public XObject Current_05_Min_Timestamp { get; set; }
		public XObject Current_06_Min_Timestamp { get; set; }
		public XObject Current_07_Min_Timestamp { get; set; }
		public XObject Current_08_Min_Timestamp { get; set; }
		public XObject Current_09_Min_Timestamp { get; set; }
		public XObject Current_10_Min_Timestamp { get; set; }
		public XObject Current_11_Min_Timestamp { get; set; }
		public XObject Current_12_Min_Timestamp { get; set; }

		/// <summary>
		/// The body reads each property after the Watchable base constructor has finished, so
		/// SetConv receives whatever values the properties hold at that moment. The calls do not
		/// depend on one another's results, so their order only groups the channels for reading.
		/// </summary>
		public MeasIOAO2WatchPeak() {
			// This is the channels 01–06 Max block. Scaled values take ConvAnalogScaled, the
			// matching Current values take ConvAnalogRaw, and both timestamp sets take
			// ConvTimespanForPeak. A property left out of these lists gets no conversion from this
			// constructor.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, ScaledValue_01_Max, ScaledValue_02_Max, ScaledValue_03_Max, ScaledValue_04_Max, ScaledValue_05_Max, ScaledValue_06_Max);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, Current_01_Max, Current_02_Max, Current_03_Max, Current_04_Max, Current_05_Max, Current_06_Max);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ScaledValue_01_Max_Timestamp, ScaledValue_02_Max_Timestamp, ScaledValue_03_Max_Timestamp, ScaledValue_04_Max_Timestamp, ScaledValue_05_Max_Timestamp, ScaledValue_06_Max_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Current_01_Max_Timestamp, Current_02_Max_Timestamp, Current_03_Max_Timestamp, Current_04_Max_Timestamp, Current_05_Max_Timestamp, Current_06_Max_Timestamp);

			// The same four constants are applied to the Min entries of channels 01–06, in the
			// same kind order as the Max block above.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, ScaledValue_01_Min, ScaledValue_02_Min, ScaledValue_03_Min, ScaledValue_04_Min, ScaledValue_05_Min, ScaledValue_06_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, Current_01_Min, Current_02_Min, Current_03_Min, Current_04_Min, Current_05_Min, Current_06_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ScaledValue_01_Min_Timestamp, ScaledValue_02_Min_Timestamp, ScaledValue_03_Min_Timestamp, ScaledValue_04_Min_Timestamp, ScaledValue_05_Min_Timestamp, ScaledValue_06_Min_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Current_01_Min_Timestamp, Current_02_Min_Timestamp, Current_03_Min_Timestamp, Current_04_Min_Timestamp, Current_05_Min_Timestamp, Current_06_Min_Timestamp);

			// Channels 07–12 repeat the pattern in a second pair of blocks. Across all sixteen
			// calls each property appears exactly once; for example, ScaledValue_09_Max is listed
			// only here and ScaledValue_09_Min only in the block below.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, ScaledValue_07_Max, ScaledValue_08_Max, ScaledValue_09_Max, ScaledValue_10_Max, ScaledValue_11_Max, ScaledValue_12_Max);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, Current_07_Max, Current_08_Max, Current_09_Max, Current_10_Max, Current_11_Max, Current_12_Max);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ScaledValue_07_Max_Timestamp, ScaledValue_08_Max_Timestamp, ScaledValue_09_Max_Timestamp, ScaledValue_10_Max_Timestamp, ScaledValue_11_Max_Timestamp, ScaledValue_12_Max_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Current_07_Max_Timestamp, Current_08_Max_Timestamp, Current_09_Max_Timestamp, Current_10_Max_Timestamp, Current_11_Max_Timestamp, Current_12_Max_Timestamp);

			// This is the last block: the Min entries and Min timestamps for channels 07–12, which
			// completes the 96 properties.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogScaled, ScaledValue_07_Min, ScaledValue_08_Min, ScaledValue_09_Min, ScaledValue_10_Min, ScaledValue_11_Min, ScaledValue_12_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvAnalogRaw, Current_07_Min, Current_08_Min, Current_09_Min, Current_10_Min, Current_11_Min, Current_12_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, ScaledValue_07_Min_Timestamp, ScaledValue_08_Min_Timestamp, ScaledValue_09_Min_Timestamp, ScaledValue_10_Min_Timestamp, ScaledValue_11_Min_Timestamp, ScaledValue_12_Min_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Current_07_Min_Timestamp, Current_08_Min_Timestamp, Current_09_Min_Timestamp, Current_10_Min_Timestamp, Current_11_Min_Timestamp, Current_12_Min_Timestamp);
		}
	}
}
