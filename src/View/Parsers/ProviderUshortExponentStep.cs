using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Converts a scaled ushort register value, adding optional rounding of typed input to a
    /// multiple of Step.
    /// </summary>
    public class ProviderUshortExponentStep : IParseProviderParameters, IParseProviderFull, IParseAnnotation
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
        /// Null or zero turns off step rounding in both ParseHandler and GetParameters.
        /// </summary>
        public ushort? Step { get; set; }

        /// <summary>
        /// Construction with exponent parameter only
        /// </summary>
        /// <param name="exponent"></param>
        public ProviderUshortExponentStep(ushort exponent) :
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
        public ProviderUshortExponentStep(ushort minimum, ushort maximum, ushort exponent,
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
                // If GetPower is ten to the Exponent, an Exponent of 1 turns "2.5" into 25 before
                // any clamping.
                int iPower = _ExtensionsParsers.GetPower(this.Exponent);
                decimal iValue = oInit * iPower;

                // The value is clamped both before and after step rounding, so rounding cannot push
                // it past Maximum. With Maximum 65535 and Step 10, a clamped 65535 rounds to 65540
                // and is then clamped back to 65535.
                iValue = _ExtensionsParsers.FitToRangeAlter(this.Minimum, iValue, this.Maximum);
                if (Step != null && Step > 0)
                {
                    // do a round for step
                    var rounded = Math.Round(iValue / (decimal)Step) * (decimal)Step;
                    rounded = _ExtensionsParsers.FitToRangeAlter(this.Minimum, rounded, this.Maximum);
                    // Math.Round on a decimal uses banker's rounding, so with Step 10, 25 rounds
                    // to 20 and 35 rounds to 40.
                    return (ushort)rounded;
                }
                return (ushort)iValue;
            }
            // Input that is not a numeric string yields DBNull rather than an exception.
            return DBNull.Value;
        }

        /// <summary>
        /// Formatting method
        /// </summary>
        /// <param name="value">data from modbus</param>
        /// <returns>data used to display</returns>
        public object FormatHandler(object value)
        {
            // DBNull passes through, while any other non-ushort value is shown as Default, or as
            // zero when Default is null.
            ushort iValue;
            if (value is DBNull)
                return DBNull.Value;
            else if (!(value is ushort))
                iValue = Default.GetValueOrDefault();
            else
                iValue = (ushort)value;

            // Division is done in double so fractional digits survive. If GetPower is ten to the
            // Exponent, 25 with Exponent 1 and DecimalPlaces 1 shows "2.5".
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
        /// dont supply default value for this implementation.
        /// </summary>
        /// <returns>always return null</returns>
        public string GetDefault()
        {
            return null;
        }

        /// <summary>
        /// don't supply maximum value for this implementation
        /// </summary>
        /// <returns>always return null</returns>
        public string GetMaxValue()
        {
            return null;
        }

        /// <summary>
        /// don't supply minimum value for this implementation
        /// </summary>
        /// <returns>always return null</returns>
        public string GetMinValue()
        {
            return null;
        }

        /// <summary>
        /// Get Parameter minimum, maximum and default if any
        /// </summary>
        /// <returns></returns>
        public IEnumerable<KeyValuePair<string, string>> GetParameters()
        {
            // Limits, step and default are all scaled and formatted through FormatHandler, so they
            // appear in the same units the user types.
            yield return new KeyValuePair<string, string>("Minimum", this.FormatHandler(this.Minimum).ToString());
            yield return new KeyValuePair<string, string>("Maximum", this.FormatHandler(this.Maximum).ToString());
            if (Step != null && Step > 0)
                yield return new KeyValuePair<string, string>("Step", this.FormatHandler(this.Step).ToString());
            if (this.Default != null)
                yield return new KeyValuePair<string, string>("Default", this.FormatHandler(this.Default).ToString());
        }
    }
}
