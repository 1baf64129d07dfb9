/*
 * Formats float readings with a metric prefix and an optional unit: FormatHandler scales by
 * 10^Factor, calls MetricPrefixEx.Format and builds the text by DisplayType. By default each value
 * gets its own prefix within Macro and Micro; after SetFormat has seen a set of values, every
 * later value uses the one prefix chosen for that set until ResetFormat.
 */
using System;
using System.Linq;

namespace LanvoNix.View.Parsers.Early
{
    public class ProviderSingleMetricPrefix : IParseProvider, IParseAssociated
    {
        public ProviderSingleMetricPrefix() : this(0) { }

        public int Factor { get; set; } = default;
        public string Unit { get; set; } = string.Empty;
        public MetricPrefix Macro { get; set; } = MetricPrefix.Tera;
        public MetricPrefix Micro { get; set; } = MetricPrefix.NoPrefix;
        public ProviderDisplayType DisplayType { get; set; } = ProviderDisplayType.Digits_Prefix;
        /// <summary>
        /// Prefix fixed by SetFormat; null means each value picks its own.
        /// </summary>
        MetricPrefix? _metric = null;
        public ProviderSingleMetricPrefix(int factor) => Factor = factor;

        public object ParseHandler(object value) => value;

        public object FormatHandler(object value)
        {
            if (value is DBNull) return DBNull.Value;
            // Only boxed floats are read; any other non-DBNull value, double included, formats as
            // zero.
            var val1 = value is float val ? val : 0;
            var val2 = val1 * (float)Math.Pow(10, Factor);
            if (_metric != null)
            {
                // Giving the same prefix as both bounds forces that prefix whatever the magnitude.
                var ret1 = MetricPrefixEx.Format(val2, _metric.Value, _metric.Value);
                return Format(ret1);
            }
            var ret2 = MetricPrefixEx.Format(val2, Macro, Micro);
            return Format(ret2);
        }

        public void SetFormat(params object[] values)
        {
            // Picks the smallest prefix among the given floats, leaving out values shown as an
            // exponent; with none, FirstOrDefault gives the enum's default, not null.
            _metric = values.OfType<float>()
                .Select(f => MetricPrefixEx.Format(f, Macro, Micro))
                .Where(f => f.Metric != MetricPrefix.Exponent)
                .OrderBy(f => (int)f.Metric)
                .Select(f => f.Metric)
                .FirstOrDefault();
        }

        public void ResetFormat()
        {
            // Later values go back to picking their own prefix within Macro and Micro.
            _metric = null;
        }

        string Format(MetricResult src)
        {
            var prefix = src.Metric.ToPrefix();
            var digit = src.Digit;

            var unit_empty = string.IsNullOrEmpty(Unit);
            var metric_empty = src.Metric == MetricPrefix.NoPrefix;

            switch (this.DisplayType)
            {
                case ProviderDisplayType.Prefix: return prefix;
                case ProviderDisplayType.Prefix_Unit: return prefix + Unit;
                case ProviderDisplayType.Prefix_Unit_Brackets: return (metric_empty && unit_empty) ? string.Empty : "[" + prefix + Unit + "]";
                case ProviderDisplayType.Digits: return digit ?? "";

                case ProviderDisplayType.Digits_Prefix: return metric_empty ? digit : digit + "\u2009" + prefix;
                case ProviderDisplayType.Digits_Prefix_Unit: return (metric_empty && unit_empty) ? digit : digit + "\u2009" + prefix + Unit;
                case ProviderDisplayType.Digits_Prefix_Unit_Brackets: return (metric_empty && unit_empty) ? digit : digit + "\u2009[" + prefix + Unit + "]";

                case ProviderDisplayType.Digits_Prefix_Unit_Brackets_Split:
                    if (metric_empty && unit_empty) return digit;
                    if (metric_empty) return digit + "\u2009[" + prefix + Unit + "]";
                    if (unit_empty) return digit + "\u2009" + prefix;
                    return digit + "\u2009" + prefix + "\u2009[" + Unit + "]";
                // None, and any display type not listed, gives an empty string.
                case ProviderDisplayType.None: break;
            }
            return string.Empty;
        }
    }
}
