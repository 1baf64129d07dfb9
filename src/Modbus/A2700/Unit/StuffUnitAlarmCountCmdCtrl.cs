/*
 * Per-subunit count records: alarm counts for start and stop command and check-back control, alarm
 * counts per protection function for relays, and a combined record of control alarm and fault
 * counts. From builds the combined record out of an alarm-count record and a fault-count record
 * for the same subunit.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitAlarmCountCmdCtrl : IStuff
    {
        public ushort SubunitID { get; set; }

        public ushort AllAlarms { get; set; }
        public ushort StartCommandCheckAlarm { get; set; }
        public ushort RunCheckBackAlarm { get; set; }
        public ushort StopCommandCheckAlarm { get; set; }
        public ushort StopCheckBackAlarm { get; set; }
    }

    /// <summary>
    /// (Alarm Count) AlarmCount to Relay (Function Assignment)
    /// </summary>
    public class StuffUnitAlarmCountRelay : IStuff
    {
        public ushort SubunitID { get; set; }

        public ushort AllAlarms { get; set; }
        public ushort ThrAlarm { get; set; }
        public ushort OcrAlarm { get; set; }
        public ushort PocrAlarm { get; set; }
        public ushort UbcAlarm { get; set; }
        public ushort JamAlarm { get; set; }
        public ushort LsrAlarm { get; set; }
        public ushort GrzAlarm { get; set; }
        public ushort GrcAlarm { get; set; }
        public ushort UcrAlarm { get; set; }
    }

    public class StuffUnitAlarmFaultCountCmdCtrl : IStuff
    {
        public ushort SubunitID { get; set; }

        public ushort AllAlarms { get; set; }
        public ushort StartCommandCheckAlarm { get; set; }
        public ushort RunCheckBackAlarm { get; set; }
        public ushort StopCommandCheckAlarm { get; set; }
        public ushort StopCheckBackAlarm { get; set; }

        public ushort AllFaults { get; set; }
        public ushort StartCommandCheckFault { get; set; }
        public ushort RunCheckBackFault { get; set; }
        public ushort StopCommandCheckFault { get; set; }
        public ushort StopCheckBackFault { get; set; }

        /// <summary>
        /// Returns null when either input is null or their SubunitID values differ. For r1 and r2
        /// both with SubunitID 2, the result has SubunitID 2, the five alarm counts of r1 and the
        /// five fault counts of r2; r1 with 2 and r2 with 3 gives null.
        /// </summary>
        public static StuffUnitAlarmFaultCountCmdCtrl From(StuffUnitAlarmCountCmdCtrl r1, StuffUnitFaultCountCmdCtrl r2)
        {
            if (r1 == null) return null;
            if (r2 == null) return null;
            // A mismatched pair gives the caller null rather than an exception.
            if (r1.SubunitID != r2.SubunitID) return null;

            return new StuffUnitAlarmFaultCountCmdCtrl
            {
                SubunitID = r1.SubunitID,

                AllAlarms = r1.AllAlarms,
                StartCommandCheckAlarm = r1.StartCommandCheckAlarm,
                RunCheckBackAlarm = r1.RunCheckBackAlarm,
                StopCommandCheckAlarm = r1.StopCommandCheckAlarm,
                StopCheckBackAlarm = r1.StopCheckBackAlarm,

                AllFaults = r2.AllFaults,
                StartCommandCheckFault = r2.StartCommandCheckFault,
                RunCheckBackFault = r2.RunCheckBackFault,
                StopCommandCheckFault = r2.StopCommandCheckFault,
                StopCheckBackFault = r2.StopCheckBackFault,
            };
        }
    }
}
