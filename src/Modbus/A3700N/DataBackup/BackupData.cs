using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.DataBackup {

	[Serializable]
	public class BackupData {
		public string IPAddress { get; set; }
		public DateTime Timestamp { get; set; }
		public List<BackupBlock> Blocks	{ get; set; }
	}
}
