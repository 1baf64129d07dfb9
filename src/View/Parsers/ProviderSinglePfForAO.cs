/*
 * Handles power-factor values. Text with an optional "Lag" or "Lead" label is parsed into a float
 * bounded by Minimum and Maximum, and "Lead" makes the number negative. FormatHandler rounds to
 * DecimalPlaces and shows a rounded magnitude of exactly 1 without a label or sign. It labels
 * values in [0, 1) as Lag and values in (-1, 0) as Lead, both shown by their absolute value.
 * Anything outside that range is printed as a plain signed number. The same bounds are applied by
 * FitToRangeHandler.
 */
using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Обработчик значений для коэффициента мощности.
    /// </summary>
    public class ProviderSinglePfForAO : IParseProviderFull
    {
        /// <summary>
        /// Приставка для положительных значений.
        /// </summary>
        private readonly string _suffix1 = "Lag";

        /// <summary>
        /// Приставка для отрицательных значений.
        /// </summary>
        private readonly string _suffix2 = "Lead";

        /// <summary>
        /// Минимальное значение.
        /// </summary>
        public float Minimum { get; set; }

        /// <summary>
        /// Максимальное значение.
        /// </summary>
        public float Maximum { get; set; }

        /// <summary>
        /// Количество знаков после запятой.
        /// </summary>
        public ushort DecimalPlaces { get; set; }

        /// <summary>
        /// Конструктор.
        /// </summary>
        /// <param name="minimum">Минимальное значение.</param>
        /// <param name="maximum">Максмиальное значение.</param>
        /// <param name="decimalPlaces">Количество знаков после запятой.</param>
        public ProviderSinglePfForAO(float minimum, float maximum, ushort decimalPlaces = 1)
        {
            Minimum = minimum;
            Maximum = maximum;
            DecimalPlaces = decimalPlaces;
        }

        public object ParseHandler(object value)
        {
            switch (value)
            {
                case string str:
                {
                    // The unlabelled number is tried first, so "-0.8" keeps its sign. A label is
                    // stripped only when that parse fails.
                    if(float.TryParse(str.Trim(), out float v))
                    {
                        return _ExtensionsParsers.FitToRange(Minimum, v, Maximum);
                    }
                    else if (float.TryParse(str.Replace(this._suffix1, "").Trim(), out v))
                    {
                        // "Lag" values are positive, so the label is only removed.
                        return _ExtensionsParsers.FitToRange(Minimum, v, Maximum);
                    }
                    else if (float.TryParse(str.Replace(this._suffix2, "").Trim(), out v))
                    {
                        // Lead maps to a negative value. For example, "Lead 0.8" becomes -0.8
                        // before the bounds are applied.
                        return _ExtensionsParsers.FitToRange(Minimum, -v, Maximum);
                    }
                    else if (double.TryParse(str.Trim(), out double v2))
                    {
                        // The three forms are repeated with double parsing, and the bounded result
                        // is cast back to float.
                        return ((float)_ExtensionsParsers.FitToRange<double>(Minimum, v2, Maximum));
                    }
                    else if (double.TryParse(str.Replace(this._suffix1, "").Trim(), out v2))
                    {
                        return ((float)_ExtensionsParsers.FitToRange<double>(Minimum, v2, Maximum));
                    }
                    else if (double.TryParse(str.Replace(this._suffix2, "").Trim(), out v2))
                    {
                        return ((float)_ExtensionsParsers.FitToRange<double>(Minimum, -v2, Maximum));
                    }
                    
                    break;
                }
            }

            // Non-string input, and text that matches none of the six attempts, gives DBNull.
            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            if (value is DBNull)
            {
                return DBNull.Value;
            }

            if (!(value is float v))
            {
                v = 0;
            }

            // нужно обрезать.
            float rounded = (float)Math.Round(v, DecimalPlaces);
            // The ±1 test uses the rounded value, but the Lag and Lead tests use the unrounded v.
            // With DecimalPlaces 1, an input of 0.96 rounds to 1.0 and shows as "1.0" with no
            // label. An input of -1 also shows as "1.0".
            float abs = Math.Abs(rounded);

            // Приставка в зависимости от положения.
            if (abs == 1.0f)
                return abs.ToString("F" + this.DecimalPlaces.ToString()) ?? "";
            else if (v >= 0 && v < 1)
                return $"{this._suffix1} {abs.ToString("F" + this.DecimalPlaces.ToString())}";
            else if (v < 0 && v > -1)
                return $"{this._suffix2} {abs.ToString("F" + this.DecimalPlaces.ToString())}";
            else
                return v.ToString("F" + this.DecimalPlaces.ToString());
        }

        public object FitToRangeHandler(object value)
        {
            if (!(value is float v))
            {
                v = 0;
            }
            // A non-float value is treated as 0 before the bounds are applied.
            return _ExtensionsParsers.FitToRange(Minimum, v, Maximum);
        }

        /// <summary>
        /// The bounds are kept only for clamping and are not reported as text.
        /// </summary>
        public string GetMaxValue() => null;
        public string GetMinValue() => null;

        public string GetDefault() => null;
    }
}
