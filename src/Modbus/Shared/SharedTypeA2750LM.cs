/*
 * Holds the same flag values as SharedTypeA2700. All (3) leaves out MeasureEventClear and
 * UnitMeterSetup.
 */
using System;

namespace LanvoNix.Modbus.Shared
{
	[Flags]
	public enum SharedTypeA2750LM : int
	{
		None = 0,

		MainMeterSetup = 1,
		MainTimeSetup = 2,

		All = 3,

		MeasureEventClear = 32768,

		UnitMeterSetup = 65536
	}
}
