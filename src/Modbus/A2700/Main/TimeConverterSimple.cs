using System;
namespace LanvoNix.Modbus.A2700.Main
{
    /// <summary>
    /// 장치는 UTC 시간을 사용하므로 여기서 오프셋을 설정해야 합니다.
    /// </summary>
    public class TimeConverterSimple : ITimeConverter
    {
        /// <summary>
        /// UTC의 오프셋(분)을 설정합니다.
        /// </summary>
        public int TimeZoneOffset { get; set; }
        /// <summary>
        /// Uses the base offset without daylight saving. At UTC+9, for example, this is 540.
        /// </summary>
        public TimeConverterSimple()
        {
            TimeZoneOffset = (int)TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes;
        }
        public TimeConverterSimple(int offset)
        {
            TimeZoneOffset = offset;
        }
        /// <summary>
        /// Ignores the utc argument, so the same offset applies all year.
        /// </summary>
        public int GetTimeOffset(DateTime utc)
        {
            return TimeZoneOffset;
        }
    }
}
