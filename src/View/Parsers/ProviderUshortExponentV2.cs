using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Provide a support parsing for exponent. (parsing, format, range adjust)
    /// </summary>
    public class ProviderUshortExponentV2 : IParseProviderFull, IParseAnnotation
    {
        /// <summary>
        /// Minimum value
        /// </summary>
        public ushort Minimum { get; set; }
        /// <summary>
        /// Maximumm value
        /// </summary>
        public ushort Maximum { get; set; }
        /// <summary>
        /// Exponent
        /// </summary>
        public ushort Exponent { get; set; }
        /// <summary>
        /// Number of decimal places
        /// </summary>
        public ushort DecimalPlaces { get; set; }
        /// <summary>
        /// Default value
        /// </summary>
        public ushort? Default { get; set; }
        /// <summary>
        /// Annotation info
        /// </summary>
        public string Annotation { get; set; }

        /// <summary>
        /// Construction with exponent parameter only
        /// </summary>
        /// <param name="exponent"></param>
        public ProviderUshortExponentV2(ushort exponent) :
            this(0, ushort.MaxValue, exponent, exponent, null)
        { 
        }
        /// <summary>
        /// Construction with all parameters
        /// </summary>
        /// <param name="minimum">Minimum value</param>
        /// <param name="maximum">Maximum value</param>
        /// <param name="exponent">Exponent</param>
        /// <param name="decimalPlaces">number of decimal place</param>
        /// <param name="default">default value</param>
        public ProviderUshortExponentV2(ushort minimum, ushort maximum, ushort exponent, 
            ushort decimalPlaces, ushort? @default)
        {
            Minimum = minimum;
            Maximum = maximum;
            Exponent = exponent;
            DecimalPlaces = decimalPlaces;
            Default = @default;
        }
        /// <summary>
        /// Parsing method
        /// </summary>
        /// <param name="value">value to display</param>
        /// <returns>value for modbus</returns>
        public object ParseHandler(object value)
        {
            decimal oInit;
            string sValue;
            if ((sValue = value as string) != null && decimal.TryParse(sValue, out oInit))
            {
                // If GetPower is ten to the Exponent, an Exponent of 1 turns "23.4" into 234.
                int iPower = _ExtensionsParsers.GetPower(this.Exponent);
                decimal iValue = oInit * iPower;

                // The value is clamped into Minimum..Maximum as a decimal before the ushort cast,
                // and the cast truncates any fraction left after scaling.
                return (ushort)_ExtensionsParsers.FitToRangeAlter(this.Minimum, iValue, this.Maximum);
            }

            // Non-string or non-numeric input yields DBNull.
            return DBNull.Value;
        }

        /// <summary>
        /// Formatting method
        /// </summary>
        /// <param name="value">data from modbus</param>
        /// <returns>data used to display</returns>
        public object FormatHandler(object value)
        {
            ushort iValue;
            // DBNull passes through, while any other non-ushort value is shown as Default, or as
            // zero when Default is null.
            if (value is DBNull)
                return DBNull.Value;
            else if (!(value is ushort))
                iValue = Default.GetValueOrDefault();
            else
                iValue = (ushort)value;
            
            // Unlike ProviderUshortExponent, the number of digits shown comes from DecimalPlaces,
            // not Exponent. With Exponent 2 and DecimalPlaces 1, 1234 shows "12.3".
            int iPower = _ExtensionsParsers.GetPower(this.Exponent);
            Double dRealValue = ((Double)iValue) / iPower;
            return dRealValue.ToString(string.Concat("F", this.DecimalPlaces));
        }

        /// <summary>
        /// FitToRange method
        /// </summary>
        /// <param name="value">data from modbus</param>
        /// <returns>data used to display</returns>
        public object FitToRangeHandler(object value)
        {
            ushort iValue;
            // A non-ushort value is replaced by Default, or zero when there is none, before it is
            // clamped.
            if (!(value is ushort))
                iValue = Default.GetValueOrDefault();
            else
                iValue = (ushort)value;
            return _ExtensionsParsers.FitToRange(this.Minimum, iValue, this.Maximum);
        }

        /// <summary>
        /// Get styring representation of default value
        /// </summary>
        /// <returns>default value string</returns>
        public string GetDefault()
        {
            if (this.Default == null)
                return null;
            else
                return FormatHandler(this.Default.Value).ToString();
        }

        /// <summary>
        /// Get string representaion of maximum value
        /// </summary>
        /// <returns>maximum value string</returns>
        public string GetMaxValue()
        {
            // A Maximum of ushort.MaxValue means no upper limit, so no maximum text is shown.
            if (this.Maximum == ushort.MaxValue)
                return null;
            else
                return FormatHandler(this.Maximum).ToString();
        }

        /// <summary>
        /// Get string representaion of minimum value
        /// </summary>
        /// <returns>minimum value string</returns>
        public string GetMinValue()
        {
            // The minimum is hidden only when the full ushort range is in use.
            if (this.Maximum == ushort.MaxValue && this.Minimum == ushort.MinValue)
                return null;
            else
                return FormatHandler(this.Minimum).ToString();
        }
    }
}
