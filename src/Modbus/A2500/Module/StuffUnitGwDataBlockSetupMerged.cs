/*
 * Groups every data block setting of one gateway module for XML storage, along with the module ID
 * and a validity word. ModuleType defaults to GW and is not serialized, and DataBlocks starts as
 * an empty list rather than null.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
	public class StuffUnitGwDataBlockSetupMerged
	{
		[XmlIgnore]
		[Browsable(false)]
		public string IPAddress { get; set; }

		public ushort ModuleID { get; set; }

		public ushort Validity { get; set; }

		[XmlIgnore]
		[Browsable(false)]
		public ModuleType ModuleType { get; set; } = ModuleType.GW;

		public List<StuffUnitGwDataBlockSetup> DataBlocks { get; set; } = new List<StuffUnitGwDataBlockSetup>();
	}
}
