using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Provides level converter
    /// Saving value : I(x) = L(y) * T(z), where x = [0, 65535], y = [0,999], z = 10
    ///                y = L(x) / T(z)
    /// </summary>
    public class ProviderUshortLevel : IParseProviderRange
    {
        /// <summary>
        /// Minimum amount, show in string as minimum property
        /// </summary>
        public ushort Minimum { get; set; }
        /// <summary>
        /// Maximum amount, show in string as maximum property
        /// </summary>
        public ushort Maximum { get; set; }
        /// <summary>
        /// Unit amount for saving and editting
        /// </summary>
        public float LevelUnit { get; set; }
        /// <summary>
        /// Display format
        /// </summary>
        public string DisplayFormat { get; set; }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="min">minimum amount displayed</param>
        /// <param name="max">maximum amount, displayed, the true maximum is 65535</param>
        /// <param name="level">Unit level - specifies count per unit</param>
        /// <param name="format">Display format</param>
        public ProviderUshortLevel(ushort min, ushort max, float level, string format)
        {
            Minimum = min;
            Maximum = max;
            LevelUnit = level;
            DisplayFormat = format;
        }

        /// <summary>
        /// Parsing a string value to provide data.
        /// </summary>
        /// <param name="value">string value</param>
        /// <returns>data value</returns>
        public object ParseHandler(object value)
        {
            float result;
            // Anything that does not parse as a float, null included, is treated as 0 and then
            // clamped up to Minimum.
            if (!float.TryParse(string.Format("{0}", value), out result))
                result = 0;
            // Display units are turned into register counts. With LevelUnit 0.1, "12.5" becomes
            // 125.
            result = result / this.LevelUnit;
            // The limits are applied in register counts, not display units. The ushort cast then
            // truncates, so 125.9 becomes 125.
            if (result < this.Minimum) result = this.Minimum;
            if (result > this.Maximum) result = this.Maximum;
            return (ushort)result;
        }
        /// <summary>
        /// Format data source value to a string display format
        /// </summary>
        /// <param name="value">data source</param>
        /// <returns>string value</returns>
        public object FormatHandler(object value)
        {
            ushort iValue;
            // A non-ushort value shows as blank.
            if (value is DBNull) return DBNull.Value;
            else if (value is ushort) iValue = (ushort)value;
            else return string.Empty;

            // The register count is multiplied back into display units. With LevelUnit 0.1, 125
            // shows as 12.5 under DisplayFormat.
            return (iValue * this.LevelUnit).ToString(this.DisplayFormat);
        }
        /// <summary>
        /// Maximum displayed value
        /// </summary>
        /// <returns>string value</returns>
        public string GetMaxValue()
        {
            // The limits are always shown; no limit counts as "unbounded" here.
            return this.FormatHandler(this.Maximum).ToString();
        }
        /// <summary>
        /// Minimum displayed value
        /// </summary>
        /// <returns>string value</returns>
        public string GetMinValue()
        {
            return this.FormatHandler(this.Minimum).ToString();
        }
        /// <summary>
        /// Not used function
        /// </summary>
        /// <returns></returns>
        public string GetDefault()
        {
            return null;
        }
    }
}
