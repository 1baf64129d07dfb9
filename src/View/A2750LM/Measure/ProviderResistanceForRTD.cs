/*
 * Formats resistance readings for display: a float is rounded to DecimalPlaces and printed with
 * exactly that many decimals, or as Open once the rounded value reaches MAX_TEMP; parsing returns
 * the input unchanged.
 */
using System;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2750LM.Measure
{
    public class ProviderResistanceForRTD : IParseProvider
    {
        public ushort DecimalPlaces { get; set; }
        readonly float MAX_TEMP = 100000;

        public ProviderResistanceForRTD(ushort decimalPlaces)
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
            // With DecimalPlaces 1, 23.46f gives "23.5"; any non-float input other than DBNull
            // prints as zero.
            return string.Format("{0}", result >= MAX_TEMP ? "Open" : "" + result.ToString("F" + DecimalPlaces.ToString()));
        }

        #endregion
    }
}
