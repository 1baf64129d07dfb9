/*
 * Keeps the device UTC time, the time zone offset and the derived local time in step for a general
 * configuration view. Edits to SystemUtc or TimezoneOffset recompute SystemTimeLocal, and an edit
 * to SystemTimeLocal recomputes SystemUtc. A static lock makes a handler skip its work rather than
 * wait while another thread holds it. UserArea2, UseCurrentUtc and TouchBeepSoundEnable take no
 * part.
 */
using System;
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300GeneralConfig : Watchable<StuffA2300GeneralConfig>
    {
        #region Xobject definitions

        public XObject UserArea2 { get; set; }
        public XObject TimezoneOffset { get; set; }
        public XObject SystemUtc { get; set; }
        public XObject SystemTimeLocal { get; set; }
        public XObject UseCurrentUtc { get; set; }
        public XObject TouchBeepSoundEnable { get; set; }

        #endregion

        public WatchA2300GeneralConfig()
            : base()
        {
            // Local time is treated as derived output: it is display-only and shows no comparison.
            SystemTimeLocal.ShowComparison = false;
            SystemTimeLocal.DisplayOnly = true;

            SystemUtc.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Utc_PropertyChanged);
            SystemTimeLocal.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Local_PropertyChanged);
            // An offset change reuses the UTC handler, so UTC stays fixed and the local time moves
            // by the new offset.
            TimezoneOffset.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Utc_PropertyChanged);
        }

        /// <summary>
        /// Being static, the lock is shared by every instance; with TryEnter, a handler that finds
        /// it held by another thread returns without updating.
        /// </summary>
        private static Object _syncObject = new object();

        public void Utc_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (System.Threading.Monitor.TryEnter(_syncObject))
            {
                try
                {


                    // A return inside try still runs finally, so the lock is released on every
                    // early exit.
                    if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;
                    if (!(SystemUtc.Parameter is DateTime)) return;
                    if (!(SystemTimeLocal.Parameter is DateTime)) return;
                    if (!(TimezoneOffset.Parameter is short)) return;

                    short offset = (short)TimezoneOffset.Parameter;
                    DateTime zero = new DateTime(1970, 1, 1);
                    DateTime utc = (DateTime)SystemUtc.Parameter;
                    DateTime local = (DateTime)SystemTimeLocal.Parameter;

                    // A value before 1970-01-01 on either side is treated as unset, and the pair
                    // is left alone.
                    if (zero > local || zero > utc) return;

                    // Local time is UTC plus the offset in minutes: UTC 12:00 with offset 540
                    // gives 21:00, and offset -300 gives 07:00. The Kind is set to Unspecified
                    // because the result is not UTC.
                    DateTime localCalculate = new DateTime(utc.Ticks, DateTimeKind.Unspecified).AddMinutes(offset);

                        // DateTime equality compares ticks only, so a value that differs just in
                        // Kind is not rewritten.
                        if (local != localCalculate)
                            SystemTimeLocal.SetValue(localCalculate, XObjectState.Changed);
                }
                finally
                {
                    System.Threading.Monitor.Exit(_syncObject);
                }
            }
        }

        public void Local_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (System.Threading.Monitor.TryEnter(_syncObject))
            {
                try
                {
                    if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;
                    if (!(SystemUtc.Parameter is DateTime)) return;
                    if (!(SystemTimeLocal.Parameter is DateTime)) return;
                    if (!(TimezoneOffset.Parameter is short)) return;

                    short offset = (short)TimezoneOffset.Parameter;
                    DateTime zero = new DateTime(1970, 1, 1);
                    DateTime local = (DateTime)SystemTimeLocal.Parameter;
                    DateTime utc = (DateTime)SystemUtc.Parameter;

                    if ((zero <= local) && (zero <= utc))
                    {
                        // Inverse of the UTC handler: local 21:00 with offset 540 gives UTC 12:00,
                        // tagged DateTimeKind.Utc.
                        DateTime utcCalculate = new DateTime(local.Ticks, DateTimeKind.Utc).AddMinutes(-offset);
                        if (utc != utcCalculate)
                            SystemUtc.SetValue(utcCalculate, XObjectState.Changed);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(_syncObject);
                }
            }
        }
    }
}
