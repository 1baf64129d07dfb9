/*
 * Formats a TempUnit into a bracketed unit label, prefixed by Header when it is set; parsing
 * returns the value unchanged.
 */
using LanvoNix.Modbus.A2300;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Measured
{
	public class ProviderTempUnit : IParseProvider
	{
		public string Header
		{
			get;
			set;
		}

		public object ParseHandler(object value)
		{
			return value;
		}

		public object FormatHandler(object value)
		{
			TempUnit? tempUnit = value as TempUnit?;
			string text;
			// A null or non-TempUnit value becomes default(TempUnit), which lands in the Celsius
			// branch unless that default is Fahrenheit.
			switch (tempUnit.GetValueOrDefault())
			{
			case TempUnit.Fahrenheit:
				text = "[°F]";
				break;
			default:
				text = "[°C]";
				break;
			}
            string text2 = text;
            // A Header of "Temp" gives "Temp [°F]".
            return string.IsNullOrWhiteSpace(Header) ? text2 : string.Format("{0} {1}", Header, text2);
		}
	}
}
