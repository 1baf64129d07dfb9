/*
 * Holds the shared-data kinds as flags. All (3) covers only MainMeterSetup and MainTimeSetup, not
 * the two high bits.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
	[Flags]
	public enum SharedTypeA2700 : int
	{
		None = 0,

		MainMeterSetup = 1,
		MainTimeSetup = 2,
		All = 3,

		MeasureEventClear = 32768,

		UnitMeterSetup = 65536
	}
}
