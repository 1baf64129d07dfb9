using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Range control acceptors for alter range control as throw range exception 
    /// but return another value
    /// </summary>
    public class ProviderUIntExpoAlter : IParseProviderFull, IParseAnnotation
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
        /// Number of decimal places
        /// </summary>
        public uint DecimalPlaces { get; set; }
        /// <summary>
        /// Default value
        /// </summary>
        public uint? Default { get; set; }
        /// <summary>
        /// Annotation info
        /// </summary>
        public string Annotation { get; set; }

        /// <summary>
        /// Construction with exponent parameter only
        /// </summary>
        /// <param name="exponent"></param>
        public ProviderUIntExpoAlter(uint exponent) :
            this(0, uint.MaxValue, exponent, exponent, null)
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
        public ProviderUIntExpoAlter(uint minimum, uint maximum, uint exponent, uint decimalPlaces, uint? @default)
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
            decimal oInit, iValue;
            string sValue;
            if ((sValue = value as string) != null && decimal.TryParse(sValue, out oInit))
            {
                // The typed text is scaled by GetPower of Exponent. If GetPower returns ten to
                // that power, an Exponent of 2 turns "12.34" into 1234.
                int iPower = _ExtensionsParsers.GetPower((int)this.Exponent);
                iValue = oInit * iPower;

                // FitToRangeAlter brings the scaled decimal into Minimum..Maximum before the uint
                // cast, so an out-of-range entry yields a limit value instead of throwing.
                return (uint)_ExtensionsParsers.FitToRangeAlter(this.Minimum, iValue, this.Maximum);
            }
            // Text that is not a string or not a number yields DBNull rather than an exception.
            return DBNull.Value;
        }

        /// <summary>
        /// Formatting method
        /// </summary>
        /// <param name="value">data from modbus</param>
        /// <returns>data used to display</returns>
        public object FormatHandler(object value)
        {
            // DBNull passes through, while any other non-uint value is shown as Default, or as
            // zero when Default is null.
            uint iValue;
            if (value is DBNull)
                return DBNull.Value;
            else if (!(value is uint))
                iValue = Default.GetValueOrDefault();
            else
                iValue = (uint)value;

            // Division is done in double so fractional digits survive. If GetPower is ten to the
            // Exponent, 1234 with Exponent 2 and DecimalPlaces 2 shows "12.34".
            int iPower = _ExtensionsParsers.GetPower((int)this.Exponent);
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
            // A non-uint value is replaced by Default, or zero when there is none, before it is
            // clamped.
            uint iValue;
            if (!(value is uint))
                iValue = Default.GetValueOrDefault();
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
            // The minimum is hidden only when the full uint range is in use; once either limit is
            // set, it is shown.
            if (this.Maximum == uint.MaxValue && this.Minimum == uint.MinValue)
                return null;
            else
                return FormatHandler(this.Minimum).ToString();
        }
    }
}
