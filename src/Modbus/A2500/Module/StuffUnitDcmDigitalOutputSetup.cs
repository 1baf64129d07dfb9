/*
 * Holds one DCM module's digital-output settings as read and written by
 * BizUnitDcmDigitalOutputSetup. The Section tags mark which write section each property belongs
 * to: the six setup values or the one control value. These match the two sections that
 * GetBlocksWriteSmart can select.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	public class StuffUnitDcmDigitalOutputSetup : IStuff, Common.IAddress
	{
		[XmlIgnore]
		[Browsable(false)]
		public string IPAddress { get; set; }

		public ushort ModuleID { get; set; }

		[XmlIgnore]
		[Browsable(false)]
		public ModuleType ModuleType { get => ModuleType.DCM; set { } }

		[XmlIgnore]
		public string Model { get; set; }

		[Section(SectionType.ModuleDcm_DOSetup)]
		public ModulePolarity Polarity { get; set; }

		[Section(SectionType.ModuleDcm_DOSetup)]
		public ModuleDOMode Mode { get; set; }

		[Section(SectionType.ModuleDcm_DOSetup)]
		public ushort Period { get; set; }

		[Section(SectionType.ModuleDcm_DOSetup)]
		public ushort OnTime { get; set; }

		[Section(SectionType.ModuleDcm_DOSetup)]
		public ushort HoldTime { get; set; }

		[Section(SectionType.ModuleDcm_DOSetup)]
		public ModuleDOHoldMode HoldMode { get; set; }

		/// <summary>
		/// Reads always set this to None, so a command is sent only when a caller sets it before
		/// writing.
		/// </summary>
		[Section(SectionType.ModuleDcm_DOControl)]
		public ModuleDOOperate DOControl { get; set; }
	}
}
