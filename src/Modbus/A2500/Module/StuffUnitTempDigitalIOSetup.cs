/*
 * Holds a temperature module's digital I/O settings. Section attributes split them into the
 * DIOSetup group, the seven words BizUnitTempDigitalIOSetup reads and writes, and the DOControl
 * group, one control word.
 */
using System.Xml.Serialization;
using System.ComponentModel;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	public class StuffUnitTempDigitalIOSetup : IStuff, IAddress
	{
		[XmlIgnore]
		[Browsable(false)]
		public string IPAddress { get; set; }

		public ushort ModuleID { get; set; }

		#region user storage (user section)

		[XmlIgnore]
		[Browsable(false)]
		public ModuleType ModuleType { get { return ModuleType.TEMP; } }

		[Section(SectionType.ModuleTemp_DIOSetup)]
		public ModulePolarity DIPolarity { get; set; }

		[Section(SectionType.ModuleTemp_DIOSetup)]
		public ModulePolarity DOPolarity { get; set; }

		[Section(SectionType.ModuleTemp_DIOSetup)]
		public ModuleDOMode DOType { get; set; }

		[Section(SectionType.ModuleTemp_DIOSetup)]
		public ushort DOPeriod { get; set; }

		[Section(SectionType.ModuleTemp_DIOSetup)]
		public ushort DOOnTime { get; set; }

		[Section(SectionType.ModuleTemp_DIOSetup)]
		public ushort DOHoldTime { get; set; }

		[Section(SectionType.ModuleTemp_DIOSetup)]
		public ModuleDOHoldMode DOHoldMode { get; set; }

		/// <summary>
		/// Only sent to the device; on reading it always comes back as None.
		/// </summary>
		[Section(SectionType.ModuleTemp_DOControl)]
		public ModuleDOOperate DOControl { get; set; }

		#endregion
	}
}
