/*
 * Exposes eight numbered channels of Temperature and Resistance as XObject properties, each with a
 * Max and a Min entry and a timestamp for each, plus TempUnitMain and TempUnitSub. When an
 * instance is built, each of these is handed to _MethodsMeas.SetConv with a constant from
 * _ConstantsMeas. The class derives from Watchable over StuffMeasIORTD2Peak from the imported
 * Modbus namespace. The constructor handles channels 01–04 first and then 05–08, each time Max
 * before Min, and finishes with both unit properties in one call.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;

// ReSharper disable once CheckNamespace
namespace LanvoNix.View.A2500.Measure.Peak {
	/// <summary>
	/// The layout matches MeasIORTD1WatchPeak, with channels 05–08 and TempUnitSub added. Any new
	/// channel needs its eight properties declared here and listed in the constructor.
	/// </summary>
	public class MeasIORTD2WatchPeak : Watchable<StuffMeasIORTD2Peak> {
		/// <summary>
		/// The Temperature Max entries take ConvDigit1: channels 01–04 in the first constructor
		/// block and 05–08 in the third.
		/// </summary>
		public XObject Temperature_01_Max { get; set; }
		public XObject Temperature_02_Max { get; set; }
		public XObject Temperature_03_Max { get; set; }
		public XObject Temperature_04_Max { get; set; }
		public XObject Temperature_05_Max { get; set; }
		public XObject Temperature_06_Max { get; set; }
		public XObject Temperature_07_Max { get; set; }
		public XObject Temperature_08_Max { get; set; }
		/// <summary>
		/// The Resistance entries take ConvDigit1 as well, so Temperature and Resistance share one
		/// constant for both Max and Min values.
		/// </summary>
		public XObject Resistance_01_Max { get; set; }
		public XObject Resistance_02_Max { get; set; }
		public XObject Resistance_03_Max { get; set; }
		public XObject Resistance_04_Max { get; set; }
		public XObject Resistance_05_Max { get; set; }
		public XObject Resistance_06_Max { get; set; }
		public XObject Resistance_07_Max { get; set; }
		public XObject Resistance_08_Max { get; set; }
		/// <summary>
		/// Every timestamp, Max or Min, for either kind and any of the eight channels, takes
		/// ConvTimespanForPeak.
		/// </summary>
		public XObject Temperature_01_Max_Timestamp { get; set; }
		public XObject Temperature_02_Max_Timestamp { get; set; }
		public XObject Temperature_03_Max_Timestamp { get; set; }
		public XObject Temperature_04_Max_Timestamp { get; set; }
		public XObject Temperature_05_Max_Timestamp { get; set; }
		public XObject Temperature_06_Max_Timestamp { get; set; }
		public XObject Temperature_07_Max_Timestamp { get; set; }
		public XObject Temperature_08_Max_Timestamp { get; set; }
		public XObject Resistance_01_Max_Timestamp { get; set; }
		public XObject Resistance_02_Max_Timestamp { get; set; }
		public XObject Resistance_03_Max_Timestamp { get; set; }
		public XObject Resistance_04_Max_Timestamp { get; set; }
		public XObject Resistance_05_Max_Timestamp { get; set; }
		public XObject Resistance_06_Max_Timestamp { get; set; }
		public XObject Resistance_07_Max_Timestamp { get; set; }
		public XObject Resistance_08_Max_Timestamp { get; set; }
		/// <summary>
		/// The Min entries mirror the Max entries one for one and receive the same constants as
		/// their Max counterparts.
		/// </summary>
		public XObject Temperature_01_Min { get; set; }
		public XObject Temperature_02_Min { get; set; }
		public XObject Temperature_03_Min { get; set; }
		public XObject Temperature_04_Min { get; set; }
		public XObject Temperature_05_Min { get; set; }
		public XObject Temperature_06_Min { get; set; }
		public XObject Temperature_07_Min { get; set; }
		public XObject Temperature_08_Min { get; set; }
		public XObject Resistance_01_Min { get; set; }
		public XObject Resistance_02_Min { get; set; }
		public XObject Resistance_03_Min { get; set; }
		public XObject Resistance_04_Min { get; set; }
		public XObject Resistance_05_Min { get; set; }
		public XObject Resistance_06_Min { get; set; }
		public XObject Resistance_07_Min { get; set; }
		public XObject Resistance_08_Min { get; set; }
		public XObject Temperature_01_Min_Timestamp { get; set; }
		public XObject Temperature_02_Min_Timestamp { get; set; }
		public XObject Temperature_03_Min_Timestamp { get; set; }
		public XObject Temperature_04_Min_Timestamp { get; set; }
		public XObject Temperature_05_Min_Timestamp { get; set; }
		public XObject Temperature_06_Min_Timestamp { get; set; }
		public XObject Temperature_07_Min_Timestamp { get; set; }
		public XObject Temperature_08_Min_Timestamp { get; set; }
		public XObject Resistance_01_Min_Timestamp { get; set; }
		public XObject Resistance_02_Min_Timestamp { get; set; }
		public XObject Resistance_03_Min_Timestamp { get; set; }
		public XObject Resistance_04_Min_Timestamp { get; set; }
		public XObject Resistance_05_Min_Timestamp { get; set; }
		public XObject Resistance_06_Min_Timestamp { get; set; }
		public XObject Resistance_07_Min_Timestamp { get; set; }
		public XObject Resistance_08_Min_Timestamp { get; set; }
		/// <summary>
		/// TempUnitMain and TempUnitSub are the only properties here outside the numbered grid.
		/// Both are paired with ConvRtdTempUnit in a single call.
		/// </summary>
		public XObject TempUnitMain { get; set; }
		public XObject TempUnitSub { get; set; }

		/// <summary>
		/// The body runs after the Watchable base constructor, so SetConv sees the properties as
		/// they stand at that point. Sixteen calls of four plus one call of two list each of the 66
		/// properties exactly once.
		/// </summary>
		public MeasIORTD2WatchPeak() {
			// This is the channels 01–04 Max block: values take ConvDigit1 and timestamps take
			// ConvTimespanForPeak.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Temperature_01_Max, Temperature_02_Max, Temperature_03_Max, Temperature_04_Max);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Resistance_01_Max, Resistance_02_Max, Resistance_03_Max, Resistance_04_Max);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Temperature_01_Max_Timestamp, Temperature_02_Max_Timestamp, Temperature_03_Max_Timestamp, Temperature_04_Max_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Resistance_01_Max_Timestamp, Resistance_02_Max_Timestamp, Resistance_03_Max_Timestamp, Resistance_04_Max_Timestamp);

			// The Min entries of channels 01–04 receive the same pairing as the Max block above.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Temperature_01_Min, Temperature_02_Min, Temperature_03_Min, Temperature_04_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Resistance_01_Min, Resistance_02_Min, Resistance_03_Min, Resistance_04_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Temperature_01_Min_Timestamp, Temperature_02_Min_Timestamp, Temperature_03_Min_Timestamp, Temperature_04_Min_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Resistance_01_Min_Timestamp, Resistance_02_Min_Timestamp, Resistance_03_Min_Timestamp, Resistance_04_Min_Timestamp);

			// Channels 05–08 repeat the four-call pattern. For example, Temperature_06_Max is
			// listed here and Temperature_06_Min only in the next block.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Temperature_05_Max, Temperature_06_Max, Temperature_07_Max, Temperature_08_Max);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Resistance_05_Max, Resistance_06_Max, Resistance_07_Max, Resistance_08_Max);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Temperature_05_Max_Timestamp, Temperature_06_Max_Timestamp, Temperature_07_Max_Timestamp, Temperature_08_Max_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Resistance_05_Max_Timestamp, Resistance_06_Max_Timestamp, Resistance_07_Max_Timestamp, Resistance_08_Max_Timestamp);

			// The Min entries of channels 05–08 complete the grid of 64 channel properties.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Temperature_05_Min, Temperature_06_Min, Temperature_07_Min, Temperature_08_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Resistance_05_Min, Resistance_06_Min, Resistance_07_Min, Resistance_08_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Temperature_05_Min_Timestamp, Temperature_06_Min_Timestamp, Temperature_07_Min_Timestamp, Temperature_08_Min_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Resistance_05_Min_Timestamp, Resistance_06_Min_Timestamp, Resistance_07_Min_Timestamp, Resistance_08_Min_Timestamp);

			// Both unit properties share one call with ConvRtdTempUnit, unlike
			// MeasIORTD1WatchPeak, which passes only TempUnitMain.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvRtdTempUnit, TempUnitMain, TempUnitSub);
		}
	}
}
