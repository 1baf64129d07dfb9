/*
 * Holds the redundancy settings (cooperation mode, switch-over delay and partner MAC bytes) and
 * labels the cooperation mode, quoting any value other than Detection, StandAlone and Redundancy.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	public static class StuffMainRedundancySetupEx
	{
		public static string ToDisplayString(this CooperationMode it)
		{
			switch (it)
			{
				case CooperationMode.Detection: return "Detection";
				case CooperationMode.StandAlone: return "Stand Alone";
				case CooperationMode.Redundancy: return "Redundancy";
				default: return string.Format("'{0}'", it);
			}
		}
	}
	public class StuffMainRedundancySetup
	{
		public CooperationMode CooperationMode { get; set; }
		public ushort SwitchOverDelay { get; set; }
		public byte[] PartnerMacAddr { get; set; }
	}
}
