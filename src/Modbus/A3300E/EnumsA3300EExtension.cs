/*
 * Turns the A3300E setting and status enums into short display labels, with one ToDisplayString
 * overload per enum type, picked by C# overload resolution from the receiver's static type. Each
 * method is a switch with no shared state. Listed members map to fixed text, and any other value
 * falls back to the enum's own ToString, wrapped in single quotes or, in two methods, in
 * parentheses. Three enums get a second method: TddSource and PhaseSelection through an overload
 * with a bool parameter, and AggregationSource through ToSimplifiedDisplayString.
 */
namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// These are static extension methods, so callers write value.ToDisplayString(). A value cast
    /// from an integer that no member of a plain (non-flags) enum defines reaches the fallback
    /// branch and shows as its digits in quotes, e.g. '7'.
    /// </summary>
    public static class EnumsA3300EExtension
    {
        /// <summary>
        /// Here the fallback sits in the switch's default branch. Methods that omit default drop
        /// out of the switch to a trailing return instead, with the same result.
        /// </summary>
        public static string ToDisplayString(this DemoModeA3300EType it)
        {
            switch (it)
            {
                case DemoModeA3300EType.Off: return "Off";
                case DemoModeA3300EType.Balance: return "Balance";
                case DemoModeA3300EType.Unbalance: return "Unbalance";
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// Strips the Wiring_ prefix from each of the four members, so Wiring_3P4W shows as 3P4W.
        /// </summary>
        public static string ToDisplayString(this WiringMode it)
        {
            switch (it)
            {
                case WiringMode.Wiring_1P3W: return "1P3W";
                case WiringMode.Wiring_3P4W: return "3P4W";
                case WiringMode.Wiring_3P3W: return "3P3W";
                case WiringMode.Wiring_1P2W: return "1P2W";
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// The same enum types Phase_Sequence_Status in StuffA3300EMeasuredDataBase, so this method
        /// can label that reading as well as a setting.
        /// </summary>
        public static string ToDisplayString(this PhaseSequenceMode it)
        {
            switch (it)
            {
                case PhaseSequenceMode.Auto: return "Auto";
                case PhaseSequenceMode.Positive: return "Positive";
                case PhaseSequenceMode.Negative: return "Negative";
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// This switch has no default branch, so unmatched values leave the switch and reach the
        /// quoted fallback below.
        /// </summary>
        public static string ToDisplayString(this DemandEvaluationPowerSource it)
        {
            switch (it)
            {
                case DemandEvaluationPowerSource.Received: return "Received";
                case DemandEvaluationPowerSource.Net: return "Net";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// Numbered members get descriptive labels, so QMethod1 reads Fundamental and QMethod2
        /// reads Harmonics. Only the label tells the two apart.
        /// </summary>
        public static string ToDisplayString(this QMethod it)
        {
            switch (it)
            {
                case QMethod.QMethod1: return "Fundamental";
                case QMethod.QMethod2: return "Harmonics";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// SMethod1 shows as Vector sum and SMethod2 as Arithmetic sum.
        /// </summary>
        public static string ToDisplayString(this SMethod it)
        {
            switch (it)
            {
                case SMethod.SMethod1: return "Vector sum";
                case SMethod.SMethod2: return "Arithmetic sum";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// A call that passes only the receiver binds here rather than to the overload below,
        /// because C# prefers a candidate that needs no default argument filled in.
        /// </summary>
        public static string ToDisplayString(this TddSource it)
        {
            switch (it)
            {
                case TddSource.SourceCurrent: return "TDD Nominal";
                case TddSource.PeakDemandCurrent: return "Peak Demand";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// Reached only when a bool argument is passed. The labels match the overload above; only
        /// the text for unmatched values differs, e.g. (5) instead of '5'.
        /// </summary>
        public static string ToDisplayString(this TddSource it, bool IsA3300EN = true)
        {
            switch (it)
            {
                case TddSource.SourceCurrent: return "TDD Nominal";
                case TddSource.PeakDemandCurrent: return "Peak Demand";
            }

            return $"({it})";
        }

        public static string ToDisplayString(this PowerFactorSign it)
        {
            switch (it)
            {
                case PowerFactorSign.Off: return "Off";
                case PowerFactorSign.On: return "On";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// Like the TddSource overload that takes a bool, this method wraps unmatched values in
        /// parentheses rather than quotes.
        /// </summary>
        public static string ToDisplayString(this SignType it)
        {
            switch (it)
            {
                case SignType.Unsigned: return "Unsigned";
                case SignType.Signed: return "Signed";
            }

            return $"({it})";
        }

        /// <summary>
        /// PF_1 and PF_0 become PF=1 and PF=0, with an equals sign in place of the underscore.
        /// </summary>
        public static string ToDisplayString(this PowerFactorInvalid it)
        {
            switch (it)
            {
                case PowerFactorInvalid.PF_1: return "PF=1";
                case PowerFactorInvalid.PF_0: return "PF=0";
            }

            return $"'{it}'";
        }

        public static string ToDisplayString(this ReactivePowerSign it)
        {
            switch (it)
            {
                case ReactivePowerSign.On: return "On";
                case ReactivePowerSign.Off: return "Off";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// Turns the KWh prefix into the unit spelling kWh followed by a space, so KWhNet shows as
        /// kWh Net.
        /// </summary>
        public static string ToDisplayString(this EnergyDisplayType it)
        {
            switch (it)
            {
                case EnergyDisplayType.KWhReceived: return "kWh Received";
                case EnergyDisplayType.KWhDelivered: return "kWh Delivered";
                case EnergyDisplayType.KWhSum: return "kWh Sum";
                case EnergyDisplayType.KWhNet: return "kWh Net";
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// Low_Fix shows as Low-Fix. This enum types StuffA3300EExtendedSetup.EnergyDigit.
        /// </summary>
        public static string ToDisplayString(this EnergyDisplayDigit it)
        {
            switch (it)
            {
                case EnergyDisplayDigit.Auto: return "Auto";
                case EnergyDisplayDigit.Low_Fix: return "Low-Fix";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// Members named with a leading underscore and the rate get a bps suffix, so _9600 reads
        /// 9600 bps. Eight rates are listed, from 1200 to 115200.
        /// </summary>
        public static string ToDisplayString(this BaudRate it)
        {
            switch (it)
            {
                case BaudRate._1200: return "1200 bps";
                case BaudRate._2400: return "2400 bps";
                case BaudRate._4800: return "4800 bps";
                case BaudRate._9600: return "9600 bps";
                case BaudRate._19200: return "19200 bps";
                case BaudRate._38400: return "38400 bps";
                case BaudRate._57600: return "57600 bps";
                case BaudRate._115200: return "115200 bps";
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// NoneFetch gains a space and reads None Fetch.
        /// </summary>
        public static string ToDisplayString(this UpdateMode it)
        {
            switch (it)
            {
                case UpdateMode.NoneFetch: return "None Fetch";
                case UpdateMode.Fetch: return "Fetch";
            }

            return $"'{it}'";
        }

        public static string ToDisplayString(this LockType it)
        {
            switch (it)
            {
                case LockType.Lock: return "Lock";
                case LockType.Unlock: return "Unlock";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// This enum types the detection modes in StuffA3300EMeasurementEventSetup and the LED and
        /// backlight states in StuffA3300EMeasurementEvent.
        /// </summary>
        public static string ToDisplayString(this OnOffState it)
        {
            switch (it)
            {
                case OnOffState.On: return "On";
                case OnOffState.Off: return "Off";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// None shows a single horizontal-bar character instead of a word, while Invalid, Lead and
        /// Lag show their names.
        /// </summary>
        public static string ToDisplayString(this PhaseAngle it)
        {
            switch (it)
            {
                case PhaseAngle.Invalid: return "Invalid";
                case PhaseAngle.None: return "―";
                case PhaseAngle.Lead: return "Lead";
                case PhaseAngle.Lag: return "Lag";
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// Each label pairs the aggregation index with an interval in brackets, so Aggregation1
        /// reads Aggr. 1 [5 sec].
        /// </summary>
        public static string ToDisplayString(this AggregationSource it)
        {
            switch (it)
            {
                case AggregationSource.Aggregation0: return "Aggr. 0 [1 sec]";
                case AggregationSource.Aggregation1: return "Aggr. 1 [5 sec]";
                case AggregationSource.Aggregation2: return "Aggr. 2 [1 min]";
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// Returns the same text as ToDisplayString for every case and for the fallback, so moving
        /// a caller from one to the other changes nothing it displays.
        /// </summary>
        public static string ToSimplifiedDisplayString(this AggregationSource it)
        {
            switch (it)
            {
                case AggregationSource.Aggregation0: return "Aggr. 0 [1 sec]";
                case AggregationSource.Aggregation1: return "Aggr. 1 [5 sec]";
                case AggregationSource.Aggregation2: return "Aggr. 2 [1 min]";
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayString(this ClearState it)
        {
            switch (it)
            {
                case ClearState.NoOperation: return "No Operation";
                case ClearState.Clear: return "Clear";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// ID reads Device Addr., and the two version pages carry a Ver. suffix.
        /// </summary>
        public static string ToDisplayString(this DIsplayPage it)
        {
            switch (it)
            {
                case DIsplayPage.ID: return "Device Addr.";
                case DIsplayPage.Firmware: return "Firmware Ver.";
                case DIsplayPage.Bootloader: return "Booloader Ver.";
                case DIsplayPage.Normal: return "Normal";
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayString(this SystemCommand it)
        {
            switch (it)
            {
                case SystemCommand.None: return "None";
                case SystemCommand.Reboot: return "Reboot";
            }

            return $"'{it}'";
        }

        /// <summary>
        /// The three digits in each member name become a dashed sequence, so _312 reads 3-1-2. All
        /// six orderings of 1, 2 and 3 are listed.
        /// </summary>
        public static string ToDisplayString(this PhaseSelection it)
        {
            switch (it)
            {
                case PhaseSelection._123: return "1-2-3";
                case PhaseSelection._132: return "1-3-2";
                case PhaseSelection._213: return "2-1-3";
                case PhaseSelection._231: return "2-3-1";
                case PhaseSelection._312: return "3-1-2";
                case PhaseSelection._321: return "3-2-1";
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// The flag picks the channel letter placed after ABC:. True gives V-numbers and false
        /// gives I-numbers, so _231 reads ABC: V2-V3-V1 or ABC: I2-I3-I1.
        /// </summary>
        public static string ToDisplayString(this PhaseSelection it, bool isVoltage)
        {
            if (isVoltage)
            {
                switch (it)
                {
                    case PhaseSelection._123: return "ABC: V1-V2-V3";
                    case PhaseSelection._132: return "ABC: V1-V3-V2";
                    case PhaseSelection._213: return "ABC: V2-V1-V3";
                    case PhaseSelection._231: return "ABC: V2-V3-V1";
                    case PhaseSelection._312: return "ABC: V3-V1-V2";
                    case PhaseSelection._321: return "ABC: V3-V2-V1";
                    default: return $"'{it}'";
                }
            }
            else
            {
                switch (it)
                {
                    case PhaseSelection._123: return "ABC: I1-I2-I3";
                    case PhaseSelection._132: return "ABC: I1-I3-I2";
                    case PhaseSelection._213: return "ABC: I2-I1-I3";
                    case PhaseSelection._231: return "ABC: I2-I3-I1";
                    case PhaseSelection._312: return "ABC: I3-I1-I2";
                    case PhaseSelection._321: return "ABC: I3-I2-I1";
                    default: return $"'{it}'";
                }
            }
        }

        /// <summary>
        /// Adds a space after CT, so CT5A reads CT 5A.
        /// </summary>
        public static string ToDisplayString(this CtType it)
        {
            switch (it)
            {
                case CtType.CT5A: return "CT 5A";
                case CtType.CT1A: return "CT 1A";
            }

            return $"'{it}'";
        }
    }
}
