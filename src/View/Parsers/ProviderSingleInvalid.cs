using System;

namespace LanvoNix.View.Parsers
{
    /// <summary>
    /// Класс сложной обработки значений с плавающей точкой и округлением.
    /// </summary>
    public class ProviderSingleInvalid : IParseProvider
    {
        /// <summary>
        /// Максимальное количество знаков после запятой. Будет срезать в отображении лишнее.
        /// </summary>
        public ushort DecimalPlaces { get; set; }

        /// <summary>
        /// Строка NULL значения. Если формат приведения не получился, то будет выводищся этот текст. 
        /// </summary>
        public string TextNullValue { get; set; }

        /// <summary>
        /// Конструктор обработчика.
        /// </summary>
        /// <param name="decimalPlaces">Количество знаков после запятой.</param>
        /// <param name="textNullValue">Строковое значения NULL.</param>
        public ProviderSingleInvalid(ushort decimalPlaces, string textNullValue)
        {
            this.DecimalPlaces = decimalPlaces;
            this.TextNullValue = textNullValue;
        }

        public object ParseHandler(object value)
        {
            switch (value)
            {
                case string str:
                {
                    // Accepted input is rounded to DecimalPlaces at once, so the stored value
                    // matches what is shown.
                    if (float.TryParse(str, out float v))
                    {
                        return (float)Math.Round(v, this.DecimalPlaces);
                    }
                    
                    break;
                }
            }

            return DBNull.Value;
        }

        public object FormatHandler(object value)
        {
            switch (value)
            {
                case DBNull _:
                    return DBNull.Value;
                case float v:
                    v = (float)Math.Round(v, this.DecimalPlaces);
                    return v.ToString("F" + this.DecimalPlaces.ToString());
                default:
                    // Any non-float value other than DBNull shows TextNullValue, or an empty
                    // string when it is null.
                    return this.TextNullValue ?? string.Empty;
            }
        }
    }
}
