/*
 * Holds a TEMP module's interface settings, one property per register that
 * BizUnitTempInterfaceSetup maps.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	public class StuffUnitTempInterfaceSetup : IStuff, Common.IAddress
	{
		[XmlIgnore]
		[Browsable(false)]
		public string IPAddress { get; set; }

		public ushort ModuleID { get; set; }

		/// <summary>
		/// It has a getter only and always returns TEMP, so XML serialization skips it.
		/// </summary>
		[Browsable(false)]
		public ModuleType ModuleType => ModuleType.TEMP;

		public ushort TrendInterval { get; set; }

		public ushort SetupExitTimeout { get; set; }

		public ModuleTempSummary SummaryType { get; set; }

		public ushort BacklightTimeout { get; set; }

		public ushort BacklightBrightness { get; set; }

		public ushort BacklightContrast { get; set; }

		public EnableState BuzzerForButton { get; set; }

		public ushort BuzzerPeriod { get; set; }

		public ushort BuzzerOnTime { get; set; }

		public ModuleEventReset EventResetForDI { get; set; }

		public ModuleEventReset EventResetForButton { get; set; }
		
	}
}
