
/*
 * Merges an alarm-count record and a fault-count record for the same subunit into one object that
 * holds both sets of ushort counters. The From factory holds all the logic: it checks both inputs,
 * then copies the alarm fields from the first record and the fault fields from the second.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitAlarmFaultCountRelay : IStuff
    {
        public ushort SubunitID { get; set; }
        public ushort AllAlarms { get; set; }
        public ushort ThrAlarm { get; set; }
        public ushort OcrAlarm { get; set; }
        public ushort PocrAlarm { get; set; }
        public ushort UbcAlarm { get; set; }
        public ushort JamAlarm { get; set; }
        public ushort GrzAlarm { get; set; }
        public ushort GrcAlarm { get; set; }
        public ushort UcrAlarm { get; set; }
        public ushort LsrAlarm { get; set; }
        public ushort AllFaults { get; set; }
        public ushort ThrFault { get; set; }
        public ushort OcrFault { get; set; }
        public ushort PocrFault { get; set; }
        public ushort PsrFault { get; set; }
        public ushort UbcFault { get; set; }
        public ushort JamFault { get; set; }
        public ushort LsrFault { get; set; }
        public ushort GrzFault { get; set; }
        public ushort GrcFault { get; set; }
        public ushort UcrFault { get; set; }
        /// <summary>
        /// Returns null instead of throwing when either input is null or the two SubunitID values
        /// differ, so callers must null-check the result; for example, r1.SubunitID 3 with
        /// r2.SubunitID 4 yields null. The null checks run first so the SubunitID comparison never
        /// dereferences a null. Fault-only fields such as PsrFault have no alarm counterpart and
        /// come only from r2.
        /// </summary>
        public static StuffUnitAlarmFaultCountRelay From(StuffUnitAlarmCountRelay r1, StuffUnitFaultCountRelay r2)
        {
            if (r1 == null) return null;
            if (r2 == null) return null;
            if (r1.SubunitID != r2.SubunitID) return null;
            return new StuffUnitAlarmFaultCountRelay
            {
                SubunitID = r1.SubunitID,
                AllAlarms = r1.AllAlarms,
                ThrAlarm = r1.ThrAlarm,
                OcrAlarm = r1.OcrAlarm,
                PocrAlarm = r1.PocrAlarm,
                UbcAlarm = r1.UbcAlarm,
                JamAlarm = r1.JamAlarm,
                GrzAlarm = r1.GrzAlarm,
                GrcAlarm = r1.GrcAlarm,
                UcrAlarm = r1.UcrAlarm,
                LsrAlarm = r1.LsrAlarm,
                AllFaults = r2.AllFaults,
                ThrFault = r2.ThrFault,
                OcrFault = r2.OcrFault,
                PocrFault = r2.PocrFault,
                PsrFault = r2.PsrFault,
                UbcFault = r2.UbcFault,
                JamFault = r2.JamFault,
                LsrFault = r2.LsrFault,
                GrzFault = r2.GrzFault,
                GrcFault = r2.GrcFault,
                UcrFault = r2.UcrFault
            };
        }
    }
}
