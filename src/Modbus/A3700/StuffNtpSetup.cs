/*
 * Stores the NTP server address as bytes along with the sync mode, sync period and maximum allowed
 * drift, and labels the three sync modes. The period and drift are kept even when the mode is
 * NotUsed.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffNtpSetupEx
    {
        public static String ToDisplayString(this NtpSyncMode it)
        {
            switch (it)
            {
                case NtpSyncMode.NotUsed: return "Not Used";
                case NtpSyncMode.Auto: return "Auto";
                case NtpSyncMode.Periodic: return "Periodic";
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffNtpSetup
    {
        public Byte[] NtpServer
        {
            get; set;
        }

        public NtpSyncMode NtpSyncMode
        {
            get; set;
        }

        public UInt16 NtpSyncPeriod
        {
            get; set;
        }

        public UInt16 NtpSyncMaxDrift
        {
            get; set;
        }

    }

}
