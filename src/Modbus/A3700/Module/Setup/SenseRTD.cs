/*
 * Holds one RTD sense type setting, which starts as P100 for each new instance.
 */
#pragma warning disable CS1591

using System.ComponentModel;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
	/// RTD Setup.
	public class SenseRTD
	{
		[DisplayName("Sense Type")]
		public SenseType Type { get; set; } = SenseType.P100;
	}
}
#pragma warning restore CS1591
