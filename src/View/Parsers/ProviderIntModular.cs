/*
 * Formats only: an int is reduced modulo GetPower(Modular + Exponent), divided by
 * GetPower(Exponent) in decimal arithmetic and printed with Exponent decimals; parsing returns
 * input unchanged.
 */
using System;

namespace LanvoNix.View.Parsers
{
    public class ProviderIntModular : IParseProvider
    {
        public ushort Modular { get; set; }
        public ushort Exponent { get; set; }

        public ProviderIntModular(ushort modular, ushort exponent)
        {
            Modular = modular;
            Exponent = exponent;
        }

        public object ParseHandler(object value) { return value; }
        public object FormatHandler(object value)
        {
            int tvalue;
            switch (value)
            {
                case DBNull _:
                    return DBNull.Value;
                case int i:
                    tvalue = i;
                    break;
                default:
                    tvalue = 0;
                    break;
            }

            var power = _ExtensionsParsers.GetPower(Exponent);
            var modular = _ExtensionsParsers.GetPower(Modular + Exponent);
            // If the two powers are 1000 and 10, 12345 gives 345 and then "34.5"; the C# remainder
            // keeps the sign, so -12345 gives "-34.5".
            var num = 1.0M * (tvalue % modular) / power;
            return num.ToString("F" + Exponent.ToString());
        }
    }
}
