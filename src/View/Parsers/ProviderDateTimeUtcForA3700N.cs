using System;
using LanvoNix.Modbus;

namespace LanvoNix.View.Parsers
{
    public class ProviderDateTimeUtcForA3700N : IParseProvider
    {
        /// <summary>
        /// Формат отображения даты и времени.
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// Конвертер для конвертирования.
        /// </summary>
        public ITimeConverter Converter { get; set; }

        /// <summary>
        /// Конструктор с конвертером.
        /// </summary>
        /// <param name="format">Формат даты и времени.</param>
        /// <param name="timeConverter">Конвертер данных.</param>
        public ProviderDateTimeUtcForA3700N(string format, ITimeConverter timeConverter)
        {
            this.Format = format;
            this.Converter = timeConverter;
        }

        /// <summary>
        /// Предварительный парсер данных.
        /// </summary>
        /// <param name="value">Значение.</param>
        /// <returns>Предобработанное значение.</returns>
        public object ParseHandler(object value) => value;

        /// <summary>
        /// Форматирует сменяемое значение под формат для вывода в текстовый блок.
        /// </summary>
        /// <param name="value">Сменяемое значение.</param>
        /// <returns>Отформатированное значение.</returns>
        public object FormatHandler(object value)
        {
            // Values that are not DateTime, such as DBNull, pass through unformatted.
            if (!(value is DateTime utc))
                return value;

            int offset = 0;
            try
            {
                if (this.Converter != null)
                {
                    // The converter's offset is in minutes; an ArgumentException from it leaves
                    // the time shown as UTC.
                    offset = this.Converter.GetTimeOffset(utc);
                }
            }
            catch (ArgumentException)
            {
                offset = 0;
            }

            try
            {
                return utc.AddMinutes(offset).ToString(this.Format);
            }
            catch (FormatException)
            {
                // An invalid Format string falls back to the default culture format instead of
                // failing the cell.
                return utc.AddMinutes(offset).ToString();
            }
        }
    }
}
