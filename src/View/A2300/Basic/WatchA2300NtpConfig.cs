/*
 * Exposes the NTP server, sync mode, sync period and maximum drift as plain fields, with no
 * handlers or rules linking them.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300NtpConfig : Watchable<StuffA2300NtpConfig>
    {
        #region Xobject definitions

        public XObject NtpServer { get; set; }
        public XObject NtpSyncMode { get; set; }
        public XObject NtpSyncPeriod { get; set; }
        public XObject NtpSyncMaxDrift { get; set; }

        #endregion

        public WatchA2300NtpConfig()
            :base()
        {

        }
    }
}
