/*
 * Turns a motor-protection event into display lines. Extension methods map the signal and
 * protection enums to labels, while the event class holds the decoded protection type, phase,
 * signal and five float readings. A static table, built once by the static constructor, pairs each
 * protection/signal combination with up to five labels. GetDetails looks up those labels through
 * GetNameFrom and prints each reading under its label, formatting the first reading as a duration
 * for the end of a dip or swell. Readings whose label cannot be found are left out.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Event
{
    #region "Data 01 - Motor Protection"

    public static class EventData01MotorProtectionEx
    {
        /// <summary>
        /// Unlisted values fall through to "Invalid (0x..)", with the enum's underlying value
        /// written in hex. This includes any number cast into the enum that has no named member.
        /// </summary>
        public static string ToDisplayString(this MotorProtectionSignalType it)
        {
            switch(it)
            {
                case MotorProtectionSignalType.Fault: return "Fault";
                case MotorProtectionSignalType.Alarm: return "Alarm";
                case MotorProtectionSignalType.AlarmClear: return "Alarm Clear";
                case MotorProtectionSignalType.Pickup: return "Pickup";
                case MotorProtectionSignalType.Dropout: return "Drop Out";
                case MotorProtectionSignalType.Start: return "Start";
                case MotorProtectionSignalType.End: return "End";
                default: return string.Format("Invalid (0x{0:X})", it);
            }
        }
        /// <summary>
        /// IOCR and IOCRAlarm map to the same label, so in GetDetails output the two differ only by
        /// their Signal Type line and the table row that names their readings.
        /// </summary>
        public static string ToDisplayString(this MotorProtectionProtectionType it)
        {
            switch (it)
            {
                case MotorProtectionProtectionType.THR: return "Thermal Relay";
                case MotorProtectionProtectionType.OCR: return "Over Current Relay";
                case MotorProtectionProtectionType.POCR: return "Phase Out Current Relay";
                case MotorProtectionProtectionType.PSR: return "Phase Sequence Relay";
                case MotorProtectionProtectionType.UBCR: return "Unbalance Current Relay";
                case MotorProtectionProtectionType.LSR: return "Long Start Relay";
                case MotorProtectionProtectionType.JAM: return "JAM Relay";
                case MotorProtectionProtectionType.GR_ZCT: return "Ground Current Relay (ZCT)";
                case MotorProtectionProtectionType.GR_CT: return "Ground Current Relay (CT Sum)";
                case MotorProtectionProtectionType.UCR: return "Under Current Relay";
                case MotorProtectionProtectionType.MccbTrip: return "MCCB Trip/";
                case MotorProtectionProtectionType.ExternalAlarm: return "External Alarm";
                case MotorProtectionProtectionType.FaultDORestraint: return "Fault DO Restraint";
                case MotorProtectionProtectionType.MccbTripInverter: return "INV MCCB Trip/";
                case MotorProtectionProtectionType.InverterFault1: return "INV Fault 1";
                case MotorProtectionProtectionType.InverterFault2: return "INV Fault 2";
                case MotorProtectionProtectionType.Dip: return "Dip";
                case MotorProtectionProtectionType.Swell: return "Swell";
                case MotorProtectionProtectionType.MCS: return "MC Supervision";
                case MotorProtectionProtectionType.IOCR: return "Instantaneous Over Current Relay";
                case MotorProtectionProtectionType.LTOCR: return "Long Time Over Current Relay";
                case MotorProtectionProtectionType.IOCRAlarm: return "Instantaneous Over Current Relay";
                default: return string.Format("Invalid (0x{0:X})", it);
            }
        }
    }

	/// <summary>
	/// Detail1 to Detail5 have no fixed meaning of their own. The table row matching ProtectionType
	/// and SignalType decides, position by position, which label each reading is printed under.
	/// </summary>
	public sealed class EventData01MotorProtection : EventData
	{
		public MotorProtectionProtectionType ProtectionType { get; set; }
		public MotorProtectionPhaseType PhaseType { get; set; }
		public MotorProtectionSignalType SignalType { get; set; }
		public float Detail1 { get; set; }
		public float Detail2 { get; set; }
		public float Detail3 { get; set; }
		public float Detail4 { get; set; }
		public float Detail5 { get; set; }

        /// <summary>
        /// The static constructor runs once, before the type is first used, so _data is filled
        /// before any GetDetails call reaches GetNameFrom.
        /// </summary>
        static EventData01MotorProtection()
        {
            InitializeNames();
        }

        /// <summary>
        /// As an iterator, none of this runs until the caller enumerates. The output order is
        /// fixed: protection type, a phase line for some types, signal type, then the readings. For
        /// example, THR with Pickup has no table row, so only the protection and signal lines
        /// appear.
        /// </summary>
        public override IEnumerable<string> GetDetails()
		{
            string paramName1 = GetNameFrom(0, ProtectionType, SignalType);
            string paramName2 = GetNameFrom(1, ProtectionType, SignalType);
            string paramName3 = GetNameFrom(2, ProtectionType, SignalType);
            string paramName4 = GetNameFrom(3, ProtectionType, SignalType);
            string paramName5 = GetNameFrom(4, ProtectionType, SignalType);

            yield return string.Format("Protection & Monitoring Type = {0}", ProtectionType.ToDisplayString());
			// Only these six types report a phase. PhaseType is printed with its enum name rather
			// than through a display mapping.
			switch(ProtectionType)
			{
				case MotorProtectionProtectionType.OCR:
				case MotorProtectionProtectionType.Dip:
				case MotorProtectionProtectionType.Swell:
				case MotorProtectionProtectionType.MCS:
				case MotorProtectionProtectionType.IOCR:
				case MotorProtectionProtectionType.IOCRAlarm:
					yield return string.Format("Phase Type = {0}", PhaseType.ToString());
					break;
			}
			yield return string.Format("Signal Type = {0}", SignalType.ToDisplayString());

			// Only the End signal of Dip or Swell takes this path, matching the table rows whose
			// first label is "duration". Detail1 is read as seconds, so 1.5 gives "duration = 1
			// [sec]" and 75 gives "1 [min] 15 [sec]". This condition and those table rows must
			// change together.
			if ((ProtectionType == MotorProtectionProtectionType.Dip && SignalType == MotorProtectionSignalType.End)
				|| (ProtectionType == MotorProtectionProtectionType.Swell && SignalType == MotorProtectionSignalType.End))
			{
				var timeText = EventData.MakeDurationText(TimeSpan.FromSeconds(Detail1));
                if (paramName1 != null) yield return paramName1 + " = " + timeText;
                // The remaining readings print with the float's default formatting under the
                // current culture.
                if (paramName2 != null) yield return string.Format("{0} = {1}", paramName2, Detail2);
                if (paramName3 != null) yield return string.Format("{0} = {1}", paramName3, Detail3);
                if (paramName4 != null) yield return string.Format("{0} = {1}", paramName4, Detail4);
                if (paramName5 != null) yield return string.Format("{0} = {1}", paramName5, Detail5);
			}
			else
			{
                // Every other case prints all five readings unformatted. A reading is skipped only
                // when its label is null, never because of its value.
                if (paramName1 != null) yield return string.Format("{0} = {1}", paramName1, Detail1);
                if (paramName2 != null) yield return string.Format("{0} = {1}", paramName2, Detail2);
                if (paramName3 != null) yield return string.Format("{0} = {1}", paramName3, Detail3);
                if (paramName4 != null) yield return string.Format("{0} = {1}", paramName4, Detail4);
                if (paramName5 != null) yield return string.Format("{0} = {1}", paramName5, Detail5);
			}
		}

		/// <summary>
		/// Scans the table in insertion order and takes the first row whose pair matches, so a
		/// duplicate pair added later would never be seen. Returns null when there is no row, when
		/// the row's Names is null, or when index is past the end: on a five-label row, index 4
		/// gives the fifth label and index 5 gives null.
		/// </summary>
		private string GetNameFrom(int index, MotorProtectionProtectionType protect, MotorProtectionSignalType type)
		{
            var set = _data.FirstOrDefault(f => f.Protect == protect && f.Signal == type);
            if (set == null) return null;
            if (set.Names == null) return null;
            return set.Names.ElementAtOrDefault(index);
		}

        /// <summary>
        /// One table row: a protection/signal pair and, by position, the labels for Detail1 onward.
        /// </summary>
        private class DataSet
        {
            public MotorProtectionProtectionType Protect { get; set; }
            public MotorProtectionSignalType Signal { get; set; }
            public string[] Names { get; set; }

            /// <summary>
            /// Passing null to the params parameter stores a null Names array, which GetNameFrom
            /// treats like a missing row.
            /// </summary>
            public DataSet() : this(default(MotorProtectionProtectionType), default(MotorProtectionSignalType), null) { }

            public DataSet(MotorProtectionProtectionType protect, MotorProtectionSignalType signal, params string[] names)
            {
                this.Protect = protect;
                this.Signal = signal;
                this.Names = names;
            }
        }

        /// <summary>
        /// Shared by all instances. It is written only by InitializeNames and afterwards only read
        /// by GetNameFrom.
        /// </summary>
        private static List<DataSet> _data;

        private static void InitializeNames()
        {
            // Each row added here lists five labels, one for each of Detail1 to Detail5; a row
            // with fewer labels would leave the later readings unprinted. Any pair not added here,
            // such as PSR with Alarm, prints no readings at all.
            _data = new List<DataSet>();

            // Thermal
            _data.Add(new DataSet(MotorProtectionProtectionType.THR, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));
            // For THR, every signal shares the same five labels, ending with TCU.
            _data.Add(new DataSet(MotorProtectionProtectionType.THR, MotorProtectionSignalType.AlarmClear, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.THR, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));

            // Over Current
            _data.Add(new DataSet(MotorProtectionProtectionType.OCR, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Ip1 [%FLC]"));
            // In the OCR, JAM and UCR rows, only the fifth label changes with the signal. Alarm
            // names Ip1 and Fault names Ip2, both in percent of FLC, while AlarmClear, Pickup and
            // Dropout report TCU instead.
            _data.Add(new DataSet(MotorProtectionProtectionType.OCR, MotorProtectionSignalType.AlarmClear, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.OCR, MotorProtectionSignalType.Pickup, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.OCR, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Ip2 [%FLC]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.OCR, MotorProtectionSignalType.Dropout, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));

            // Phase Out Current
            _data.Add(new DataSet(MotorProtectionProtectionType.POCR, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Iunb [%]"));
            // POCR keeps Iunb as its fifth label for every signal except Fault, which reports
            // Iunb.p.
            _data.Add(new DataSet(MotorProtectionProtectionType.POCR, MotorProtectionSignalType.AlarmClear, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Iunb [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.POCR, MotorProtectionSignalType.Pickup, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Iunb [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.POCR, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Iunb.p [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.POCR, MotorProtectionSignalType.Dropout, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Iunb [%]"));

            // Phase Sequence
            _data.Add(new DataSet(MotorProtectionProtectionType.PSR, MotorProtectionSignalType.Pickup, "Ia [A]", "Ib [A]", "Ic [A]", "Irms [%FLC]", "Ips [%]"));
            // PSR has only Pickup, Fault and Dropout rows. Its fourth reading is Irms in percent
            // of FLC rather than a ground current.
            _data.Add(new DataSet(MotorProtectionProtectionType.PSR, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Irms [%FLC]", "Ips [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.PSR, MotorProtectionSignalType.Dropout, "Ia [A]", "Ib [A]", "Ic [A]", "Irms [%FLC]", "Ips [%]"));

            // Unbalance Current
            _data.Add(new DataSet(MotorProtectionProtectionType.UBCR, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Iunb.p1 [%]"));
            // For UBCR, Alarm and Fault name the two unbalance pickups, Iunb.p1 and Iunb.p2, while
            // the other signals report plain Iunb.
            _data.Add(new DataSet(MotorProtectionProtectionType.UBCR, MotorProtectionSignalType.AlarmClear, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Iunb [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.UBCR, MotorProtectionSignalType.Pickup, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Iunb [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.UBCR, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Iunb.p2 [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.UBCR, MotorProtectionSignalType.Dropout, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Iunb [%]"));

            // Long Start
            _data.Add(new DataSet(MotorProtectionProtectionType.LSR, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "StartCur [%FLC]", "CrossNum"));
            // For LSR, the last two readings are StartCur in percent of FLC and CrossNum, which
            // carries no unit.
            _data.Add(new DataSet(MotorProtectionProtectionType.LSR, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "StartCur [%FLC]", "CrossNum"));

            // JAM
            _data.Add(new DataSet(MotorProtectionProtectionType.JAM, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Ip1 [%FLC]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.JAM, MotorProtectionSignalType.AlarmClear, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.JAM, MotorProtectionSignalType.Pickup, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.JAM, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Ip2 [%FLC]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.JAM, MotorProtectionSignalType.Dropout, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));

            // Under Current
            _data.Add(new DataSet(MotorProtectionProtectionType.UCR, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Ip1 [%FLC]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.UCR, MotorProtectionSignalType.AlarmClear, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.UCR, MotorProtectionSignalType.Pickup, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.UCR, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Ip2 [%FLC]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.UCR, MotorProtectionSignalType.Dropout, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));

            // GR_ZCT / GR_CT
            _data.Add(new DataSet(MotorProtectionProtectionType.GR_ZCT, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "In.p1 [A]"));
            // GR_ZCT labels its fourth reading Ig and its pickups in amps, whereas the GR_CT rows
            // below use Igr and give pickups in percent.
            _data.Add(new DataSet(MotorProtectionProtectionType.GR_ZCT, MotorProtectionSignalType.AlarmClear, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.GR_ZCT, MotorProtectionSignalType.Pickup, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.GR_ZCT, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "In.p2 [A]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.GR_ZCT, MotorProtectionSignalType.Dropout, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "TCU [%]"));

            _data.Add(new DataSet(MotorProtectionProtectionType.GR_CT, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "In.p1 [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.GR_CT, MotorProtectionSignalType.AlarmClear, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.GR_CT, MotorProtectionSignalType.Pickup, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.GR_CT, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "In.p2 [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.GR_CT, MotorProtectionSignalType.Dropout, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));

            // DIP / Swell
            _data.Add(new DataSet(MotorProtectionProtectionType.Dip, MotorProtectionSignalType.Start, "start ratio [%ref]", "ref volt [V]", "start Va [V]", "start Vb [V]", "start Vc [V]"));
            // This End row starts with "duration", which GetDetails pairs with its duration
            // branch; the other four readings are peak voltages. The Start rows instead give the
            // start ratio, the reference voltage and the per-phase start voltages.
            _data.Add(new DataSet(MotorProtectionProtectionType.Dip, MotorProtectionSignalType.End, "duration", "peak volt [V]", "peak Va [V]", "peak Vb [V]", "peak Vc [V]"));

            _data.Add(new DataSet(MotorProtectionProtectionType.Swell, MotorProtectionSignalType.Start, "start ratio [%ref]", "ref volt [V]", "start Va [V]", "start Vb [V]", "start Vc [V]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.Swell, MotorProtectionSignalType.End, "duration", "peak volt [V]", "peak Va [V]", "peak Vb [V]", "peak Vc [V]"));

            // IOCR / LTOCR
            _data.Add(new DataSet(MotorProtectionProtectionType.IOCR, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Ipk2 [A]"));
            // IOCRAlarm is a separate protection type paired with Alarm, while IOCR and LTOCR
            // appear only with Fault. All three report Ipk2 in amps.
            _data.Add(new DataSet(MotorProtectionProtectionType.IOCRAlarm, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Ipk2 [A]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.LTOCR, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Ig [A]", "Ipk2 [A]"));

            // MccbTrip
            _data.Add(new DataSet(MotorProtectionProtectionType.MccbTrip, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));

            // ExternalAlarm
            _data.Add(new DataSet(MotorProtectionProtectionType.ExternalAlarm, MotorProtectionSignalType.Alarm, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));
            // ExternalAlarm has rows for Alarm and AlarmClear, both using Igr and TCU.
            _data.Add(new DataSet(MotorProtectionProtectionType.ExternalAlarm, MotorProtectionSignalType.AlarmClear, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));

            // Fault DO Restraint
            _data.Add(new DataSet(MotorProtectionProtectionType.FaultDORestraint, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));

            // Inverter
            _data.Add(new DataSet(MotorProtectionProtectionType.MccbTripInverter, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));
            // The inverter types, like MccbTrip, FaultDORestraint and MCS, appear only with Fault,
            // so any other signal for them prints no readings.
            _data.Add(new DataSet(MotorProtectionProtectionType.InverterFault1, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));
            _data.Add(new DataSet(MotorProtectionProtectionType.InverterFault2, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));

            // MC Supervision
            _data.Add(new DataSet(MotorProtectionProtectionType.MCS, MotorProtectionSignalType.Fault, "Ia [A]", "Ib [A]", "Ic [A]", "Igr [A]", "TCU [%]"));
        }
	}
    #endregion
}
