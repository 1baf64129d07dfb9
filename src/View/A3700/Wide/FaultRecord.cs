/*
 * Keeps a list of fault entries with 16-bit counters for the newest fetched index, the selection,
 * the remaining count and an acknowledgement. Each entry carries an index, validity, date, two
 * address parts, module, channel and on/off status.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700;

namespace LanvoNix.View.A3700.Wide
{
    public class FaultRecord
    {
        public List<FaultRecordData> FaultRecords { get;  set; }
        public UInt16 NewestFetchedFaultRecoredIndex { get; set; }
        public UInt16 IndexSelection { get; set; }
        public UInt16 RemainCount { get; set; }
        public UInt16 EventAck { get; set; }
        
        public FaultRecord()
        {
            // The list starts empty, so entries can be added at once.
            FaultRecords = new List<FaultRecordData>();
        }
    }

    public class FaultRecordData
    {
        public int Index { get; set; }
        public bool Validity { get; set; }
        public DateTime Date { get; set; }
        /// <summary>
        /// Only two address parts are kept, each as a 16-bit value.
        /// </summary>
        public UInt16 IPAddress3 { get; set; }
        public UInt16 IPAddress4 { get; set; }
        public UInt16 ModuleID { get; set; }
        public UInt16 OccuredChannel { get; set; }
        public OnOffType Status { get; set; }
    }
}
