using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700N.Measure {

	public class FaultRecord {
		public ushort NewestFetchedFaultRecoredIndex { get; set; }
		public ushort IndexSelection { get; set; }
		public ushort RemainCount { get; set; }
		public ushort EventAck { get; set; }
		public List<FaultRecordData> FaultRecords { get; set; }

		public FaultRecord() {
			FaultRecords = new List<FaultRecordData>();
		}
	}

	public class FaultRecordData {
		public int Index { get; set; }
		public bool Validity { get; set; }
		public DateTime Date { get; set; }
		public ushort IPAddress3 { get; set; }
		public ushort IPAddress4 { get; set; }
		public ushort ModuleID { get; set; }
		public ushort OccuredChannel { get; set; }
		public OnOffType Status { get; set; }
	}
}
