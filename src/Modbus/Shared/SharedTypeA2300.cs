/*
 * Holds the shared-data kinds as bit flags. All (0xf) also sets bit 8, which has no named member.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
	[Flags]
	public enum SharedTypeA2300 : int
	{
		None = 0,

		Measurement = 1,
		TimezoneOffset = 2,
		SummerTime = 4,

		All = 0xf
	}
}
