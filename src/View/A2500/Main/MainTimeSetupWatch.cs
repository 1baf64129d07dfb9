/*
 * Keeps a UTC time, a local time and a timezone offset in minutes in step. A change to UTC or the
 * offset sets local time to UTC plus the offset, and a change to local time sets UTC to local
 * minus the offset. Each handler writes only when the value differs, so the write-back it triggers
 * finds nothing to change.
 */
using LanvoNix.Modbus.A2500.Main;
using System;
using System.Linq.Expressions;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Main
{
    public class MainTimeSetupWatch : WatchableSmart<StuffMainTimeSetup>
    {
        public XObject TimezoneOffset { get; set; }
        public XObject SystemUtc { get; set; }
        public XObject SystemTimeLocal { get; set; }

        public MainTimeSetupWatch() : base()
        {
            SystemUtc.PropertyChanged += Utc_PropertyChanged;
            SystemTimeLocal.PropertyChanged += Local_PropertyChanged;
            // The offset uses the UTC handler, so a new offset moves local time while UTC stays
            // fixed.
            TimezoneOffset.PropertyChanged += Utc_PropertyChanged;
        }

        /// <summary>
        /// Static, so one lock is shared by every instance; TryEnter returns at once instead of
        /// waiting while another thread holds it.
        /// </summary>
        private static object _syncObject = new object();

        public void Utc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (!System.Threading.Monitor.TryEnter(_syncObject)) return;
            try
            {
                // Only changes to Parameter trigger the sync.
                if (e.PropertyName != BizBinding.GetPropertyName<XObject>((x => x.Parameter))) { return; }

                if (!(SystemUtc.Parameter is DateTime)) { return; }
                if (!(SystemTimeLocal.Parameter is DateTime)) { return; }
                if (!(TimezoneOffset.Parameter is short)) { return; }

                var Timezone = (short)TimezoneOffset.Parameter;
                var cdate = new DateTime(1970, 1, 1);
                var cUtc = (DateTime)SystemUtc.Parameter;
                var cLocal = (DateTime)SystemTimeLocal.Parameter;
                // If either time is before 1970-01-01, nothing is synced.
                if (cdate > cLocal || cdate > cUtc) { return; }

                // Example: UTC 12:00 with offset 120 gives local 14:00. The Local handler this
                // triggers computes 14:00 minus 120 = 12:00, which equals UTC, so it sets nothing.
                // DateTime equality compares ticks and ignores Kind.
                var sLocal = new DateTime(cUtc.Ticks, DateTimeKind.Unspecified).AddMinutes(Timezone);
                if (cLocal != sLocal)
                {
                    SystemTimeLocal.SetValue(sLocal, XObjectState.Changed);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(_syncObject);
            }
        }

        public void Local_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {// System Time (Local) changed 
            if (!System.Threading.Monitor.TryEnter(_syncObject)) return;
            try
            {
                if (e.PropertyName != BizBinding.GetPropertyName<XObject>((x => x.Parameter))) { return; }

                if (!(SystemUtc.Parameter is DateTime)) { return; }
                if (!(SystemTimeLocal.Parameter is DateTime)) { return; }
                if (!(TimezoneOffset.Parameter is short)) { return; }

                var Timezone = (short)TimezoneOffset.Parameter;
                var cdate = new DateTime(1970, 1, 1);
                var cLocal = (DateTime)SystemTimeLocal.Parameter;
                var cUtc = (DateTime)SystemUtc.Parameter;
                if (cdate > cLocal || cdate > cUtc) { return; }

                // Example: offset -60 turns local 09:00 into UTC 10:00.
                var sUtc = new DateTime(cLocal.Ticks, DateTimeKind.Utc).AddMinutes(-Timezone);
                if (cUtc != sUtc)
                {
                    SystemUtc.SetValue(sUtc, XObjectState.Changed);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(_syncObject);
            }
        }

    }
}
