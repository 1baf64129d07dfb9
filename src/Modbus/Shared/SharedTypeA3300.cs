/*
 * Holds the shared-data kinds as flags. All (0xff) also sets bits 8, 64 and 128, which have no
 * named members.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
	[Flags]
	public enum SharedTypeA3300 : int
	{
		None = 0,

		Measurement = 1,
		TimezoneOffset = 2,
		Aggregation = 4,
		WiringMode = 16,
        Alias = 32,

        All = 0xff
	}
}
