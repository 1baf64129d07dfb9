/*
 * Keeps a UTC time field and a local time field in step, using a timezone offset in minutes. The
 * constructor wires UTC and offset changes to recompute local time, and local changes to recompute
 * UTC. Both handlers share one static lock taken with TryEnter, and each writes only when the
 * computed value differs, so the change event raised by its own write settles instead of bouncing
 * back and forth.
 */
using System;
using System.Threading;
using LanvoNix.Modbus.A2750LM.Setup;

namespace LanvoNix.View.A2750LM.Setup
{
    public class LMainSystemSetupWatch : WatchableSmart<StuffLMainSystemSetup>
    {
        public XObject A2750LMIdSetup { get; set; }
        public XObject LogicFunction { get; set; }
        public XObject TimezoneOffset { get; set; }
        public XObject SystemUtc { get; set; }
        public XObject SystemTimeLocal { get; set; }
        public XObject Name { get; set; }
        public XObject Location { get; set; }
        public XObject Install { get; set; }
        public XObject Description { get; set; }

        public LMainSystemSetupWatch()
        {
            // The three properties are dereferenced here, so they must already be non-null when
            // the constructor body runs.
            SystemUtc.PropertyChanged += Utc_PropertyChanged;
            SystemTimeLocal.PropertyChanged += Local_PropertyChanged;
            TimezoneOffset.PropertyChanged += Utc_PropertyChanged;
        }

        public void Utc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // If another thread holds the lock, this change is skipped rather than waited for.
            if (!Monitor.TryEnter(_syncObject)) return;
            try
            {
                // Only changes to Parameter matter, and all three values must already hold the
                // expected types.
                if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;
                if (!(SystemUtc.Parameter is DateTime)) return;
                if (!(SystemTimeLocal.Parameter is DateTime)) return;
                if (!(TimezoneOffset.Parameter is short)) return;

                var offset = (short)TimezoneOffset.Parameter;
                var epoch = new DateTime(1970, 1, 1);
                var utc = (DateTime)SystemUtc.Parameter;
                var local = (DateTime)SystemTimeLocal.Parameter;
                // Times before 1970 are treated as unset and left alone.
                if (epoch > local || epoch > utc) return;
                // Example: UTC 12:00 with offset 120 gives local 14:00, marked Unspecified.
                var newLocal = new DateTime(utc.Ticks, DateTimeKind.Unspecified).AddMinutes(offset);
                if (local != newLocal) SystemTimeLocal.SetValue(newLocal, XObjectState.Changed);
            }
            finally
            {
                Monitor.Exit(_syncObject);
            }
        }

        public void Local_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!Monitor.TryEnter(_syncObject)) return;
            try
            {
                if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;
                if (!(SystemUtc.Parameter is DateTime)) return;
                if (!(SystemTimeLocal.Parameter is DateTime)) return;
                if (!(TimezoneOffset.Parameter is short)) return;
                
                var offset = (short)TimezoneOffset.Parameter;
                var epoch = new DateTime(1970, 1, 1);
                var local = (DateTime)SystemTimeLocal.Parameter;
                var utc = (DateTime)SystemUtc.Parameter;
                if (epoch > local || epoch > utc) return;
                // Example: local 14:00 with offset 120 gives UTC 12:00, marked as Utc.
                var newUtc = new DateTime(local.Ticks, DateTimeKind.Utc).AddMinutes(-offset);
                if (utc != newUtc) SystemUtc.SetValue(newUtc, XObjectState.Changed);
            }
            finally
            {
                Monitor.Exit(_syncObject);
            }
        }

        /// <summary>
        /// Static, so one lock is shared by every instance.
        /// </summary>
        private static object _syncObject = new object();
    }
}
