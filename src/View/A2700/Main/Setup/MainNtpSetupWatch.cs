/*
 * Declares four settable XObject properties on a Watchable over StuffMainNtpSetup. Each is a plain
 * auto-property that stays null until assigned.
 */
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Setup
{
    public class MainNtpSetupWatch : Watchable<StuffMainNtpSetup>
    {
        public XObject NtpServer
        {
            set;
            get;
        }

        public XObject NtpSyncMode
        {
            set;
            get;
        }

        public XObject NtpSyncPeriod
        {
            set;
            get;
        }

        public XObject NtpSyncMaxDrift
        {
            set;
            get;
        }
    }
}
