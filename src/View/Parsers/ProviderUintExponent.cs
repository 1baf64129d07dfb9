using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Condition provider to parsing, format and fit to range string value
    /// </summary>
    public class ProviderUintExponent : IParseProviderFull
    {
        /// <summary>
        /// Minimum value
        /// </summary>
        public uint Minimum { get; set; }
        /// <summary>
        /// Maximumm value
        /// </summary>
        public uint Maximum { get; set; }
        /// <summary>
        /// Exponent
        /// </summary>
        public uint Exponent { get; set; }
        /// <summary>
        /// Default value
        /// </summary>
        public uint? Default { get; set; }

        /// <summary>
        /// Construction with exponent parameter only
        /// </summary>
        /// <param name="exponent"></param>
        public ProviderUintExponent(uint exponent) : 
            this(0, uint.MaxValue, exponent, null)
        { 
        }
        /// <summary>
        /// Construction with minimum, maximum and exponent parameter
        /// </summary>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="exponent"></param>
        public ProviderUintExponent(uint minimum, uint maximum, uint exponent) :
            this(minimum, maximum, exponent, null)
        { 
        }
        /// <summary>
        /// Construction with all parameters
        /// </summary>
        /// <param name="minimum">Minimum value</param>
        /// <param name="maximum">Maximum value</param>
        /// <param name="exponent">Exponent</param>
        /// <param name="default">default value</param>
        public ProviderUintExponent(uint minimum, uint maximum, uint exponent, uint? @default)
        {
            Minimum = minimum;
            Maximum = maximum;
            Exponent = exponent;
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
                // If GetPower is ten to the Exponent, an Exponent of 3 turns "1.5" into 1500.
                int iPower = _ExtensionsParsers.GetPower((int)this.Exponent);
                decimal iValue = oInit * iPower;

                // The value is clamped as a decimal before the uint cast, so out-of-range text
                // yields a limit value.
                return (uint)_ExtensionsParsers.FitToRangeAlter(this.Minimum, iValue, this.Maximum);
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
            uint iValue;
            // DBNull passes through, while any other non-uint value is shown as Default, or as
            // zero.
            if (value is DBNull) 
                return DBNull.Value;
            else if(!(value is uint))
                iValue = Default.GetValueOrDefault();
            else
                iValue = (uint)value;
            
            int iPower = _ExtensionsParsers.GetPower((int)this.Exponent);
            Double dRealValue = ((Double)iValue) / iPower;
            // The number of decimal places equals Exponent. With Exponent 3, 1500 shows "1.500".
            return dRealValue.ToString(string.Concat("F", this.Exponent));
        }

        /// <summary>
        /// FitToRange method
        /// </summary>
        /// <param name="value">data from modbus</param>
        /// <returns>data used to display</returns>
        public object FitToRangeHandler(object value)
        {
            uint iValue;
            // A non-uint value is clamped from zero, not from Default, unlike in the other
            // providers.
            if (!(value is uint))
                iValue = 0;
            else
                iValue = (uint)value;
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
            // A Maximum of uint.MaxValue means no upper limit, so no maximum text is shown.
            if (this.Maximum == uint.MaxValue)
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
            // The minimum is hidden only when the full uint range is in use.
            if (this.Maximum == uint.MaxValue && this.Minimum == uint.MinValue)
                return null;
            else
                return FormatHandler(this.Minimum).ToString();
        }
    }
}
