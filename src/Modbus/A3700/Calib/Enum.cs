/*
 * Holds calibration phase, gain and channel value sets; ChannelType is a combinable bit set.
 */
using System;

namespace LanvoNix.Modbus.A3700.Calib
{
	public enum ParameterPhaseType
	{
		A,
		B,
		C,
		Z
	}
	public enum ParameterGainType
	{
		None = 0,
		CurrHigh = 1,
		CurrNormal = 3,
		ZCurr = 4,
		Voltage = 6
	}

	/// <summary>
	/// Each channel is one bit, and All is 0x3f, which is Ch1 through Ch6 OR'd together.
	/// </summary>
	[Flags]
	public enum ChannelType:ushort
	{
		None = 0,
		Ch1 = 0x1,
		Ch2 = 0x2,
		Ch3 = 0x4,
		Ch4 = 0x8,
		Ch5 = 0x10,
		Ch6 = 0x20,
		All = 0x3f,
	}
}
