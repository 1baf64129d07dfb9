/*
 * Exposes the summer time rule as plain fields: an enable flag, start and end points each given by
 * month, week, day of week and minute of day, and a time offset. No handler checks the start
 * against the end.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300SummerTimeConfig : Watchable<StuffA2300SummerTimeConfig>
    {
        #region Xobject definitions

        public XObject Enable { get; set; }
        public XObject StartMonth { get; set; }
        public XObject StartWeek { get; set; }
        public XObject StartDayOfWeek { get; set; }
        public XObject StartMinuteOfDay { get; set; }
        public XObject EndMonth { get; set; }
        public XObject EndWeek { get; set; }
        public XObject EndDayOfWeek { get; set; }
        public XObject EndMinuteOfDay { get; set; }
        public XObject TimeOffset { get; set; }

        #endregion

        public WatchA2300SummerTimeConfig()
            :base()
        {
        }
    }
}
