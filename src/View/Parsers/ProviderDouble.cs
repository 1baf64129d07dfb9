/*
 * Parses and formats doubles rounded to DecimalPlaces, clamping parsed input to the range.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderDouble : IParseProvider
    {
        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public ushort DecimalPlaces { get; set; }

        public ProviderDouble(ushort decimalPlaces)
        {
            // With no bounds given, the whole double range is allowed.
            this.Minimum = double.MinValue;
            this.Maximum = double.MaxValue;
            this.DecimalPlaces = decimalPlaces;
        }

        public ProviderDouble(double minimum, double maximum, ushort decimalPlaces = 1)
        {
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.DecimalPlaces = decimalPlaces;
        }

        public object ParseHandler(object value)
        {
            if (value is string)
            {
                var valueStr = (string)value;
                double valueTmp;
                if (double.TryParse(valueStr, out valueTmp))
                    return _ExtensionsParsers.FitToRange(this.Minimum, Math.Round(valueTmp, this.DecimalPlaces), this.Maximum);
            }
            return System.DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull) return DBNull.Value;
            // Any value other than a double or DBNull shows as zero, e.g. "0.0" at one place.
            double valueDouble = value is double ? (double)value : 0;
            valueDouble = Math.Round(valueDouble, this.DecimalPlaces);
            return valueDouble.ToString("F" + this.DecimalPlaces);
        }
    }
}
