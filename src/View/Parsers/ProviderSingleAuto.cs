/*
 * Formats floats with about Digits significant places: huge magnitudes use scientific notation,
 * large ones the general format, and the rest a fixed format whose decimal count shrinks as the
 * integer part grows. Parsing returns input unchanged.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderSingleAuto : IParseProvider
    {
        public ushort Digits { get; set; }

        public ProviderSingleAuto(ushort digits) => Digits = digits;
        public object ParseHandler(object value) { return value; }

        public object FormatHandler(object value)
        {
            switch (value)
            {
                case DBNull _:
                    return DBNull.Value;
                case float fvalue when fvalue > 0 && fvalue >= 1000000000.0 || -fvalue > 0 && -fvalue >= 1000000000.0:
                    return fvalue.ToString("0.0E+00");
                case float fvalue:
                {
                    {
                        var dabs = fvalue >= 0 ? fvalue : -fvalue;
                        var log10 = Math.Log10(dabs);
                        if (log10 > (Digits + 1))
                            return fvalue.ToString("G" + Digits.ToString());

                        int digitPrecision = 0, nPowerDigit = 10;
                        
                        // Each step compares the value with the next power of ten: with Digits 3,
                        // 5 prints "5.000", 12.5 prints "12.50", and 5000 runs through the whole
                        // loop to print "5000".
                        for (; digitPrecision < Digits; digitPrecision++, nPowerDigit *= 10)
                        {
                            if (Math.Round(dabs, Digits - digitPrecision) < nPowerDigit)
                            {
                                break;
                            }
                        }
                        return fvalue.ToString("F" + (Digits - digitPrecision).ToString());
                    }
                }
            }

            // Non-float input, including null, formats as an empty string.
            return string.Empty;
        }
    }
}
