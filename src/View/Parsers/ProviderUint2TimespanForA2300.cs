using System;
using LanvoNix.Modbus;

namespace LanvoNix.View.Parsers
{
    public class ProviderUint2TimespanForA2300 : IParseProvider
    {
        /// <summary>
        /// Округлением до 50мс используется производителем.
        /// </summary>
        private const uint MSEC_ROUNDING = 50u;

        public short TimezoneOffset { get; set; } = 0;

        public IDstConverter Converter { get; set; } = null;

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
            // для обычных тригерных рекордов.
            TimeSpan time = TimeSpan.FromMilliseconds(uintValue + MSEC_ROUNDING);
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
            // A null converter leaves the time as UTC; TimezoneOffset is applied only together
            // with a DST offset.
            var offset = this.Converter?.GetDstOffset(utc, TimezoneOffset);
            if (offset.HasValue)
                utc = utc.AddMinutes(offset.Value + TimezoneOffset);

            if (string.IsNullOrWhiteSpace(FormatPeak))
                return $"{utc:MM-dd\\_HH\\:mm}";
            return utc.ToString(FormatPeak);
        }
    }
}
