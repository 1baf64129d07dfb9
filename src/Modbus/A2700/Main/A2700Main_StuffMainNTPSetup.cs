/*
 * Holds the NTP time-sync settings and turns the sync mode into a label; any mode other than
 * NotUsed, Auto and Periodic is shown as its enum text in single quotes.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	public static class StuffMainNtpSetupEx
	{
		public static string ToDisplayString(this NtpSyncMode it)
		{
			switch (it)
			{
				case NtpSyncMode.NotUsed: return "Not Used";
				case NtpSyncMode.Auto: return "Auto";
				case NtpSyncMode.Periodic: return "Periodic";
				default: return string.Format("'{0}'", it);
			}
		}
	}

	public class StuffMainNtpSetup
	{
		public byte[] NtpServer { get; set; }
		public NtpSyncMode NtpSyncMode { get; set; }
		public ushort NtpSyncPeriod { get; set; }
		public ushort NtpSyncMaxDrift { get; set; }
	}
}
