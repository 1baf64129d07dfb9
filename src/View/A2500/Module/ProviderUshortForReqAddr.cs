using LanvoNix.View.Parsers;
using System;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Request address of a gateway data block. The device keeps it 0-based; with IsPlcAddresses
    /// (the "Base 1" check of the table) it is shown and typed 1-based, so Offset is added on
    /// display and taken off again on parse.
    /// </summary>
    public class ProviderUshortForReqAddr : IParseProviderFull
    {
        private readonly ProviderUshort _inner = new ProviderUshort(ushort.MinValue, ushort.MaxValue);

        public bool IsPlcAddresses { get; set; }

        public int Offset => IsPlcAddresses ? 1 : 0;

        public object ParseHandler(object value)
        {
            var s = value as string;
            if (s != null && int.TryParse(s.Trim(), out int typed))
                return (ushort)Math.Max(ushort.MinValue, Math.Min(ushort.MaxValue, typed - Offset));
            return _inner.ParseHandler(value);
        }

        public object FormatHandler(object value)
        {
            if (value is ushort u)
                return string.Format("{0}", u + Offset);
            return _inner.FormatHandler(value);
        }

        public object FitToRangeHandler(object value) => _inner.FitToRangeHandler(value);

        public string GetMaxValue() => string.Format("{0}", ushort.MaxValue + Offset);
        public string GetMinValue() => string.Format("{0}", ushort.MinValue + Offset);
        public string GetDefault() => GetMinValue();
    }
}
