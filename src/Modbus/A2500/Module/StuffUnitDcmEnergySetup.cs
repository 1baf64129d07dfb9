/*
 * Holds a DCM module's identity and four signed 64-bit energy values. The address, type and model
 * are kept out of XML serialization.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	public class StuffUnitDcmEnergySetup : IStuff, Common.IAddress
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

		public long DcEnergyRec { get; set; }
		public long DcEnergyDel { get; set; }
		public long DcEnergyRealRec { get; set; }
		public long DcEnergyRealDel { get; set; }
	}
}
