/*
 * Provides display text and a sensor check for ModuleTempSelection values. The two text methods
 * differ only for MaxMin: the general one shows Max or Min depending on the caller, and the event
 * one shows DIFF.
 */
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	public static class ModuleTempSelectionEx
	{
		public static string ToDisplayString (this ModuleTempSelection it, bool isMax)
		{
			switch (it)
			{
				case ModuleTempSelection.Temp:		return "TEMP";
				case ModuleTempSelection.Tsen1:		return "Sensor.1";
				case ModuleTempSelection.Tsen2:		return "Sensor.2";
				case ModuleTempSelection.Tsen3:		return "Sensor.3";
				case ModuleTempSelection.Tsen4:		return "Sensor.4";
				case ModuleTempSelection.Tsen5:		return "Sensor.5";
				case ModuleTempSelection.Tsen6:		return "Sensor.6";
				// isMax matters only for this value. For example, passing false gives
				// "Sensor.Min".
				case ModuleTempSelection.MaxMin:	return isMax ? "Sensor.Max" : "Sensor.Min";
			}

			// Any other value falls back to its enum text in quotes, which is the number for an
			// undefined value.
			return $"'{it}'";
		}

		public static string ToDisplayStringForEvent (this ModuleTempSelection it)
		{
			switch (it)
			{
				case ModuleTempSelection.Temp:		return "TEMP";
				case ModuleTempSelection.Tsen1:		return "Sensor.1";
				case ModuleTempSelection.Tsen2:		return "Sensor.2";
				case ModuleTempSelection.Tsen3:		return "Sensor.3";
				case ModuleTempSelection.Tsen4:		return "Sensor.4";
				case ModuleTempSelection.Tsen5:		return "Sensor.5";
				case ModuleTempSelection.Tsen6:		return "Sensor.6";
				case ModuleTempSelection.MaxMin:	return "DIFF";
			}
            
            return $"'{it}'";
        }

		/// <summary>
		/// True only for the six Tsen values. Temp, MaxMin and any other value give false.
		/// </summary>
		public static bool IsAvailableForTsen (this ModuleTempSelection it)
		{
			switch (it)
			{
				case ModuleTempSelection.Tsen1:
				case ModuleTempSelection.Tsen2:
				case ModuleTempSelection.Tsen3:
				case ModuleTempSelection.Tsen4:
				case ModuleTempSelection.Tsen5:
				case ModuleTempSelection.Tsen6:
					return true;
			}
			
            return false;
        }
	}
}
