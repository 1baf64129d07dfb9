/*
 * Maps ModuleTempSummary values to display text, and quotes the enum text for any other value.
 */
namespace LanvoNix.Modbus.A2500.Module
{
	public static class ModuleTempSummaryEx
	{
		public static string ToDisplayString (this ModuleTempSummary it)
		{
			switch (it)
			{
				case ModuleTempSummary.Highest: return "Highest";
				case ModuleTempSummary.AllTsen: return "All Sensors";
			}

			return $"'{it}'";
		}
	}
}
