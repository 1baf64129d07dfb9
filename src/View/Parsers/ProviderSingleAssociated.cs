using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Базовый класс для ассоциированных приборов типа Single.
    /// </summary>
    public class ProviderSingleAssociated : IParseProvider, IParseAssociated
    {
        /// <summary>
        /// Функция для форматирования значения в строку.
        /// </summary>
        private Func<float, string> _formatter = null;

        /// <summary>
        /// Метка для форматирования в округлениях тысячи.
        /// </summary>
        private string _suffix = string.Empty;

        /// <summary>
        /// Делитель для приведения округлений тысячи.
        /// </summary>
        private double _modifier = 1;

        /// <summary>
        /// Коэфициент приведения величины например для В используется -3, для мВ 0, кВ 3 и `
        /// </summary>
        public int Factor { get; set; } = 0;

        /// <summary>
        /// Количество отображаемых знаков после запятой.
        /// </summary>
        public int DecimalPlaces { get; set; } = 3;

        /// <summary>
        /// Признак дполнительного округления до тысяч с учетом коэффициента.
        /// </summary>
        public bool UseMilli { get; set; } = false;

        /// <summary>
        /// Связь количества знаков после запятой со значением.
        /// </summary>
        public bool LinkDecimalPlaces { get; set; } = false;

        /// <summary>
        /// Еденицы измерения.
        /// </summary>
        public string Unit { get; set; } = string.Empty;

        /// <summary>
        /// Тип отображения метки округлений и единицы измерения.
        /// </summary>
        public ProviderDisplayType DisplayType { get; set; } = ProviderDisplayType.Digits_Prefix;

        /// <summary>
        /// Конструктор по-умолчанию.
        /// </summary>
        public ProviderSingleAssociated()
            : this(0)
        { }

        /// <summary>
        /// Конструктор с установкой коэффициента.
        /// </summary>
        /// <param name="factor">Коэффициент приведения величины.</param>
        public ProviderSingleAssociated(int factor) => Factor = factor;

        /// <summary>
        /// Парсинг значения.
        /// </summary>
        /// <param name="value">Значение для парсинга.</param>
        /// <returns>Распарсенное значение.</returns>
        public object ParseHandler(object value) => value;

        /// <summary>
        /// Форматирование.
        /// </summary>
        /// <param name="value">Значение в виде вещественного одинарной точности для отображения.</param>
        /// <returns>Отформатированное значение в строковом представлении.</returns>
        public object FormatHandler(object value)
        {
            // DBNull passes through unchanged so an empty grid cell stays empty instead of showing
            // a formatted zero.
            if (value is DBNull)
            {
                return DBNull.Value;
            }

            // Any non-float input, including a boxed double or null, is formatted as 0.
            float val = (value as float?) ?? 0f;

            // Если установлен фиксированный форматировщик строк, то используем его.
            if (_formatter != null)
            {
                // A formatter fixed by SetFormat takes precedence, so every row of the batch
                // shares one prefix and one decimal count.
                return _formatter(val);
            }

            // Вычисляем параметры превращения цифр в тысячи.
            _ExtensionsParsers.MakeMetricPrefix(val, Factor, UseMilli, out _modifier, out _suffix);

            // The prefix is chosen from this value alone, so neighbouring cells can end up with
            // different prefixes when SetFormat has not been called.
            return Format(val, (float)_modifier, _suffix);
        }

        /// <summary>
        /// Подготовка форматирования массива данных.
        /// </summary>
        /// <param name="values">Значения для определения параметров отображения.</param>
        public void SetFormat(params object[] values)
        {
            // Any failure while preparing falls back to per-value formatting instead of throwing
            // into the grid.
            try
            {
                // Only boxed floats count; values of other types are ignored when choosing the
                // shared scale.
                List<float> lst = values.OfType<float>().ToList();
                if (lst.Any())
                {
                    // The largest magnitude sets the scale, so negative readings are mirrored
                    // before Max.
                    float maxValue = lst.Max(f => f < 0 ? -f : f);
                    // At 1e12 and above the scientific-notation formatter is used instead of a
                    // metric prefix.
                    if (maxValue >= 1e+12f)
                    {
                        this._formatter = this.Format;
                    }
                    else
                    {
                        _ExtensionsParsers.MakeMetricPrefix(maxValue, Factor, UseMilli, out _modifier, out _suffix);

                        // Decimals shrink as the scaled maximum grows; for example with
                        // DecimalPlaces 3 and a scaled maximum of 250, Floor(Log10(250)) is 2,
                        // which leaves 1 decimal for every row.
                        int srcDecimalPlaces = DecimalPlaces - (int)Math.Floor(Math.Log10((double)maxValue * Math.Pow(10, Factor) / _modifier));

                        // The lambda captures the fields, so a later FormatHandler call without a
                        // fixed formatter rewrites _modifier and _suffix and changes what this
                        // formatter prints.
                        this._formatter = r => this.Format(r, (float)_modifier, _suffix, srcDecimalPlaces);
                    }
                }
                else
                {
                    // With no float values left, the fixed formatter is dropped and each value
                    // picks its own prefix again.
                    _formatter = null;
                }
            }
            catch
            {
                _formatter = null;
            }
        }

        /// <summary>
        /// Сброс форматирования.
        /// </summary>
        public void ResetFormat() => _formatter = null;

        /// <summary>
        /// Форматирование строки представления значения с учетом округления тысяч.
        /// </summary>
        /// <param name="src">Значение.</param>
        /// <param name="modifier">Модификатор округления.</param>
        /// <param name="prefix">Метка округления (μ, m, k, M, G ...)</param>
        /// <param name="srcDecimalPlaces">Динамическое количество знаков после запятой если включена связка с округлением.</param>
        /// <returns></returns>
        private string Format(float src, float modifier, string prefix, int srcDecimalPlaces = -1)
        {
            // Отображение только метки.
            bool noPrefix = string.IsNullOrEmpty(prefix);
            bool noUnit = string.IsNullOrEmpty(Unit);
            // Label-only display types return before any number is computed; the Digits types fall
            // through to the rounding below.
            switch (this.DisplayType)
            {
                case ProviderDisplayType.Prefix:
                    if (noPrefix)
                    {
                        // An empty prefix gives an empty string, not an empty pair of brackets.
                        goto case ProviderDisplayType.None;
                    }

                    return $"{prefix}";
                // Только метка и ед.
                case ProviderDisplayType.Prefix_Unit:
                    if (noPrefix && noUnit)
                    {
                        goto case ProviderDisplayType.None;
                    }

                    return $"{prefix}{Unit}";
                // Только скобки с меткой и ед.
                case ProviderDisplayType.Prefix_Unit_Brackets:
                    if (noPrefix && noUnit)
                    {
                        goto case ProviderDisplayType.None;
                    }

                    return $"[{prefix}{Unit}]";
                // Пустая строка
                case ProviderDisplayType.None:
                    return string.Empty;
                // Case для колонки попадают под форматирование округления.
                case ProviderDisplayType.Digits:
                case ProviderDisplayType.Digits_Prefix:
                case ProviderDisplayType.Digits_Prefix_Unit:
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets:
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets_Split:
                    break;
                // Неопределено.
                default:
                    return string.Empty;
            }

            // Приводим к метрической системе с учетом коэффициента и округляем.
            double val = (double)src * Math.Pow(10, Factor) / modifier;
            string str = string.Empty;

            // Динамическое количество знаков. Чтобы исключить разницу в количестве знаков при округлении тысяч на некоторых величинах.
            if (LinkDecimalPlaces && srcDecimalPlaces >= 0)
            {
                // The shared decimal count from SetFormat is used only when LinkDecimalPlaces is
                // set and the count is not negative.
                str = val.ToString($"F{srcDecimalPlaces}");
            }
            // Статическое  количество знаков после запятой.
            else if (DecimalPlaces > 0)
            {
                // Динамическое количество знаков.
                double digits = Math.Log10(Math.Abs(val));
                // Log10 of zero is negative infinity, and magnitudes below 1 are clamped to 0, so
                // small values keep the full DecimalPlaces.
                if (double.IsNegativeInfinity(digits) || digits < 0)
                    digits = 0;

                // DecimalPlaces counts significant digits; for example 3 places with a value of
                // 45.6 gives 3 - 1 = 2 decimals, printed as 45.60.
                int dyn = DecimalPlaces - (int)Math.Floor(digits);

                // Если значения меньше выделенного размера.
                if (dyn < 0)
                    dyn = 0;

                // Rounding before formatting lets the zero check below see values that were
                // rounded away.
                val = Math.Round(val, dyn);
                str = val.ToString($"F{dyn}");
            }
            // Округление без учета знаков после запятой.
            else if (DecimalPlaces == 0)
            {
                val = Math.Round(val, 0);
                str = string.Format("{0:F0}", val);
            }
            // Округление до десятков, сотен и тд.
            else if (DecimalPlaces < 0)
            {
                // A negative DecimalPlaces here is passed to Math.Round as a positive digit count,
                // so it keeps that many decimals rather than rounding to tens or hundreds.
                val = Math.Round(val, -DecimalPlaces);
                str = string.Format("{0}", val);
            }

            // Если округилось до 0.0, то символ приставки не используем.
            if (val == 0 && !noPrefix)
                noPrefix = true;

            // A thin space (U+2009) separates the number from its prefix and unit.
            switch (this.DisplayType)
            {
                case ProviderDisplayType.Digits_Prefix:
                    if (noPrefix)
                    {
                        goto case ProviderDisplayType.Digits;
                    }

                    return $"{str}\u2009{prefix}";
                case ProviderDisplayType.Digits_Prefix_Unit:
                    if (noPrefix && noUnit)
                    {
                        goto case ProviderDisplayType.Digits;
                    }

                    return $"{str}\u2009{prefix}{Unit}";
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets:
                    if (noPrefix && noUnit)
                    {
                        goto case ProviderDisplayType.Digits;
                    }

                    return $"{str}\u2009[{prefix}{Unit}]";
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets_Split:
                    if (noPrefix && noUnit)
                    {
                        goto case ProviderDisplayType.Digits;
                    }
                    else if (noUnit)
                    {
                        return $"{str}\u2009{prefix}";
                    }
                    else if (noPrefix)
                    {
                        // Reached only with an empty prefix, so this prints just the unit in
                        // brackets.
                        return $"{str}\u2009[{prefix}{Unit}]";
                    }

                    return
                        $"{str}\u2009{prefix}\u2009[{Unit}]";
                case ProviderDisplayType.Digits:
                    return str;
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Обычное форматирование округления. Для редких случаев. <see cref="Format(float, float, string, int)"/>.
        /// </summary>
        /// <param name="src"></param>
        /// <returns></returns>
        private string Format(float src)
        {
            bool noUnit = string.IsNullOrEmpty(Unit);
            // Scientific notation with three mantissa decimals, for example 1.234E+12; the prefix
            // is never shown in this form.
            string str = $"{src:0.000E+00}";
            switch (this.DisplayType)
            {
                case ProviderDisplayType.Digits_Prefix_Unit:
                    if (noUnit)
                    {
                        goto case ProviderDisplayType.Digits;
                    }

                    return $"{str}\u2009{Unit}";
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets:
                    if (noUnit)
                    {
                        goto case ProviderDisplayType.Digits;
                    }

                    return $"{str}\u2009[{Unit}]";
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets_Split:
                    if (noUnit)
                    {
                        goto case ProviderDisplayType.Digits;
                    }

                    return $"{str}\u2009[{Unit}]";
                case ProviderDisplayType.Digits:
                case ProviderDisplayType.Digits_Prefix:
                    return str;
                case ProviderDisplayType.Prefix_Unit_Brackets:
                    if (noUnit)
                    {
                        goto case ProviderDisplayType.Prefix_Unit;
                    }

                    return $"[{Unit}]";
                case ProviderDisplayType.Prefix_Unit:
                    return $"{Unit}";
                default:
                    return string.Empty;
            }
        }
    }
}
