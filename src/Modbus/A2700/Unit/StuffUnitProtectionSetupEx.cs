/*
 * Maps protection setup enum values to display labels with one switch per enum. A value no case
 * matches, such as an undefined number, falls back to the enum's own ToString wrapped in
 * parentheses.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
	public static class StuffUnitProtectionSetupEx
	{
		public static string ToDisplayString(this ThrCoolingModeType it)
		{
			switch (it)
			{
				case ThrCoolingModeType.Time: return "Time";
				case ThrCoolingModeType.RestartLevel: return "Restart Level";
			}
			return string.Format("({0})", it);
		}
		public static string ToDisplayString(this InputCurrentType it)
		{
			switch (it)
			{
				case InputCurrentType.IAvg: return "Current Avg.";
				case InputCurrentType.IMax: return "Current Max.";
			}
			return string.Format("({0})", it);
		}
		public static string ToDisplayString(this JamCalculation it)
		{
			switch (it)
			{
				case JamCalculation.IAvg: return "Current Avg.";
				case JamCalculation.IMax: return "Current Max.";
			}
			return string.Format("({0})", it);
		}
		public static string ToDisplayString(this OcrCurveType it)
		{
			switch (it)
			{
				case OcrCurveType.DefiniteTime: return "Definite Time";
				case OcrCurveType.IEC_NI: return "IEC A";
				case OcrCurveType.IEC_VI: return "IEC B";
				case OcrCurveType.IEC_EI: return "IEC C";
				case OcrCurveType.LTI: return "LTI";
			}
			// The OCR curve fallback uses single quotes instead, so an unmatched value 9 shows as
			// '9' rather than (9).
			return string.Format("'{0}'", it);
		}
	}
}
