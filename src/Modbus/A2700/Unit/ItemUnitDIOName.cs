/*
 * Holds display names for one subunit's digital inputs and outputs, keyed by their use.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Unit
{
	public class ItemUnitDIOName
	{
		public ushort SubunitID { get; set; }
		public Dictionary<DigitalInputUse, string> ListDI { get; set; }
		public Dictionary<DigitalOutputUse, string> ListDO { get; set; }
		
		/// <summary>
		/// Both maps start empty, not null.
		/// </summary>
		public ItemUnitDIOName() {
			ListDI = new Dictionary<DigitalInputUse, string>();
			ListDO = new Dictionary<DigitalOutputUse, string>();
		}
	}
}
