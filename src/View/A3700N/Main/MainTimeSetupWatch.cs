/*
 * Keeps the clock's UTC time, local time and timezone offset in minutes consistent with each
 * other. A change to UTC or to the offset recomputes local as UTC plus offset, and a change to
 * local recomputes UTC as local minus offset. Both handlers share one static lock across all
 * instances and write a value only when it differs from the current one.
 */
using System;
using System.ComponentModel;
using System.Threading;
using LanvoNix.Modbus.A3700N.Main;
// The clock setup has the A2500 register layout (LanvoNix.Modbus.A2500.Main.BizMainTimeSetup).
using StuffMainTimeSetup = LanvoNix.Modbus.A2500.Main.StuffMainTimeSetup;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700N.Main
{
    /// <summary>
    /// Time setup
    /// </summary>
    public class MainTimeSetupWatch : WatchableSmart<StuffMainTimeSetup>
    {
        #region Public properties
        /// <summary>
        /// Timezone offset
        /// </summary>
        public XObject TimezoneOffset { get; set; }

        /// <summary>
        /// System UTC
        /// </summary>
        public XObject SystemUtc { get; set; }

        /// <summary>
        /// Localtime
        /// </summary>
        public XObject SystemTimeLocal { get; set; }

        #endregion

        #region Ctors
        /// <summary>
        /// Default ctor
        /// </summary>
        public MainTimeSetupWatch()
        {
            // The offset change goes to the UTC handler because local time is the derived value,
            // so a new offset moves local time and leaves UTC unchanged.
            SystemUtc.PropertyChanged += Utc_PropertyChanged;
            SystemTimeLocal.PropertyChanged += Local_PropertyChanged;
            TimezoneOffset.PropertyChanged += Utc_PropertyChanged;
        }
        #endregion

        #region Public methods
        #region Events
        /// <summary>
        /// Depending on changes
        /// </summary>
        /// <param name="sender">The sender of event request</param>
        /// <param name="e">Event argument</param>
        public void Utc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // TryEnter does not wait, so a change that arrives while another thread holds the lock
            // is skipped, not queued. The return sits before the try, so Exit runs only after a
            // successful enter.
            if (!Monitor.TryEnter(_syncObject)) return;

            try
            {
                // Notifications for any property other than Parameter are ignored.
                if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;
                if (!(SystemUtc.Parameter is DateTime)) return;
                if (!(SystemTimeLocal.Parameter is DateTime)) return;
                // The offset must be a boxed short exactly, so other integer types stop the
                // update.
                if (!(TimezoneOffset.Parameter is short)) return;

                var tzOffSet = (short)TimezoneOffset.Parameter;
                var utcEpoch = new DateTime(1970, 1, 1);
                var utcDateTime = (DateTime)SystemUtc.Parameter;
                var localDateTime = (DateTime)SystemTimeLocal.Parameter;

                // Values earlier than 1970-01-01 are treated as not yet valid and leave both
                // values untouched.
                if (utcEpoch > localDateTime || utcEpoch > utcDateTime) return;

                // For example, UTC 12:00 with offset 120 gives local 14:00, with Kind Unspecified.
                var newLocalDateTime = new DateTime(utcDateTime.Ticks, DateTimeKind.Unspecified).AddMinutes(tzOffSet);

                // If this write triggers the other handler, it computes local minus offset, which
                // equals the current UTC, so the chain stops there.
                if (localDateTime != newLocalDateTime)
                    SystemTimeLocal.SetValue(newLocalDateTime, XObjectState.Changed);
            }
            finally
            {
                Monitor.Exit(_syncObject);
            }
        }

        /// <summary>
        /// Depending on changes
        /// </summary>
        /// <param name="sender">The sender of event request</param>
        /// <param name="e">Event argument</param>
        public void Local_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!Monitor.TryEnter(_syncObject)) return;

            try
            {
                if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;
                if (!(SystemUtc.Parameter is DateTime)) return;
                if (!(SystemTimeLocal.Parameter is DateTime)) return;
                if (!(TimezoneOffset.Parameter is short)) return;

                var tzOffSet = (short)TimezoneOffset.Parameter;
                var utcEpoch = new DateTime(1970, 1, 1);
                var localDateTime = (DateTime)SystemTimeLocal.Parameter;
                var utcDateTime = (DateTime)SystemUtc.Parameter;

                if (utcEpoch > localDateTime || utcEpoch > utcDateTime) return;

                // For example, local 14:00 with offset 120 gives UTC 12:00, with Kind Utc.
                var newUtcDateTime = new DateTime(localDateTime.Ticks, DateTimeKind.Utc).AddMinutes(-tzOffSet);

                if (utcDateTime != newUtcDateTime)
                    SystemUtc.SetValue(newUtcDateTime, XObjectState.Changed);
            }
            finally
            {
                Monitor.Exit(_syncObject);
            }
        }
        #endregion
        #endregion

        #region Private properties
        private static readonly object _syncObject = new object();
        #endregion
    }
}
