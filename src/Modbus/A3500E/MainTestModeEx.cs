using LanvoNix.Modbus.AccuraTools;

namespace LanvoNix.Modbus.A3500E
{
	public static class MainTestModeEx
	{
		public static string ToDisplayString(this MainTestMode it)
		{
			switch (it)
			{
				case MainTestMode.Off: return "Off";
				case MainTestMode.Balance: return "Balance";
				case MainTestMode.Unbalance: return "Unbalance";
			}
			// Unlisted modes show as the quoted enum name.
			return $"'{it}'";
		}

		public static string ToDisplayString(this EnergyDisplayType it)
		{
			switch (it)
			{
				case EnergyDisplayType.KWhReceived: return "kWh Received";
				case EnergyDisplayType.KWhDelivered: return "kWh Delivered";
				case EnergyDisplayType.KWhSum: return "kWh Sum";
				case EnergyDisplayType.KWhNet: return "kWh Net";
			}
			return $"'{it}'";
		}
	}
}
