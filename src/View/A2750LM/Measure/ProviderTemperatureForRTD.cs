/*
 * Formats RTD temperature readings for display: a float is rounded to DecimalPlaces and printed
 * with exactly that many decimals, or as a dash once the rounded value reaches MAX_TEMP; parsing
 * returns the input unchanged.
 */
using System;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2750LM.Measure
{
    public class ProviderTemperatureForRTD : IParseProvider
    {
        public ushort DecimalPlaces { get; set; }
        readonly float MAX_TEMP = 100000;

        public ProviderTemperatureForRTD(ushort decimalPlaces)
        {
            DecimalPlaces = decimalPlaces;
        }

        #region IParseProvider implementions

        public object ParseHandler(object value)
        {
            return value;
        }

        public object FormatHandler(object value)
        {
            if (value is System.DBNull) return System.DBNull.Value;

            float result;

            if (value is float)
                result = (float)value;
            else
                result = 0f;


            result = (float)Math.Round(result, DecimalPlaces);
            // Rounding comes first, so with one decimal 99999.96f rounds up to 100000 and shows
            // the dash instead of a number.
            return string.Format("{0}", result >= MAX_TEMP ? "—" : "" + result.ToString("F" + DecimalPlaces.ToString()));
        }

        #endregion
    }
}
