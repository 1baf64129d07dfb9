using System;
using LanvoNix.Modbus;

namespace LanvoNix.View.Parsers
{
    public class ProviderUint2TimespanAlter : IParseProvider
    {
        /// <summary>
        /// Округлением до 50мс используется производителем - нет.
        /// </summary>
        private const uint MSEC_ROUNDING = 50u;

        public ITimeConverter Converter { get; set; } = null;

        /// <summary>
        /// Используется для передачи времени через UTC по датам для корректного отображения пика.
        /// </summary>
        public DateTime? StartUtc { get; internal set; } = null;

        /// <summary>
        /// Создает историю или время пика.
        /// </summary>
        public bool DisplayPeak { get; set; } = false;

        /// <summary>
        /// Формат в котором нужно будет распарсить пик.
        /// </summary>
        public string FormatPeak { get; set; } = null;

        public object ParseHandler(object value) => value;

        public object FormatHandler(object value)
        {
            // проблема связанная с миллисекундами.
            if (value is DBNull)
                return DBNull.Value;

            if (!(value is uint uintValue))
            {
                uintValue = 0;
            }

            // float оказывается слишком мал. пришлось переделывать на double
            TimeSpan time = DisplayPeak ? TimeSpan.FromSeconds(uintValue) : TimeSpan.FromMilliseconds(uintValue + MSEC_ROUNDING);
            if (!this.StartUtc.HasValue)
            {
                // Для времени начала пробоя.
                if (time.TotalHours >= 1)
                    return (int)time.TotalHours + time.ToString("':'mm':'ss'.'f");
                else if (time.TotalMinutes >= 1)
                    return time.ToString("m':'ss'.'f");
                return time.ToString("s'.'f");
            }

            // Для пика массива.
            DateTime utc = this.StartUtc.Value + time;

            // Only the converter's offset is added; a null converter leaves the time as UTC.
            var offset = this.Converter?.GetTimeOffset(utc);
            if (offset.HasValue)
                utc = utc.AddMinutes(offset.Value);

            if (!string.IsNullOrWhiteSpace(FormatPeak))
                return utc.ToString(FormatPeak);
            return $"{utc:MM-dd\\_HH\\:mm}";
        }
    }
}
