using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// ProviderUshort is an provider that applied to ushort, uint type
    /// </summary>
    public class ProviderUshort : IParseProviderFull, IParseAnnotation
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
        /// Default value
        /// </summary>
        public ushort? Default { get; set; }
        /// <summary>
        /// Parse mode, by default is Bypass - result of parsing will
        /// identical to input
        /// </summary>
        public ProviderParseType ParseMode { get; set; }
        /// <summary>
        /// Annotation place 
        /// </summary>
        public string Annotation { get; set; }
        /// <summary>
        /// Show boundary without checking
        /// </summary>
        public bool ShowBoundary { get; set; }

        /// <summary>
        /// Default constructor with full ushort range
        /// </summary>
        public ProviderUshort()
            : this(ushort.MinValue, ushort.MaxValue, null)
        {
        }

        /// <summary>
        /// Another constructor with minimum and maximum specified
        /// </summary>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        public ProviderUshort(ushort minimum, ushort maximum) :
            this(minimum, maximum, null)
        { 
        }
        /// <summary>
        /// Contructor with mmimum, maximum and default values
        /// </summary>
        /// <param name="minimum"></param>
        /// <param name="maximum"></param>
        /// <param name="default"></param>
        public ProviderUshort(ushort minimum, ushort maximum, ushort? @default)
        {
            Minimum = minimum;
            Maximum = maximum;
            Default = @default;
            // Bypass is the default, so input is not filtered for digits and invalid input yields
            // DBNull.
            this.ParseMode = ProviderParseType.Bypass;
            this.ShowBoundary = false;
        }

        /// <summary>
        /// Parsing to data
        /// </summary>
        /// <param name="value">value to convert</param>
        /// <returns>data</returns>
        public object ParseHandler(object value)
        {
            ushort iValue;
            decimal oInit;
            string sValue;

            // StripNonDigits is applied first. In Digits_UseDefault mode, "1 200 V" becomes "1200", and that
            // is then clamped.
            if ((sValue = value as string) != null && ushort.TryParse(StripNonDigits(sValue), out iValue))
            {
                return _ExtensionsParsers.FitToRange(this.Minimum, iValue, this.Maximum);
            }
            else if ((sValue = value as string) != null && decimal.TryParse(StripNonDigits(sValue), out oInit))
            {
                return (ushort)_ExtensionsParsers.FitToRangeAlter(this.Minimum, oInit, this.Maximum);
            }

            // In the two UseDefault modes, unparsable input yields Default, or Minimum when
            // Default is null, instead of DBNull.
            switch (this.ParseMode)
            {
                case ProviderParseType.Digits_UseDefault:
                case ProviderParseType.UseDefault:
                    return this.Default ?? this.Minimum;
            }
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
            // zero.
            if (value is DBNull)
                return DBNull.Value;
            else if (!(value is ushort))
                iValue = Default.GetValueOrDefault();
            else
                iValue = (ushort)value;
            
            return string.Format("{0}", iValue);
        }

        /// <summary>
        /// FitToRange method
        /// </summary>
        /// <param name="value">data from modbus</param>
        /// <returns>data used to display</returns>
        public object FitToRangeHandler(object value)
        {
            ushort iValue;
            // Unlike the other range handlers, DBNull is passed through here rather than replaced
            // by Default.
            if (value is DBNull)
                return DBNull.Value;
            if (!(value is ushort))
                iValue = Default.GetValueOrDefault();
            else
                iValue = (ushort)value;

            return _ExtensionsParsers.FitToRange(this.Minimum, iValue, this.Maximum);
        }

        /// <summary>
        /// Update the value of minimum and maximum
        /// </summary>
        /// <param name="minimum">minimum value</param>
        /// <param name="maximum">maximum value</param>
        /// <param name="default">default value</param>
        public void SetRange(ushort minimum, ushort maximum, ushort? @default)
        { 
            this.Minimum = minimum;
            this.Maximum = maximum;
            this.Default = @default;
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
            // ShowBoundary forces the limits to be shown even when they cover the full ushort
            // range.
            if (!this.ShowBoundary && this.Maximum == ushort.MaxValue)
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
            if (!this.ShowBoundary &&
                this.Maximum == ushort.MaxValue && this.Minimum == ushort.MinValue)
                return null;
            else
                return FormatHandler(this.Minimum).ToString();
        }

        /// <summary>
        /// Only Digits_UseDefault strips non-digits, which also removes any decimal point and minus
        /// sign. For example, "-1.5" becomes "15".
        /// </summary>
        private string StripNonDigits(string ssrc)
        {
            if (this.ParseMode == ProviderParseType.Digits_UseDefault)
                return new string(ssrc.Where(ch => char.IsDigit(ch)).ToArray());
            return ssrc;
        }
    }
}
