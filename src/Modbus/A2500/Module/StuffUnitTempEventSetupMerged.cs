/*
 * Groups a TEMP module's eight event setups with the temperature unit they are expressed in, as
 * built by BizUnitTempEventSetupMerged.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
	public class StuffUnitTempEventSetupMerged
	{
		[XmlIgnore]
		[Browsable(false)]
		public ModuleType ModuleType => ModuleType.TEMP;

		[XmlIgnore]
		[Browsable(false)]
		public string IPAddress { get; set; }

		public ushort ModuleID { get; set; }

		public TempUnit TemperatureUnit { get; set; }

		/// <summary>
		/// Starts empty rather than null, so FillData can iterate a new instance without a null
		/// check.
		/// </summary>
		public List<StuffUnitTempEventSetup> Events { get; set; } = new List<StuffUnitTempEventSetup>();
	}
}
