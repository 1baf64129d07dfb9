/*
 * Turns a PfStatus into display text in two forms: the full form shows a dash for None and quotes
 * any unknown value, while the summary form returns an empty string for both.
 */
namespace LanvoNix.Modbus.A2500.Measure
{
	public static class PfStatusEx
	{
		public static string ToDisplayString(this PfStatus it)
		{
			switch (it) {
				case PfStatus.None : return "―";
				case PfStatus.Lead : return "Lead";
				case PfStatus.Lag : return "Lag";
				case PfStatus.Invalid : return "No Load";
				default : return string.Format("'{0}'", it);
			}
		}

		public static string ToDisplayStringForSummary(this PfStatus it)
		{
			switch (it) {
				case PfStatus.Lead :    return "Lead";
				case PfStatus.Lag :     return "Lag";
				case PfStatus.Invalid : return "No Load";
				case PfStatus.None : break;
			}

			return string.Empty;
		}
	}
}
