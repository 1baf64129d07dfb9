/*
 * Maps event enum values to fixed display labels for the event views. Each method returns a
 * literal label for the members it lists. Any other value comes back as the enum's own name or
 * number in single quotes.
 */
namespace LanvoNix.Modbus.A2700.Event
{
	public static class EnumsEx
	{
		#region Public Methods

		public static string ToDisplayString(this EventStrCondition it)
		{
			switch (it)
			{
				case EventStrCondition.Normal:
					return "Normal";
				case EventStrCondition.TimeOnly:
					return "Time Only";

				default:
					// The interpolated string is already the final text, and string.Format only
					// passes it through, since enum names and numbers contain no braces; an
					// undefined numeric value prints as its number, e.g. '7'.
					return string.Format($"'{it}'");
			}
		}

		public static string ToDisplayString(this EventFreqType it)
		{
			switch (it)
			{
				case EventFreqType._60Hz:
					return "60Hz";
				case EventFreqType._50Hz:
					return "50Hz";
			
				default:
					return string.Format($"'{it}'");
			}
		}

		public static string ToDisplayString(this EventRedunErrorDetail it)
		{
			switch (it)
			{
				case EventRedunErrorDetail.PartnerStandby:
					return "Partner is Standby";
				case EventRedunErrorDetail.ActiveYieldtoStandby:
					return "Active yield -> Standby (Transition Time Over)";
				case EventRedunErrorDetail.EthConnStateChanged_PtnrStby:
					return "Partner Standby, Eth Connection State Changed";
				case EventRedunErrorDetail.DisplayConnStateChanged_PtnrStby:
					return "Partner Standby, Display Connection State Changed";
				case EventRedunErrorDetail.EthConnStateChanged_PtnrActv:
					return "Partner Active, Eth Connection State Changed";
				case EventRedunErrorDetail.DisplayConnStateChanged_PtnrActv:
					return "Partner Active, Display Connection State Changed";

				default:
					return string.Format($"'{it}'");
			}
		}

		#endregion

	}
}
