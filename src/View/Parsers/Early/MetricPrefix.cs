/*
 * Metric prefix steps: positive values count up from NoPrefix and negative values count down.
 * Exponent uses int.MinValue.
 */
namespace LanvoNix.View.Parsers.Early
{
    public enum MetricPrefix
    {
        NoPrefix = 0,
        Kilo = 1,
        Mega = 2,
        Giga = 3,
        Tera = 4,
        Exa = 5,
        Zetta = 6,

        Milli = -1,
        Micro = -2,
        Nano = -3,
        Pico = -4,
        Exponent = int.MinValue
    }
}
