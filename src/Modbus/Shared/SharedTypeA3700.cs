/*
 * Holds the shared-data kinds as flags. All (31) covers bits 1 to 16, so ModuleSetup (32) is
 * outside it.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
	[Flags]
	public enum SharedTypeA3700 : int
	{
		None = 0,

		UserArea = 1,
		TotalAlarm = 2,
		TimezoneOffset = 4,
		SummerTime = 8,
		WiringMode = 16,
		ModuleSetup = 32,
		All = 31
	}
}
