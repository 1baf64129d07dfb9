using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// ProviderUint is an provider that applied to ushort, uint type
    /// </summary>
    public class ProviderUint : IParseProviderFull, IParseAnnotation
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
        /// Default value
        /// </summary>
        public uint? Default { get; set; }
        /// <summary>
        /// Annotation info
        /// </summary>
        public string Annotation { get; set; }

        /// <summary>
        /// Default constructor with full uint range
        /// </summary>
        public ProviderUint()
            : this(uint.MinValue, uint.MaxValue, null)
        {
        }

        /// <summary>
        /// Another constructor with minimum and maximum specified
        /// </summary>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        public ProviderUint(uint minimum, uint maximum) :
            this(minimum, maximum, null)
        { 
        }
        /// <summary>
        /// Contructor with mmimum, maximum and default values
        /// </summary>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="default"></param>
        public ProviderUint(uint minimum, uint maximum, uint? @default)
        {
            Minimum = minimum;
            Maximum = maximum;
            Default = @default;
        }

        /// <summary>
        /// Parsing to data
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <returns>data</returns>
        public object ParseHandler(object value)
        {
            uint iValue;
            decimal oInit;
            string sValue;

            // Integer text is clamped to Minimum..Maximum.
            if ((sValue = value as string) != null && uint.TryParse(sValue, out iValue))
            {
                return _ExtensionsParsers.FitToRange(this.Minimum, iValue, this.Maximum);
            }
            else if ((sValue = value as string) != null && decimal.TryParse(sValue, out oInit))
            {
                return (uint)_ExtensionsParsers.FitToRangeAlter(this.Minimum, oInit, this.Maximum);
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
            else if (!(value is uint))
                iValue = Default.GetValueOrDefault();
            else
                iValue = (uint)value;
            
            return string.Format("{0}", iValue);
        }

        /// <summary>
        /// FitToRange method
        /// </summary>
        /// <param name="value">data from modbus</param>
        /// <returns>data used to display</returns>
        public object FitToRangeHandler(object value)
        {
            uint iValue;
            // A non-uint value is replaced by Default, or zero when there is none, before it is
            // clamped.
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
            // The minimum is hidden only when the full uint range is in use.
            if (this.Maximum == uint.MaxValue && this.Minimum == uint.MinValue)
                return null;
            else
                return FormatHandler(this.Minimum).ToString();
        }
    }    
}
