/*
 * Exposes four numbered channels of Temperature and Resistance as XObject properties, each with a
 * Max and a Min entry and a timestamp for each, plus one TempUnitMain property. When an instance
 * is built, each of these is passed to _MethodsMeas.SetConv with a constant from _ConstantsMeas.
 * The class derives from Watchable over StuffMeasIORTD1Peak from the imported Modbus namespace.
 * The constructor sends the channel properties in groups of four, one conversion constant per
 * call.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;

// ReSharper disable once CheckNamespace
namespace LanvoNix.View.A2500.Measure.Peak {
	public class MeasIORTD1WatchPeak : Watchable<StuffMeasIORTD1Peak> {
		public XObject Temperature_01_Max { get; set; }
		public XObject Temperature_02_Max { get; set; }
		public XObject Temperature_03_Max { get; set; }
		public XObject Temperature_04_Max { get; set; }
		public XObject Resistance_01_Max { get; set; }
		public XObject Resistance_02_Max { get; set; }
		public XObject Resistance_03_Max { get; set; }
		public XObject Resistance_04_Max { get; set; }
		public XObject Temperature_01_Max_Timestamp { get; set; }
		public XObject Temperature_02_Max_Timestamp { get; set; }
		public XObject Temperature_03_Max_Timestamp { get; set; }
		public XObject Temperature_04_Max_Timestamp { get; set; }
		public XObject Resistance_01_Max_Timestamp { get; set; }
		public XObject Resistance_02_Max_Timestamp { get; set; }
		public XObject Resistance_03_Max_Timestamp { get; set; }
		public XObject Resistance_04_Max_Timestamp { get; set; }
		public XObject Temperature_01_Min { get; set; }
		public XObject Temperature_02_Min { get; set; }
		public XObject Temperature_03_Min { get; set; }
		public XObject Temperature_04_Min { get; set; }
		public XObject Resistance_01_Min { get; set; }
		public XObject Resistance_02_Min { get; set; }
		public XObject Resistance_03_Min { get; set; }
		public XObject Resistance_04_Min { get; set; }
		public XObject Temperature_01_Min_Timestamp { get; set; }
		public XObject Temperature_02_Min_Timestamp { get; set; }
		public XObject Temperature_03_Min_Timestamp { get; set; }
		public XObject Temperature_04_Min_Timestamp { get; set; }
		public XObject Resistance_01_Min_Timestamp { get; set; }
		public XObject Resistance_02_Min_Timestamp { get; set; }
		public XObject Resistance_03_Min_Timestamp { get; set; }
		public XObject Resistance_04_Min_Timestamp { get; set; }
		/// <summary>
		/// TempUnitMain sits outside the numbered channel grid. Its conversion is set on its own in
		/// the last constructor call.
		/// </summary>
		public XObject TempUnitMain { get; set; }

		/// <summary>
		/// Temperature and Resistance values both take ConvDigit1, and all sixteen timestamps take
		/// ConvTimespanForPeak. Counting the eight calls of four plus the final single call, each
		/// of the 33 properties is listed exactly once.
		/// </summary>
		public MeasIORTD1WatchPeak() {
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Temperature_01_Max, Temperature_02_Max, Temperature_03_Max, Temperature_04_Max);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Resistance_01_Max, Resistance_02_Max, Resistance_03_Max, Resistance_04_Max);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Temperature_01_Max_Timestamp, Temperature_02_Max_Timestamp, Temperature_03_Max_Timestamp, Temperature_04_Max_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Resistance_01_Max_Timestamp, Resistance_02_Max_Timestamp, Resistance_03_Max_Timestamp, Resistance_04_Max_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Temperature_01_Min, Temperature_02_Min, Temperature_03_Min, Temperature_04_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, Resistance_01_Min, Resistance_02_Min, Resistance_03_Min, Resistance_04_Min);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Temperature_01_Min_Timestamp, Temperature_02_Min_Timestamp, Temperature_03_Min_Timestamp, Temperature_04_Min_Timestamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, Resistance_01_Min_Timestamp, Resistance_02_Min_Timestamp, Resistance_03_Min_Timestamp, Resistance_04_Min_Timestamp);
			// This is the only call in this constructor that passes a single property; it pairs
			// TempUnitMain with ConvRtdTempUnit.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvRtdTempUnit, TempUnitMain);
		}
	}
}
