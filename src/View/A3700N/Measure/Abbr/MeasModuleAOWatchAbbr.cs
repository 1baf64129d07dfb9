/*
 * Holds the six scaled output values that the card's label cells bind to, as a watch over the
 * analog-output measurement data.
 */
using LanvoNix.Modbus.A3700N.Measure.Abbr;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
	public class MeasModuleAOWatchAbbr : Watchable<StuffMeasAbbrAO>
	{
		public XObject UserScaledValue1 { get; set; }
		public XObject UserScaledValue2 { get; set; }
		public XObject UserScaledValue3 { get; set; }
		public XObject UserScaledValue4 { get; set; }

		public XObject UserScaledValue5 { get; set; }
		public XObject UserScaledValue6 { get; set; }

		/// <summary>
		/// All six values get the same common unit converter from _ConstantsMeas, so every cell is
		/// formatted the same way.
		/// </summary>
		public MeasModuleAOWatchAbbr()
		{
			// COMMOM
			var convCommon = _ConstantsMeas.ConvStdUnitCommon;
			UserScaledValue1.Converter = convCommon;
			UserScaledValue2.Converter = convCommon;
			UserScaledValue3.Converter = convCommon;
			UserScaledValue4.Converter = convCommon;
			UserScaledValue5.Converter = convCommon;
			UserScaledValue6.Converter = convCommon;
		}
	}
}
