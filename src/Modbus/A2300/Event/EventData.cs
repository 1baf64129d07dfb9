/*
 * Turns decoded device event records into readable text. EventTypeEx maps the event enums to
 * display labels and unit suffixes. EventData carries the header fields shared by every record and
 * a duration formatter, and each sealed subclass adds its own fields and builds its detail lines
 * in GetDetails. The user-defined, analog-input and DCM records call back into the extension
 * methods for channel labels and units, so a change to a label there also changes their detail
 * lines. Each GetDetails is a lazy iterator: properties are read and formatted only while the
 * caller enumerates, so any exception appears at that point.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2300.Event
{
    /// <summary>
    /// Extension methods that turn event-related enum values into display labels or bracketed unit
    /// suffixes. Values not listed in a switch fall through to a fallback: an empty string in most
    /// methods, a quoted enum name for EventType, or null for CT1P channels.
    /// </summary>
    public static class EventTypeEx
    {

        /// <summary>
        /// Maps each known EventType to a fixed label. Anything not listed, including a numeric
        /// value with no enum name, goes to the default branch.
        /// </summary>
        public static string ToDisplayString(this EventType it)
        {
            switch (it)
            {
                case EventType.DipStart:                return "Dip Start";
                case EventType.DipEnd:                  return "Dip End";
                case EventType.SwellStart:              return "Swell Start";
                case EventType.SwellEnd:                return "Swell End";
                case EventType.PhaseMissingStart:       return "Phase Open Start";
                case EventType.PhaseMissingEnd:         return "Phase Open End";
                case EventType.FuseFailStart:           return "Fuse Fail Start";
                case EventType.FuseFailEnd:             return "Fuse Fail End";
                case EventType.LeakageStart:            return "Over Leakage Current Start";
                case EventType.LeakageEnd:              return "Over Leakage Current End";
                case EventType.TemperatureStart:        return "Over Temperature Start";
                case EventType.TemperatureEnd:          return "Over Temperature End";
                case EventType.CurrentStart:            return "Over Current Start";
                case EventType.CurrentEnd:              return "Over Current End";
                case EventType.DemandCurrentStart:      return "Over Demand Current Start";
                case EventType.DemandCurrentEnd:        return "Over Demand Current End";
                case EventType.ModuleTempStart:         return "Over Temperature Start (TEMPS)";
                case EventType.ModuleTempEnd:           return "Over Temperature End (TEMPS)";
                case EventType.GasOverStart:            return "Over Gas Over Start (GAS)";
                case EventType.GasOverEnd:              return "Over Gas Over End (GAS)";
                case EventType.AIOverStart:             return "Over Analog Input Start (VDC/IDC)";
                case EventType.AIOverEnd:               return "Over Analog Input End (VDC/IDC)";
                case EventType.AIUnderStart:            return "Under Analog Input Start (VDC/IDC)";
                case EventType.AIUnderEnd:              return "Under Analog Input End (VDC/IDC)";
                case EventType.DIOpen:                  return "Digital Input Open";
                case EventType.DIClose:                 return "Digital Input Close";
                case EventType.CT1P3FDIOpen:            return "Digital Input Open (CT1P3F)";
                case EventType.CT1P3FDIClose:           return "Digital Input Close (CT1P3F)";
                case EventType.PowerOverStart:          return "Power Over Start";
                case EventType.PowerOverEnd:            return "Power Over End";
                case EventType.UserDefinedEventStart:   return "User Defined Event Start";
                case EventType.UserDefinedEventEnd:     return "User Defined Event End";
                case EventType.UserDefinedEventOff:     return "User Defined Event Off";
                case EventType.DcmOverStart:            return "Over Voltage/Current Start (DCM)";
                case EventType.DcmOverEnd:              return "Over Voltage/Current End (DCM)";
                case EventType.DcmUnderStart:           return "Under Voltage/Current Start (DCM)";
                case EventType.DcmUnderEnd:             return "Under Voltage/Current End (DCM)";
                case EventType.NewTempOverStart:        return "Over Temperature Start (TEMP)";
                case EventType.NewTempOverEnd:          return "Over Temperature End (TEMP)";
                case EventType.NewTempOverOff:          return "Over Temperature Off (TEMP)";
                case EventType.NewTempDI:               return "Digital Input (TEMP)";
                case EventType.NewTempDO:               return "Digital Output (TEMP)";
                case EventType.NewTempEventAlarmClear:  return "Event Alarm Clear (TEMP)";
                default:
                    // The default label wraps the enum's ToString in single quotes. An unnamed
                    // numeric value such as 99 becomes "'99'", so unknown types stay visible
                    // instead of showing as blank.
                    return string.Format("'{0}'", it);
            }
        }
        /// <summary>
        /// Adds the measured quantity to the four DCM labels. Every other event type, and any
        /// source value that is not a named EventSourceType member, uses the plain overload.
        /// Example: DcmOverStart with source Voltage gives "Over Voltage Start (DCM)".
        /// </summary>
        public static string ToDisplayString(this EventType it, EventSourceType source)
        {
            // An unnamed source value would format as a bare number inside the label. This check
            // avoids that by falling back to the generic "Voltage/Current" wording.
            if (!System.Enum.IsDefined(typeof(EventSourceType), source)) { return ToDisplayString(it); }
            switch (it)
            {
                case EventType.DcmOverStart: return string.Format("Over {0} Start (DCM)", source); 
                case EventType.DcmOverEnd:   return string.Format("Over {0} End (DCM)"  , source); 
                case EventType.DcmUnderStart:return string.Format("Under {0} Start (DCM)", source);
                case EventType.DcmUnderEnd:  return string.Format("Under {0} End (DCM)", source);  
            }
            // Non-DCM event types reach this line after the switch and get the same label as the
            // one-argument overload.
            return ToDisplayString(it);
        }

        /// <summary>
        /// Builds the channel label used on the user-defined "Parameter" line, and the label
        /// depends on the subunit. CT1P returns null, which callers treat as "no channel"; CT1P3F
        /// and CT1P2F use feeder names; every other subunit uses phase letters. Total reads "Total"
        /// for Power and "Average" for Current, and is empty for any other domain. A channel with
        /// no label gives "".
        /// </summary>
        public static string ToDisplayString(this EventChannelType it, EventDomainType domain, EventSubunitType subunit)
        {
            // Null is the signal for CT1P, not an empty string. The user-defined records check for
            // null and then drop the channel field from the Parameter line completely.
            if (subunit == EventSubunitType.CT1P) { return null; }

            if (subunit == EventSubunitType.CT1P3F)
            {
                switch (it)
                {
                    case EventChannelType.A:     return "Fd.1";
                    case EventChannelType.B:     return "Fd.2";
                    case EventChannelType.C:     return "Fd.3";
                    // A Total channel names a sum for power but an average for current. Example:
                    // domain Current with channel Total gives "Average". AddressOffset and unknown
                    // domains give "".
                    case EventChannelType.Total: return domain == EventDomainType.Power ? "Total" : domain == EventDomainType.Current ? "Average" : "";
                    default: return "";
                }
            }
            // A CT1P2F subunit has only two feeders, so channel C falls to the default branch and
            // gets "" rather than "Fd.3".
            if (subunit == EventSubunitType.CT1P2F)
            {
                switch (it)
                {
                    case EventChannelType.A:     return "Fd.1";
                    case EventChannelType.B:     return "Fd.2";
                    case EventChannelType.Total: return domain == EventDomainType.Power ? "Total" : domain == EventDomainType.Current ? "Average" : "";
                    default: return "";
                }
            }
            switch (it)
            {
                case EventChannelType.A:     return "A";
                case EventChannelType.B:     return "B";
                case EventChannelType.C:     return "C";
                // Same Power/Current choice as the feeder branches, applied here to the
                // phase-letter subunits.
                case EventChannelType.Total: return domain == EventDomainType.Power ? "Total" : domain == EventDomainType.Current ? "Average" : "";
            }
            return "";
        }

        /// <summary>
        /// Same subunit rules as the domain-aware overload: null for CT1P, feeder names for CT1P3F
        /// and CT1P2F (C is empty on CT1P2F), and letters otherwise. The difference is that Total
        /// always reads "Total", whatever the domain.
        /// </summary>
        public static string ToDisplayString(this EventChannelType it, EventSubunitType subunit)
        {
            if (subunit == EventSubunitType.CT1P) { return null; }

            if (subunit == EventSubunitType.CT1P3F)
            {
                switch (it)
                {
                    case EventChannelType.A:     return "Fd.1";
                    case EventChannelType.B:     return "Fd.2";
                    case EventChannelType.C:     return "Fd.3";
                    case EventChannelType.Total: return "Total";
                    default: return "";
                }
            }
            if (subunit == EventSubunitType.CT1P2F)
            {
                switch (it)
                {
                    case EventChannelType.A:     return "Fd.1";
                    case EventChannelType.B:     return "Fd.2";
                    case EventChannelType.Total: return "Total";
                    default: return "";
                }
            }
            switch (it)
            {
                case EventChannelType.A:     return "A";
                case EventChannelType.B:     return "B";
                case EventChannelType.C:     return "C";
                case EventChannelType.Total: return "Total";
            }
            return "";
        }

		/// <summary>
		/// Domain name shown first on the Current/Power Parameter line of user-defined events. An
		/// unlisted value gives "".
		/// </summary>
		public static string ToDisplayString(this EventDomainType it)
        {
			switch(it)
			{
				case EventDomainType.AddressOffset: return "Address Offset";
				case EventDomainType.Current:       return "Current";
				case EventDomainType.Power:         return "Power";
			}
			return "";
		}

		/// <summary>
		/// Maps each listed value type to its name; an unlisted value gives "".
		/// </summary>
		public static string ToDisplayString(this EventValueTypeUserDefined it)
        {
			switch(it)
			{
				case EventValueTypeUserDefined.Invalid:  return "Invalid";
				case EventValueTypeUserDefined.INT16:    return "INT16";
				case EventValueTypeUserDefined.UINT16:   return "UINT16";
				case EventValueTypeUserDefined.INT32:    return "INT32";
				case EventValueTypeUserDefined.UINT32:   return "UINT32";
				case EventValueTypeUserDefined.FLOAT32:  return "FLOAT32";
			}
			return "";
		}

        /// <summary>
        /// Unit suffix for analog-input values. Subunit types other than VDC and IDC give "", and
        /// callers then trim the trailing space from their "Value = x y" line.
        /// </summary>
        public static string ToDisplayUnitString(this EventAnalogSubunitType it)
        {
            switch (it)
            {
                case EventAnalogSubunitType.VDC: return "[V]";
                case EventAnalogSubunitType.IDC: return "[A]";
            }
            return "";
        }
        /// <summary>
        /// Unit suffix for DCM values, chosen by the measured quantity. Any other source gives "".
        /// </summary>
        public static string ToDisplayUnitString(this EventSourceType it)
        {
            switch (it)
            {
                case EventSourceType.Voltage: return "[V]";
                case EventSourceType.Current: return "[A]";
            }
            return "";
        }

        /// <summary>
        /// Label for a temperature source. The TSEN entries use one-based numbers, the same as the
        /// EventSelectionTemp and EventClearSource labels below.
        /// </summary>
        public static string ToDisplayString(this EventSourceTypeTemp it)
        {
            switch (it)
            {
                case EventSourceTypeTemp.TEMP:   return "Temp";
                case EventSourceTypeTemp.TSEN_01:return "Tsen 1";
                case EventSourceTypeTemp.TSEN_02:return "Tsen 2";
                case EventSourceTypeTemp.TSEN_03:return "Tsen 3";
                case EventSourceTypeTemp.TSEN_04:return "Tsen 4";
                case EventSourceTypeTemp.TSEN_05:return "Tsen 5";
                case EventSourceTypeTemp.TSEN_06:return "Tsen 6";
                case EventSourceTypeTemp.DIFF:   return "Diff";
            }
            return "";
        }

        /// <summary>
        /// TSEN_Peak has no fixed label. The caller's isMax flag chooses "Tsen High" or "Tsen Low",
        /// so the same selection reads differently for maximum and minimum limits.
        /// </summary>
        public static string ToDisplayString(this EventSelectionTemp it, bool isMax)
        {
            switch (it)
            {
                case EventSelectionTemp.TEMP:    return "Temp";
                case EventSelectionTemp.TSEN_01: return "Tsen 1";
                case EventSelectionTemp.TSEN_02: return "Tsen 2";
                case EventSelectionTemp.TSEN_03: return "Tsen 3";
                case EventSelectionTemp.TSEN_04: return "Tsen 4";
                case EventSelectionTemp.TSEN_05: return "Tsen 5";
                case EventSelectionTemp.TSEN_06: return "Tsen 6";
                case EventSelectionTemp.TSEN_Peak: return isMax ? "Tsen High" : "Tsen Low";
            }
            return "";
        }

        /// <summary>
        /// Label for the source that cleared an event alarm. An unlisted value gives "".
        /// </summary>
        public static string ToDisplayString(this EventClearSource it)
        {
            switch (it)
            {
                case EventClearSource.ResetButton:  return "Reset Button";
                case EventClearSource.DI:           return "DI";
                case EventClearSource.EventButton:  return "Event Button";
                case EventClearSource.TSEN_01:      return "Tsen 1";
                case EventClearSource.TSEN_02:      return "Tsen 2";
                case EventClearSource.TSEN_03:      return "Tsen 3";
                case EventClearSource.TSEN_04:      return "Tsen 4";
                case EventClearSource.TSEN_05:      return "Tsen 5";
                case EventClearSource.TSEN_06:      return "Tsen 6";
            }
            return "";
        }
    }

    /// <summary>
    /// Base for every decoded event record. Fields shared by all types live here, and each subclass
    /// adds the fields for one event family. Callers show the record through GetDetails.
    /// </summary>
    public abstract class EventData
    {
        /// <summary>
        /// Index of this record, kept exactly as decoded.
        /// </summary>
        public ushort      EventIndex          { get; set; }
        /// <summary>
        /// Kind of event. EventTypeEx.ToDisplayString turns it into the title, and the subclass
        /// type decides which detail lines appear.
        /// </summary>
        public EventType   EventType           { get; set; }
        /// <summary>
        /// Event time, which by its name is held in UTC. Nothing in this file converts it.
        /// </summary>
        public System.DateTime EventTimeUtc         { get; set; }
        /// <summary>
        /// The measured-data indexes below are stored as plain ushort values. Nothing here checks
        /// or relates them to each other.
        /// </summary>
        public ushort      MeasuredDataIndexOnEvent       { get; set; }
        public ushort      PreEventMeasuredDataStartIndex { get; set; }
        public ushort      PostEventMeasuredDataEndIndex  { get; set; }
        public ushort      BaseAggregationMeasuredDataIndex        { get; set; }

        /// <summary>
        /// Returns display lines of the form "Name = value [unit]" in a fixed order. It may yield
        /// none, as the base and unidentified records do.
        /// </summary>
        public abstract IEnumerable<string> GetDetails();

        /// <summary>
        /// Formats a duration in milliseconds, choosing the largest unit that applies. Values under
        /// 1000 give "999 [msec]". Otherwise the TimeSpan custom formats give 1500 → "0:01.500",
        /// 3,723,004 → "1:02:03.004", and 90,000,000 (25 hours) → "1.01:00:00.000". The colons and
        /// dots are escaped because custom TimeSpan formats treat them as literals only when
        /// escaped.
        /// </summary>
        protected string GetDurationString(uint milliseconds)
        {
            if (milliseconds < 1000u) return string.Format("{0} [msec]", milliseconds);
            var ts = System.TimeSpan.FromMilliseconds(milliseconds);
            // The day check comes before the hour check because the "h" specifier prints only the
            // hour component (0–23). If the order were reversed, 25 hours would show as
            // "1:00:00.000".
            if (ts.TotalDays  >= 1) return ts.ToString(@"d\.hh\:mm\:ss\.fff");
            if (ts.TotalHours >= 1) return ts.ToString( @"h\:mm\:ss\.fff");
            return ts.ToString(        @"m\:ss\.fff");
        }
    }

    /// <summary>
    /// A record with only the shared header fields. Its detail sequence is empty.
    /// </summary>
    public sealed class EventDataBase : EventData
    {
        public override IEnumerable<string> GetDetails()
        {
            yield break;
        }
    }

    /// <summary>
    /// Start of a voltage dip or swell. Phase prints as its enum name, not through a display
    /// helper.
    /// </summary>
    public sealed class EventDataDipSwellStart : EventData
    {
        public float            StartVoltage { get; set; }
        public EventPhaseType   Phase        { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Start Voltage = {0} [V]", StartVoltage);
            yield return string.Format("Phase = {0}", Phase);
        }
    }

    /// <summary>
    /// End of a dip or swell: the voltage at the end, the peak reached while it lasted, and the
    /// duration in milliseconds passed to GetDurationString.
    /// </summary>
    public sealed class EventDataDipSwellEnd : EventData
    {
        public float            EndVoltage  { get; set; }
        public float            PeakVoltage { get; set; }
        public uint             Duration    { get; set; }
        public EventPhaseType   Phase       { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("End Voltage = {0} [V]", EndVoltage);
            yield return string.Format("Peak Voltage = {0} [V]", PeakVoltage);
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
            yield return string.Format("Phase = {0}", Phase);
        }
    }

    /// <summary>
    /// Start of an open phase. The only detail is the phase enum name.
    /// </summary>
    public sealed class EventDataPhaseStart : EventData
    {
        public EventPhaseType   Phase { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Phase = {0}", Phase);
        }
    }

    /// <summary>
    /// End of an open phase, with its duration in milliseconds shown through GetDurationString.
    /// </summary>
    public sealed class EventDataPhaseEnd : EventData
    {
        public EventPhaseType   Phase { get; set; }
        public uint             Duration { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Phase = {0}", Phase);
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
        }
    }

    /// <summary>
    /// Start of an over-leakage event. UnitID appears under the label "Module ID".
    /// </summary>
    public sealed class EventDataLeakageStart : EventData
    {
        public ushort   UnitID              { get; set; }
        public float    StartLeakageCurrent { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Start Leakage Current = {0} [A]", StartLeakageCurrent);
        }
    }

    /// <summary>
    /// End of an over-leakage event: the highest current seen and the duration, which is formatted
    /// from milliseconds.
    /// </summary>
    public sealed class EventDataLeakageEnd : EventData
    {
        public ushort   UnitID              { get; set; }
        public float    MaxLeakageCurrent   { get; set; }
        public uint     LeakageDuration     { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Max Leakage Current = {0} [A]", MaxLeakageCurrent);
            yield return string.Format("Leakage Duration = {0}", GetDurationString(LeakageDuration));
        }
    }

    /// <summary>
    /// Start of an over-temperature event. The value is shown with a degrees Celsius suffix.
    /// </summary>
    public sealed class EventDataTemperatureStart : EventData
    {
        public float StartTemperature { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Start Temperature = {0} [°C]", StartTemperature);
        }
    }

    /// <summary>
    /// End of an over-temperature event: the highest temperature and the duration of the excursion
    /// in milliseconds.
    /// </summary>
    public sealed class EventDataTemperatureEnd : EventData
    {
        public float    MaxTemperature          { get; set; }
        public uint     OverTemperatureDuration { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Max Temperature = {0} [°C]", MaxTemperature);
            yield return string.Format("Over Temperature Duration = {0}", GetDurationString(OverTemperatureDuration));
        }
    }

    /// <summary>
    /// Start of an over-current event for one module and phase.
    /// </summary>
    public sealed class EventDataCurrentStart : EventData
    {
        public ushort           UnitID       { get; set; }
        public EventPhaseType   Phase        { get; set; }
        public float            StartCurrent { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Phase = {0}", Phase);
            yield return string.Format("Start Current = {0} [A]", StartCurrent);
        }
    }

    /// <summary>
    /// End of an over-current event. MaxDuration goes through GetDurationString, so it is read as
    /// milliseconds.
    /// </summary>
    public sealed class EventDataCurrentEnd : EventData
    {
        public ushort           UnitID     { get; set; }
        public EventPhaseType   Phase      { get; set; }
        public float            MaxCurrent { get; set; }
        public uint             MaxDuration{ get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Phase = {0}", Phase);
            yield return string.Format("Max Current = {0} [A]", MaxCurrent);
            yield return string.Format("Max Duration = {0}", GetDurationString(MaxDuration));
        }
    }

    public sealed class EventDataDemandCurrentStart : EventData
    {
        public ushort           UnitID              { get; set; }
        public EventPhaseType   Phase               { get; set; }
        public float            StartDemandCurrent  { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Phase = {0}", Phase);
            yield return string.Format("Start Demand Current = {0} [A]", StartDemandCurrent);
        }
    }

    /// <summary>
    /// End of an over-demand-current event. Unlike the other end records, MaxDuration is a signed
    /// int printed as is with a "[min]" suffix, so it does not go through GetDurationString.
    /// </summary>
    public sealed class EventDataDemandCurrentEnd : EventData
    {
        public ushort           UnitID          { get; set; }
        public EventPhaseType   Phase           { get; set; }
        public float            MaxDemandCurrent{ get; set; }
        public int              MaxDuration     { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Phase = {0}", Phase);
            yield return string.Format("Max Demand Current = {0} [A]", MaxDemandCurrent);
            yield return string.Format("Max Duration = {0} [min]", MaxDuration);
        }
    }

    /// <summary>
    /// Start of a gas-over event, with the reading that started it, in ppm.
    /// </summary>
    public sealed class EventDataGasOverStart : EventData
    {
        public ushort   UnitID      { get; set; }
        public float    StartPPM    { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Start PPM = {0} [ppm]", StartPPM);
        }
    }

    /// <summary>
    /// End of a gas-over event: the peak ppm and the duration in milliseconds.
    /// </summary>
    public sealed class EventDataGasOverEnd : EventData
    {
        public ushort   UnitID      { get; set; }
        public float    PeakPPM     { get; set; }
        public uint     Duration    { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Peak PPM = {0} [ppm]", PeakPPM);
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
        }
    }

    /// <summary>
    /// Start of an analog-input limit event. ModuleType chooses the unit suffix and also prints as
    /// its enum name.
    /// </summary>
    public sealed class EventDataAIStart : EventData
    {
        public ushort                   UnitID      { get; set; }
        public EventAnalogSubunitType   ModuleType  { get; set; }
        public ushort                   Channel     { get; set; }
        public float                    Value       { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            var unit = ModuleType.ToDisplayUnitString();
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Module Type = {0}", ModuleType);
            yield return string.Format("Channel = {0}", Channel);
            // Trim removes the trailing space when the module type has no unit. Example: value 3.5
            // on VDC gives "Value = 3.5 [V]"; on an unlisted type it gives "Value = 3.5".
            yield return string.Format("Value = {0} {1}", Value, unit).Trim();
        }
    }

    /// <summary>
    /// End of an analog-input limit event. The current and peak values share one unit suffix, and
    /// the duration is in milliseconds.
    /// </summary>
    public sealed class EventDataAIEnd : EventData
    {
        public ushort                   UnitID      { get; set; }
        public EventAnalogSubunitType   ModuleType  { get; set; }
        public ushort                   Channel     { get; set; }
        public float                    Value       { get; set; }
        public float                    PeakValue   { get; set; }
        public uint                     Duration    { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            var unit = ModuleType.ToDisplayUnitString();
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Module Type = {0}", ModuleType);
            yield return string.Format("Channel = {0}", Channel);
            yield return string.Format("Value = {0} {1}", Value, unit).Trim();
            yield return string.Format("Peak Value = {0} {1}", PeakValue, unit).Trim();
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
        }
    }

    /// <summary>
    /// Digital-input change. Channel prints as stored, with no offset.
    /// </summary>
    public sealed class EventDataDI : EventData
    {
        public ushort                   Channel     { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Channel = {0}", Channel);
        }
    }

    /// <summary>
    /// Digital-input change from a CT1P3F module. It adds the module ID to the channel.
    /// </summary>
    public sealed class EventDataDI_CT1P3F : EventData
    {
        public ushort                   UnitID      { get; set; }
        public ushort                   Channel     { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Channel = {0}", Channel);
        }
    }

    /// <summary>
    /// Placeholder for a record that cannot be mapped to a known layout. It has only the header
    /// fields and no details.
    /// </summary>
    public sealed class EventDataUnidentified : EventData
    {
        public override IEnumerable<string> GetDetails()
        {
            yield break;
        }
    }

    /// <summary>
    /// Start of a power-over event. Phase is an EventChannelType and prints through its enum name,
    /// not through the subunit-aware channel labels.
    /// </summary>
    public sealed class EventDataPowerStart : EventData
    {
        public ushort                   UnitID          { get; set; }
        public EventChannelType         Phase           { get; set; }
        public float                    StartPower      { get; set; }
        public ushort                   LoadNumber      { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Phase = {0}", Phase);
            yield return string.Format("Start Power = {0} [kW]", StartPower);
            yield return string.Format("Load Number = {0}", LoadNumber);
        }
    }

    /// <summary>
    /// End of a power-over event: the highest power in kW, the duration in milliseconds, and the
    /// load number.
    /// </summary>
    public sealed class EventDataPowerEnd : EventData
    {
        public ushort                   UnitID          { get; set; }
        public EventChannelType         Phase           { get; set; }
        public float                    MaxPower        { get; set; }
        public uint                     Duration        { get; set; }
        public ushort                   LoadNumber      { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("Phase = {0}", Phase);
            yield return string.Format("Max Power = {0} [kW]", MaxPower);
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
            yield return string.Format("Load Number = {0}", LoadNumber);
        }
    }

    /// <summary>
    /// Start of a user-defined event. What Parameter1 and Parameter2 mean depends on EventDomain,
    /// and StartValue and PickupValue are raw register words that are decoded by the chosen value
    /// type.
    /// </summary>
    public sealed class EventDataUserDefinedStart : EventData
    {
        public int              EventNumber  { get; set; }

        public EventSubunitType  SubunitType  { get; set; }
        public ushort           SubunitID    { get; set; }
        public EventDomainType   EventDomain  { get; set; }
        public ushort           Parameter1   { get; set; }
        public EventValueTypeUserDefined Parameter2   { get; set; }
        public EventDirection    Direction    { get; set; }
        public ushort           DelayTime    { get; set; }
        /// <summary>
        /// Both arrays must hold at least one word, plus whatever the 32-bit readers take from
        /// index 0. Otherwise an exception is thrown midway through enumeration, after the earlier
        /// lines have already been yielded.
        /// </summary>
        public ushort[]         StartValue   { get; set; }
        public ushort[]         PickupValue  { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Event Number = {0}", EventNumber);
            // Both parts print as stored: the numeric ID and then the subunit enum name.
            yield return string.Format("Module ID = {0}, {1}", SubunitID, SubunitType);

            // FLOAT32 is the default interpretation. Only the AddressOffset domain replaces it
            // with the type held in Parameter2; Current and Power values are always decoded as
            // float.
            var valueType = EventValueTypeUserDefined.FLOAT32;
            switch (EventDomain)
            {
                // For an address-offset event, Parameter1 is printed as a number and Parameter2
                // gives the value type. Both appear on the Parameter line together with the
                // direction.
                case EventDomainType.AddressOffset:
                    valueType = Parameter2;
					yield return string.Format("Parameter = {0}, {1}, {2}", Parameter1, Parameter2, Direction);
                    break;
              
                case EventDomainType.Current:
                case EventDomainType.Power:

					// For Current/Power, Parameter1 holds a channel code, cast to EventChannelType
					// and labelled for the subunit. Example: CT1P3F with Power and Total gives
					// "Parameter = Power, Total, <direction>".
					string channel = ((EventChannelType)Parameter1).ToDisplayString(EventDomain, SubunitType);
					// A null label (CT1P subunit) drops the channel field and leaves only domain
					// and direction. Any other domain yields no Parameter line at all.
					if (channel != null) yield return string.Format("Parameter = {0}, {1}, {2}", EventDomain.ToDisplayString(), channel, Direction);
                    else                 yield return string.Format("Parameter = {0}, {1}",       EventDomain.ToDisplayString(),          Direction);
                    break;
            }

            object valueStart, valuePickup;
            switch (valueType)
            {
                // INT16 reads the first word again as signed, so 65535 shows as -1. UINT16 uses
                // the word unchanged.
                case EventValueTypeUserDefined.INT16:   valueStart = (short)StartValue[0]; valuePickup = (short)PickupValue[0]; break;
                case EventValueTypeUserDefined.UINT16:  valueStart = StartValue[0];        valuePickup = PickupValue[0];        break;
                // The 32-bit types are read by the array helpers starting at index 0. Invalid and
                // any unlisted type fall to the float branch, the same as FLOAT32.
                case EventValueTypeUserDefined.INT32:   valueStart = StartValue.ToInt32(0); valuePickup = PickupValue.ToInt32(0);  break;
                case EventValueTypeUserDefined.UINT32:  valueStart = StartValue.ToUInt32(0);valuePickup = PickupValue.ToUInt32(0); break;
                case EventValueTypeUserDefined.FLOAT32:
                default:                                valueStart = StartValue.ToFloat(0); valuePickup = PickupValue.ToFloat(0);  break;
            }

            // DelayTime is printed in seconds as stored, with no GetDurationString conversion.
            yield return string.Format("Delay Time = {0} [sec]", DelayTime);
			yield return string.Format("Start Value = {0}", valueStart);
			yield return string.Format("Pickup Value = {0}", valuePickup);
        }
    }

    /// <summary>
    /// End of a user-defined event. It uses the same Parameter and value-type rules as the start
    /// record, and reports a duration and one peak value.
    /// </summary>
    public sealed class EventDataUserDefinedEnd : EventData
    {
        public int              EventNumber  { get; set; }

        public EventSubunitType SubunitType  { get; set; }
        public ushort           SubunitID    { get; set; }
        public EventDomainType   EventDomain  { get; set; }
        public ushort           Parameter1   { get; set; }
		public EventValueTypeUserDefined Parameter2   { get; set; }
        public EventDirection    Direction    { get; set; }
        public uint             Duration     { get; set; }
        /// <summary>
        /// Needs at least one word for the 16-bit types and whatever the 32-bit readers take from
        /// index 0.
        /// </summary>
        public ushort[]         PeakValue    { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Event Number = {0}", EventNumber);
            yield return string.Format("Module ID = {0}, {1}", SubunitID, SubunitType);

            // The same rule as the start record: only AddressOffset takes its value type from
            // Parameter2, so every other domain decodes the peak as float.
            var valueType = EventValueTypeUserDefined.FLOAT32;
            switch (EventDomain)
            {
                case EventDomainType.AddressOffset:
                    valueType = Parameter2;
                    yield return string.Format("Parameter = {0}, {1}, {2}", Parameter1, Parameter2, Direction);
                    break;
              
                case EventDomainType.Current:
                case EventDomainType.Power:
					// A null label from a CT1P subunit removes the channel from the Parameter
					// line.
					string channel = ((EventChannelType)Parameter1).ToDisplayString(EventDomain, SubunitType);
					if (channel != null) yield return string.Format("Parameter = {0}, {1}, {2}", EventDomain.ToDisplayString(), channel, Direction);
                    else                 yield return string.Format("Parameter = {0}, {1}",       EventDomain.ToDisplayString(),          Direction);
                    break;
            }

            object valuePeak;
            switch (valueType)
            {
                // The first word is read as signed for INT16 (65535 → -1) and used unchanged for
                // UINT16.
                case EventValueTypeUserDefined.INT16:   valuePeak = (short)PeakValue[0];   break;
                case EventValueTypeUserDefined.UINT16:  valuePeak = PeakValue[0];          break;
                case EventValueTypeUserDefined.INT32:   valuePeak = PeakValue.ToInt32(0);   break;
                case EventValueTypeUserDefined.UINT32:  valuePeak = PeakValue.ToUInt32(0);  break;
                case EventValueTypeUserDefined.FLOAT32:
                default:                                valuePeak = PeakValue.ToFloat(0);   break;
            }

            // The duration is in milliseconds and goes through GetDurationString, unlike the start
            // record's DelayTime, which is in seconds.
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
            yield return string.Format("Peak Value = {0}", valuePeak);
        }
    }

    /// <summary>
    /// A user-defined event switched off. Only the event number is shown.
    /// </summary>
    public sealed class EventDataUserDefinedOff : EventData
    {
        public int              EventNumber  { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Event Number = {0}", EventNumber);
        }
    }

    /// <summary>
    /// Start of a DCM over/under event. Source chooses the unit suffix and also prints as its enum
    /// name.
    /// </summary>
    public sealed class EventDataDcmStart : EventData
    {
        public ushort                   UnitID      { get; set; }
        public ushort                   Channel     { get; set; }
        public float                    Value       { get; set; }
        public EventSourceType          Source      { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            var unit = Source.ToDisplayUnitString();
            yield return string.Format("Module ID = {0}", UnitID);
            // The stored channel is shown one higher, so 0 prints as "Channel = 1". The ushort is
            // promoted to int before adding, so 65535 becomes 65536 instead of wrapping.
            yield return string.Format("Channel = {0}", Channel+1);
            yield return string.Format("Source = {0}", Source);
            // An unlisted source has no unit, and Trim removes the leftover trailing space.
            yield return string.Format("Value = {0} {1}", Value, unit).Trim();
        }
    }

    /// <summary>
    /// End of a DCM event: the value at the end and the peak, with one shared unit, and the
    /// duration in milliseconds.
    /// </summary>
    public sealed class EventDataDcmEnd : EventData
    {
        public ushort                   UnitID      { get; set; }
        public ushort                   Channel     { get; set; }
        public float                    Value       { get; set; }
        public float                    PeakValue   { get; set; }
        public uint                     Duration    { get; set; }
        public EventSourceType          Source      { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            var unit = Source.ToDisplayUnitString();
            yield return string.Format("Module ID = {0}", UnitID);
            // Shown one-based in the same way as the start record, so start and end lines for one
            // channel match.
            yield return string.Format("Channel = {0}", Channel+1);
            yield return string.Format("Source = {0}", Source);
            yield return string.Format("Value = {0} {1}", Value, unit).Trim();
            yield return string.Format("Peak Value = {0} {1}", PeakValue, unit).Trim();
            yield return string.Format("Duration = {0}", GetDurationString(Duration));
        }
    }

    /// <summary>
    /// Digital input or output change on a temperature module. State prints as its enum name.
    /// </summary>
    public sealed class EventDataNewTempDIO : EventData
    {
        public ushort UnitID { get; set; }
        public EventDIOState State { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", UnitID);
            yield return string.Format("State = {0}", State);
        }
    }
}
