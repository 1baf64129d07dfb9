/*
 * Parse behavior choices for providers; Bypass is the default value 0.
 */
namespace LanvoNix.View.Parsers
{
    public enum ProviderParseType
    {
        Bypass,
        UseDefault,
        Digits_UseDefault
    }
}
