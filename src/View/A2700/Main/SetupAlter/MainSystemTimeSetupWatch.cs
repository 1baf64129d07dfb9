/*
 * Keeps a local time and a UTC time consistent through a timezone offset in minutes. A change to
 * the UTC value or the offset recomputes the local time, and a change to the local time recomputes
 * UTC, each writing only when the result differs from the current value. Both handlers share one
 * static lock and act only when all three parameters hold values of the expected types.
 */
using System;
using System.ComponentModel;
using System.Threading;

namespace LanvoNix.View.A2700.Main.SetupAlter
{
    public class MainSystemTimeSetupWatch : Watchable<Modbus.A2700.Main.StuffMainSystemTimeSetup>
    {
        public XObject TimezoneOffset { get; set; }
        public XObject SystemUtc { get; set; }
        public XObject SystemTimeLocal { get; set; }

        public MainSystemTimeSetupWatch()
        {
            this.SystemUtc.PropertyChanged += new PropertyChangedEventHandler(this.Utc_PropertyChanged);
            this.SystemTimeLocal.PropertyChanged += new PropertyChangedEventHandler(this.Local_PropertyChanged);

            // An offset change reuses the UTC handler, so the local time follows the new offset
            // while UTC stays fixed.
            this.TimezoneOffset.PropertyChanged += new PropertyChangedEventHandler(this.Utc_PropertyChanged);
        }

        public void Utc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // TryEnter returns at once instead of waiting, so a change raised while another thread
            // holds the lock is dropped; the same thread can enter again, since Monitor is
            // reentrant.
            if (!Monitor.TryEnter(_syncObject)) return;

            try
            {
                if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;
                if (!(this.SystemUtc.Parameter is DateTime)) return;
                if (!(this.SystemTimeLocal.Parameter is DateTime)) return;
                if (!(this.TimezoneOffset.Parameter is Int16)) return;

                Int16 pTimezoneOffset = ((Int16)this.TimezoneOffset.Parameter);
                DateTime pValueUnix = new DateTime(1970, 1, 1);

                DateTime pValueUtc = ((DateTime)this.SystemUtc.Parameter);
                DateTime pValueLocal = ((DateTime)this.SystemTimeLocal.Parameter);

                // Times earlier than the Unix epoch built above are left untouched in either
                // field.
                if (pValueUnix > pValueLocal) return;
                if (pValueUnix > pValueUtc) return;

                // Local time is UTC plus the offset with no Kind, so 12:00 UTC with offset 540
                // gives 21:00. If this write raises Local_PropertyChanged, the reverse step gives
                // the same ticks and DateTime equality ignores Kind, so no further write follows.
                DateTime pNewValueLocal = new DateTime(pValueUtc.Ticks, DateTimeKind.Unspecified).AddMinutes(pTimezoneOffset);
                if (pValueLocal != pNewValueLocal) this.SystemTimeLocal.SetValue(pNewValueLocal, XObjectState.Changed);
            }
            finally
            {
                Monitor.Exit(_syncObject);
            }
        }

        public void Local_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!Monitor.TryEnter(_syncObject)) return;

            try
            {
                if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;
                if (!(this.SystemUtc.Parameter is DateTime)) return;
                if (!(this.SystemTimeLocal.Parameter is DateTime)) return;
                if (!(this.TimezoneOffset.Parameter is Int16)) return;

                Int16 pTimezoneOffset = ((Int16)this.TimezoneOffset.Parameter);
                DateTime pValueUnix = new DateTime(1970, 1, 1);

                DateTime pValueLocal = ((DateTime)this.SystemTimeLocal.Parameter);
                DateTime pValueUtc = ((DateTime)this.SystemUtc.Parameter);

                if (pValueUnix > pValueLocal) return;
                if (pValueUnix > pValueUtc) return;

                // The reverse step subtracts the offset and marks the result as UTC, so local
                // 21:00 with offset 540 gives 12:00 UTC.
                DateTime pNewValueUtc = new DateTime(pValueLocal.Ticks, DateTimeKind.Utc).AddMinutes(-pTimezoneOffset);
                if (pValueUtc != pNewValueUtc) this.SystemUtc.SetValue(pNewValueUtc, XObjectState.Changed);
            }
            finally
            {
                Monitor.Exit(_syncObject);
            }
        }

        /// <summary>
        /// Static, so the handlers of every instance share this one lock.
        /// </summary>
        private static readonly Object _syncObject = new Object();
    }
}
