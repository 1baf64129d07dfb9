/*
 * Defines the panel event options, which are a wiring mode plus the inherited timezone and
 * summer-time setup with defaults preset by the constructor. It also defines a watcher type over
 * that data, with one XObject property per setting.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Common.Measure
{
    /// <summary>
    /// 패널이벤트 옵션 데이터
    /// </summary>
    public sealed class PanelEventOptionData : StuffMainTimezoneSetup
    {
        public WiringMode WiringMode { get; set; }

        /// <summary>
        /// Fills every setting with a default. The timezone offset is the local zone's standard UTC
        /// offset in minutes, since BaseUtcOffset ignores daylight saving, so UTC+9 gives 540.
        /// </summary>
        public PanelEventOptionData()
        {
            WiringMode = WiringMode.Wiring_3P4W;
            
            // 설정된 Timezone을 기준으로 UTC 분단위 Offset 계산
            TimezoneOffset = (short)System.TimeZoneInfo.Local.BaseUtcOffset.TotalMinutes;
            // 서머타임 정보
            SummerTimeEnable = EnableState.Disable;
            // 서머타임 시작 설정
            StartMonth = SummerTimeMonth.March;
            StartWeek = SummerTimeWeek.Second;
            StartDayOfWeek = SummerTimeDayOfWeek.Sunday;
            // Counted in minutes from midnight, so summer time starts at 02:00 on the second
            // Sunday of March.
            StartMinuteOfDay = 120;
            // 서머타임 끝시점 설정
            EndMonth = SummerTimeMonth.November;
            EndWeek = SummerTimeWeek.First;
            EndDayOfWeek = SummerTimeDayOfWeek.Sunday;
            // Summer time ends at 02:00 on the first Sunday of November.
            EndMinuteOfDay = 120;
            // 서머타임 적용시 Offset 시간(Minute)
            TimeOffset = 60;
        }
    }

    /// <summary>
    /// 패널이벤트 옵션 감시자
    /// </summary>
    public class PanelEventOptionWatch : Watchable<PanelEventOptionData>
    {
        // Timezone
        public XObject TimezoneOffset { get; set; }
        // 서머타임 정보
        public XObject SummerTimeEnable { get; set; }
        /// <summary>
        /// These start and end properties share their names with the data's summer-time properties.
        /// </summary>
        public XObject StartMonth { get; set; }
        public XObject StartWeek { get; set; }
        public XObject StartDayOfWeek { get; set; }
        public XObject StartMinuteOfDay { get; set; }
        public XObject EndMonth { get; set; }
        public XObject EndWeek { get; set; }
        public XObject EndDayOfWeek { get; set; }
        public XObject EndMinuteOfDay { get; set; }
        public XObject TimeOffset { get; set; }

        // Wiring Mode
        public XObject WiringMode { get; set; }
    }
}
