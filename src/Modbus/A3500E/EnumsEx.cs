using LanvoNix.Modbus.AccuraTools;

namespace LanvoNix.Modbus.A3500E
{
	public static class EnumsEx
	{
		public static string ToDisplayString(this DisplayMode it)
		{
			switch (it)
			{
				case DisplayMode.A3500F: return "3500";
				case DisplayMode.A3500E: return "3500E";
				case DisplayMode.A3550: return "3550";
				case DisplayMode.MANY: return "3500/3550/3500E";
			}
			// Values not listed are shown quoted, for example 'X', so they stand out in the UI.
			return $"'{it}'";
		}

		public static string ToDisplayString(this TypeDO3500E it)
		{
			switch (it)
			{
				case TypeDO3500E.Latch: return "Latch";
				case TypeDO3500E.PeriodicPulse: return "Periodic Pulse";
				case TypeDO3500E.EnergyPulse: return "Energy Pulse";
				case TypeDO3500E.SinglePulse: return "Single Pulse";
			}
			return $"'{it}'";
		}
		public static string ToDisplayString(this LockFunctionMode it)
		{
			switch (it)
			{
				// Thin spaces keep this label narrow enough to fit.
				case LockFunctionMode.EachConnectionLock:	return "Each\u2009Conn.\u2009Lock";
				case LockFunctionMode.AlwaysUnlock:		return "Always Unlock";
			}
			return $"'{it}'";
		}
		public static string ToDisplayString(this PFSignMode it)
		{
			switch (it)
			{
				case PFSignMode.Normal:  return "Normal";
				// The lead sign is an en dash, not a hyphen.
				case PFSignMode.LeadLag: return "Lead(–) Lag(+)";	/* lead U2013, lag U+002B */
			}
			return $"'{it}'";
		}
	}
}
