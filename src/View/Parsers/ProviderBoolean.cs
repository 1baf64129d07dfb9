/*
 * Passes bool values through unchanged in both directions. Anything else, including null and
 * DBNull, is replaced with DefaultValue, which starts as false.
 */
namespace LanvoNix.View.Parsers
{
    public class ProviderBoolean : IParseProvider
    {
        /// <summary>
        /// Значение по умолчанию если не удастся выполнить парсинг.
        /// </summary>
        public bool DefaultValue { get; set; } = false;

        public object ParseHandler(object value)
        {
            switch (value)
            {
                case bool b:
                    return b;
                default:
                    return DefaultValue;
            }
        }

        /// <summary>
        /// Uses the same rule as ParseHandler, so a non-bool source value is shown as DefaultValue
        /// instead of blank.
        /// </summary>
        public object FormatHandler(object value)
        {
            switch (value)
            {
                case bool b:
                    return b;
                default:
                    return DefaultValue;
            }
        }
    }
}
