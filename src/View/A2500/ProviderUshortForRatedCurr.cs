/*
 * Turns text or ushort input into a rated value kept inside an allowed set or range, and formats
 * it back as text. When ValueBase is at most 5, the allowed values are the whole numbers built by
 * GetList from Ratio, and input rounds up to the next such value. Otherwise input is clamped
 * between 1 and ValueBase. ParseHandler and FitToRangeHandler apply the same rule to string and
 * ushort input, and the min, max and default getters report the matching bounds.
 */
using LanvoNix.View.Parsers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.View.A2500
{
    public class ProviderUshortForRatedCurr : IParseProviderFull
    {
        private static readonly ushort MIN_VALUE = 1;
        private static readonly ushort MIN_VALUE_BASE = 5;

        public ushort Ratio { get; set; } = 1;
        public ushort ValueBase { get; set; } = MIN_VALUE_BASE;

        #region << Private Methods >>
        /// <summary>
        /// Scales 1..50 by Ratio/10 and keeps only whole results, so Ratio 2 gives 1 through 10.
        /// Step 10 always yields Ratio itself, so the list is never empty.
        /// </summary>
        private List<ushort> GetList()
        {
            return
                Enumerable.Range(1, 50)
                .Select(f => f * Ratio / 10f)
                .Where(f => Math.Floor(f) == Math.Ceiling(f))
                .Select(f => (ushort)f)
                .ToList();
        }
        #endregion << Private Methods >>

        #region << IParseProviderFull >>
        public object ParseHandler(object value)
        {
            string _value = value as string;
            if (_value == null) _value = string.Empty;

            // In list mode, unparsable text gives the smallest entry and input at or above every
            // entry gives the largest; anything else rounds up. With Ratio 3 the list is 3, 6,
            // ..., 15, so 4 becomes 6 and 20 becomes 15.
            if (ValueBase <= MIN_VALUE_BASE)
            {
                ushort _result;
                var list = GetList();
                if (!ushort.TryParse(_value, out _result))
                    return list.Min();

                if (list.All(f => f <= _result))
                    return list.Max();

                return list.Where(f => f >= _result).Min();
            }
            else
            {
                // In range mode, unparsable text gives 1, and with ValueBase 100 an input of 250
                // becomes 100.
                ushort _result;
                if (!ushort.TryParse(_value, out _result)) return MIN_VALUE;
                if (_result < MIN_VALUE) return MIN_VALUE;
                if (_result > ValueBase) return ValueBase;

                return _result;
            }

        }

        public object FormatHandler(object value)
        {
            if (value is ushort)
            {
                var result = (ushort)value;
                return string.Format("{0}", result);
            }

            return string.Empty;
        }

        public object FitToRangeHandler(object value)
        {
            if (ValueBase <= MIN_VALUE_BASE)
            {
                ushort _result;
                var list = GetList();

                if (!(value is ushort))
                    return list.Min();

                _result = (ushort)value;

                if (list.All(f => f <= _result))
                    return list.Max();

                return list.Where(f => f >= _result).Min();
            }
            else
            {
                if (!(value is ushort))
                    return MIN_VALUE;

                var _value = (ushort)value;

                if (_value < MIN_VALUE) return MIN_VALUE;
                if (_value > ValueBase) return ValueBase;

                return _value;
            }
        }
        public string GetDefault()
        {
            return string.Format("{0}", ValueBase);
        }
        #endregion << IParseProviderFull >>

        #region << IParseProviderRange >>
        public string GetMaxValue()
        {
            if (ValueBase > MIN_VALUE_BASE)
                return string.Format("{0}", ValueBase);
            else
                return string.Format("{0}", GetList().Max());
        }
        public string GetMinValue()
        {
            if (ValueBase > MIN_VALUE_BASE)
                return string.Format("{0}", MIN_VALUE);
            else
                return string.Format("{0}", GetList().Min());
        }
        #endregion << IParseProviderRange >>
    }
}
