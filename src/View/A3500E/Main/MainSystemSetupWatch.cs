/*
 * Groups the main system settings as XObject properties on a WatchableSmart class typed on
 * StuffMainSystemSetup: summer-time rules, display units, NTP time sync, device name and location,
 * Install, and an event alarm timeout. The class has no logic of its own and only exposes settable
 * slots.
 */
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.View.A3700N;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3500E.Main
{
    public class MainSystemSetupWatch : WatchableSmart<StuffMainSystemSetup>
    {
        #region Present Utility

        public XObject SummerTimeEnable { get; set; }

        /// <summary>
        /// The summer-time window is given by two matching sets of month, week, day-of-week and
        /// minute-of-day properties, one for the start and one for the end.
        /// </summary>
        public XObject StartMonth { get; set; }

        public XObject StartWeek { get; set; }

        public XObject StartDayOfWeek { get; set; }

        public XObject StartMinuteOfDay { get; set; }

        public XObject EndMonth { get; set; }

        public XObject EndWeek { get; set; }

        public XObject EndDayOfWeek { get; set; }

        public XObject EndMinuteOfDay { get; set; }

        public XObject SummerTimeOffset { get; set; }

        public XObject TemperatureUnit { get; set; }

        public XObject EnergyUnit { get; set; }

        public XObject NtpServer { get; set; }

        public XObject NtpSyncMode { get; set; }

        public XObject NtpSyncPeriod { get; set; }

        public XObject NtpSyncMaxDrift { get; set; }

        public XObject Name { get; set; }

        public XObject Location { get; set; }

        public XObject Install { get; set; }

        public XObject EventAlarmTimeout { get; set; }

        #endregion
    }
}
