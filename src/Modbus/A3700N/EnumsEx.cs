/*
 * Turns A3700N enum values into short text for display. Each ToDisplayString overload maps the
 * members of one enum to fixed labels through a switch, and the two ToUnitString methods give unit
 * tags for two of those enums. Every method is a stateless static extension on its own enum, so
 * calls need no setup, share no data and can run in any order. Members a switch does not list
 * reach a fallback that prints the value inside single quotes or parentheses. The notification
 * overloads can take a module type whose name, or "N/A", is spliced into channel labels, and
 * GetChannelDOCount gives a per-type count.
 */
using System;

namespace LanvoNix.Modbus.A3700N
{
    /// <summary>
    /// Static and non-generic, as C# requires for a class that holds extension methods. The
    /// overload that runs is chosen by the compile-time type of the receiver, so the same call text
    /// on two different enums reaches two different switches. Casting an integer to one of these
    /// enums before the call therefore decides which label table is used.
    /// </summary>
    public static class EnumsEx
    {
        /// <summary>
        /// Only VoltageRelay changes its wording from the member name, gaining a space and a
        /// lower-case second word. The other four listed members come back exactly as named. Any
        /// member with no case here goes to the default branch at the end of the switch.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.DCStringType it)
        {
            // C# rejects two case labels that share a constant value, so the members listed in
            // this switch, and in every switch below, must all hold distinct values. Giving two
            // listed members the same value would stop the file compiling instead of changing a
            // label.
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.DCStringType.No: return "No";
                case LanvoNix.Modbus.A3700N.DCStringType.VoltageRelay: return "Voltage relay";
                case LanvoNix.Modbus.A3700N.DCStringType.Fuse: return "Fuse";
                case LanvoNix.Modbus.A3700N.DCStringType.Discharge: return "Discharge";
                case LanvoNix.Modbus.A3700N.DCStringType.Charge: return "Charge";
                // string.Format calls the enum's ToString, so an unlisted named member comes back
                // as its own name inside single quotes. The quotes keep a fallback visibly apart
                // from the fixed labels above.
                default: return string.Format("'{0}'", it);
            }
        }
        
        /// <summary>
        /// Unlike the first overload, this switch has no default branch. A value matching neither
        /// case leaves the switch and reaches the return after it, which gives the same quoted form
        /// as a default branch would.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.AnalogType it)
        {
            switch (it)
            {
                // The member names begin with an underscore because a C# identifier cannot start
                // with a digit. The labels drop the underscore and put a tilde between the two
                // numbers.
                case LanvoNix.Modbus.A3700N.AnalogType._4_20: return "4 ~ 20";
                case LanvoNix.Modbus.A3700N.AnalogType._0_20: return "0 ~ 20";
            }
            // Reached only when neither case above matched, for example a value of AnalogType that
            // has no member of its own.
            return string.Format("'{0}'", it);
        }
        /// <summary>
        /// Each label is the member name without its leading underscore, so _16 shows as "16". The
        /// listed set doubles from 1 up to 32. Any other value leaves the switch and gets the
        /// quoted fallback below.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.AverageSize it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.AverageSize._1: return "1";
                case LanvoNix.Modbus.A3700N.AverageSize._2: return "2";
                case LanvoNix.Modbus.A3700N.AverageSize._4: return "4";
                case LanvoNix.Modbus.A3700N.AverageSize._8: return "8";
                case LanvoNix.Modbus.A3700N.AverageSize._16: return "16";
                case LanvoNix.Modbus.A3700N.AverageSize._32: return "32";
            }
            // Reached for any AverageSize value outside the six doubling sizes listed above.
            return string.Format("'{0}'", it);
        }
        /// <summary>
        /// Gives the short label shown for the quantity an analog output follows. ToUnitString
        /// further down pairs with this method by giving the unit tag for the same members. The
        /// per-phase and averaged voltages A, B and C read "VLN". The AB, BC and CA pairs and their
        /// average read "VLL", and the currents start with "I".
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.AnalogOutputParam it)
        {
            switch (it)
            {
                // None has its own case here, so it reads "None". ToUnitString instead sends None
                // to the same branch as its default.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.None: return "None";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageA: return "VLN A";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageB: return "VLN B";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageC: return "VLN C";
                // The two averages carry "Avg." with a full stop, so the labels differ from the
                // per-phase ones only by that suffix.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.Voltage_LN_Average: return "VLN Avg.";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageAB: return "VLL AB";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageBC: return "VLL BC";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageCA: return "VLL CA";
                // Like the line-to-neutral average above, this average is listed after its three
                // components. The order of the cases does not affect matching.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.Voltage_LL_Average: return "VLL Avg.";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.CurrentA: return "I A";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.CurrentB: return "I B";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.CurrentC: return "I C";
                // The current average follows the same "Avg." pattern as the two voltage averages.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.CurrentAverage: return "I Avg.";
                // The three power entries carry a unit in parentheses inside the label itself. PF
                // is the only measured entry whose label holds no unit text.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.ActivePower: return "P (kW)";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.ReactivePower: return "Q (kVAR)";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.ApparentPower: return "S (kVA)";
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.PF: return "PF";
                // Frequency spells out its name and adds "(Hz)". It is the one label here that
                // uses a full word, not a symbol.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.Frequency: return "Frequency (Hz)";
                // Any AnalogOutputParam member not listed above comes back as its name in single
                // quotes.
                default: return string.Format("'{0}'", it);
            }
        }
        /// <summary>
        /// MCU is listed first, and the numbered members _1 to _9 show as bare digits. ModuleID
        /// below gives the same nine digit labels but has no MCU entry.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.AnalogOutputModuleID it)
        {
            switch (it)
            {
                // MCU is the only member of this enum whose label is not a digit.
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleID.MCU: return "MCU";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleID._1: return "1";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleID._2: return "2";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleID._3: return "3";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleID._4: return "4";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleID._5: return "5";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleID._6: return "6";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleID._7: return "7";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleID._8: return "8";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleID._9: return "9";
                // Any member outside MCU and _1 to _9 comes back as its name in single quotes.
                default: return string.Format("'{0}'", it);
            }
        }
        /// <summary>
        /// Gives the same digit labels as the output module IDs, minus MCU. A value outside _1 to
        /// _9 gets the quoted fallback in the default branch.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.ModuleID it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.ModuleID._1: return "1";
                case LanvoNix.Modbus.A3700N.ModuleID._2: return "2";
                case LanvoNix.Modbus.A3700N.ModuleID._3: return "3";
                case LanvoNix.Modbus.A3700N.ModuleID._4: return "4";
                case LanvoNix.Modbus.A3700N.ModuleID._5: return "5";
                case LanvoNix.Modbus.A3700N.ModuleID._6: return "6";
                case LanvoNix.Modbus.A3700N.ModuleID._7: return "7";
                case LanvoNix.Modbus.A3700N.ModuleID._8: return "8";
                case LanvoNix.Modbus.A3700N.ModuleID._9: return "9";
                default: return string.Format("'{0}'", it);
            }
        }
        /// <summary>
        /// Each of the eleven listed labels equals its member name exactly, so a listed value reads
        /// the same as its ToString. The switch differs from ToString only for unlisted members,
        /// which the default branch wraps in quotes.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.AnalogOutputModuleType it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.MCU: return "MCU";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.DIO: return "DIO";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.DI: return "DI";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.DO: return "DO";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.AI: return "AI";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.AO: return "AO";
                // A4D2 and A2D4 are distinct members with distinct labels, even though both names
                // mix the same letters and digits.
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.A4D2 : return "A4D2";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.A2D4 : return "A2D4";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.DC: return "DC";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.RTD: return "RTD";
                case LanvoNix.Modbus.A3700N.AnalogOutputModuleType.ELD: return "ELD";
                default: return string.Format("'{0}'", it);
            }
        }
        /// <summary>
        /// Each of the five listed labels, INT16 through FLOAT32, equals its member name. Any other
        /// value comes back as its name in single quotes.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.AnalogOutputDataType it)
        {
            switch (it)
            {

                case LanvoNix.Modbus.A3700N.AnalogOutputDataType.INT16: return "INT16";
                case LanvoNix.Modbus.A3700N.AnalogOutputDataType.UINT16: return "UINT16";
                case LanvoNix.Modbus.A3700N.AnalogOutputDataType.INT32: return "INT32";
                case LanvoNix.Modbus.A3700N.AnalogOutputDataType.UINT32: return "UINT32";
                case LanvoNix.Modbus.A3700N.AnalogOutputDataType.FLOAT32: return "FLOAT32";
                default: return string.Format("'{0}'", it);
            }
        }
        /// <summary>
        /// Only EnergyPulse differs from its member name, gaining a space. Latch and Pulse pass
        /// through unchanged.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.TypeDO it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.TypeDO.Latch: return "Latch";
                case LanvoNix.Modbus.A3700N.TypeDO.Pulse: return "Pulse";
                case LanvoNix.Modbus.A3700N.TypeDO.EnergyPulse: return "Energy Pulse";
                default: return string.Format("'{0}'", it);
            }
        }
        /// <summary>
        /// SelfReset is shown hyphenated and with a longer word, and DefiniteTime is split into two
        /// words. Continuous is shown as named.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.HoldModeDO it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.HoldModeDO.Continuous: return "Continuous";
                case LanvoNix.Modbus.A3700N.HoldModeDO.SelfReset: return "Self-Resetting";
                case LanvoNix.Modbus.A3700N.HoldModeDO.DefiniteTime: return "Definite Time";
                default: return string.Format("'{0}'", it);
            }
        }
		/// <summary>
		/// The kWh members put the direction first, as in "Received kWh". The kVARh members put
		/// their sign or Q tag first, as in "Q3 kVARh". So each label reads qualifier, then unit,
		/// while the member names read unit, then qualifier.
		/// </summary>
		public static string ToDisplayString(this LanvoNix.Modbus.A3700N.EnergyParameter it)
        {
            switch (it)
            {
                // No is listed first and shows as "No". This matches the "No" label used for
                // DCStringType.No above.
                case LanvoNix.Modbus.A3700N.EnergyParameter.No: return "No";
                case LanvoNix.Modbus.A3700N.EnergyParameter.KWhReceived: return "Received kWh";
                case LanvoNix.Modbus.A3700N.EnergyParameter.KWhDelivered: return "Delivered kWh";
                case LanvoNix.Modbus.A3700N.EnergyParameter.KVARhPositive: return "Positive kVARh";
                case LanvoNix.Modbus.A3700N.EnergyParameter.KVARhNegative: return "Negative kVARh";
                // The four Q members follow the same qualifier-first pattern as the positive and
                // negative kVARh entries.
                case LanvoNix.Modbus.A3700N.EnergyParameter.KVARhQ1: return "Q1 kVARh";
				case LanvoNix.Modbus.A3700N.EnergyParameter.KVARhQ2: return "Q2 kVARh";
                case LanvoNix.Modbus.A3700N.EnergyParameter.KVARhQ3: return "Q3 kVARh";
                case LanvoNix.Modbus.A3700N.EnergyParameter.KVARhQ4: return "Q4 kVARh";
                // Any EnergyParameter member not listed above comes back as its name in single
                // quotes.
                default: return string.Format("'{0}'", it);
            }
        }
        /// <summary>
        /// Covers five states. ClearID and ConflictID are split into two words, and the other three
        /// states show as named. Any other value gets the quoted fallback.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.ConnectionState it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.ConnectionState.Disconnected: return "Disconnected";
                case LanvoNix.Modbus.A3700N.ConnectionState.ClearID: return "Clear ID";
                case LanvoNix.Modbus.A3700N.ConnectionState.ConflictID: return "Conflict ID";
                case LanvoNix.Modbus.A3700N.ConnectionState.Connected: return "Connected";
                case LanvoNix.Modbus.A3700N.ConnectionState.Unstable: return "Unstable";
                default: return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Covers four states, each shown exactly as its member name. The default branch quotes
        /// anything else.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.OperationState it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.OperationState.Unidentified: return "Unidentified";
                case LanvoNix.Modbus.A3700N.OperationState.Identified: return "Identified";
                case LanvoNix.Modbus.A3700N.OperationState.Synchronized: return "Synchronized";
                case LanvoNix.Modbus.A3700N.OperationState.Operation: return "Operation";
                default: return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// The display label embeds the same bracketed symbol that ToUnitString returns for the
        /// member. For example, Celsius gives "Celsius [°C]" here and "[°C]" there. Keeping the two
        /// in step means editing both methods.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.TempUnit it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.TempUnit.Celsius: return "Celsius [°C]";
                case LanvoNix.Modbus.A3700N.TempUnit.Fahrenheit: return "Fahrenheit [°F]";
            }
            // Reached for any TempUnit value other than Celsius and Fahrenheit.
            return string.Format("'{0}'", it);
        }
   

        /// <summary>
        /// Fixed is shown as "V/A", not as its name, and Auto is shown as a phrase. Unmatched
        /// values reach the quoted fallback after the switch.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.MeasurementUnit it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.MeasurementUnit.Auto: return "Auto unit change";
                case LanvoNix.Modbus.A3700N.MeasurementUnit.Fixed: return "V/A";
            }
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// Each label lists three units that share one prefix choice. kWh gives the k-prefixed
        /// trio, and Wh gives the trio with no prefix.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.EnergyUnit it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.EnergyUnit.kWh: return "kWh, kVARh, kVAh";
                case LanvoNix.Modbus.A3700N.EnergyUnit.Wh: return "Wh, VARh, VAh";
            }
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// Each of the three listed modes is shown with hyphens or as a plain word. Any other value
        /// goes to the quoted default.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.RmsType it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.RmsType.HalfCycle: return "Half-Cycle";
                case LanvoNix.Modbus.A3700N.RmsType.OneCycle: return "One-Cycle";
                case LanvoNix.Modbus.A3700N.RmsType.Fundamental: return "Fundamental";
                default: return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// The cases run 4, 3, 2, and each label puts the count first followed by "-Wire". An
        /// unlisted member comes back quoted.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.WiringRTD it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.WiringRTD.Wiring4: return "4-Wire";
                case LanvoNix.Modbus.A3700N.WiringRTD.Wiring3: return "3-Wire";
                case LanvoNix.Modbus.A3700N.WiringRTD.Wiring2: return "2-Wire";
                default: return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Each label carries its digit in parentheses, "Low (0)" and "High (1)". Only these two
        /// members are matched, and anything else falls through to the quoted return.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.LowHigh it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.LowHigh.Low: return "Low (0)";
                case LanvoNix.Modbus.A3700N.LowHigh.High: return "High (1)";
            }
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// NoUse reads "No use" with a lower-case u, while the notification overloads below return
        /// "No Use". Any string compare against these labels must match the exact casing of the
        /// method that produced them.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.EventModuleID it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.EventModuleID.NoUse: return "No use";
                case LanvoNix.Modbus.A3700N.EventModuleID._1: return "1";
                case LanvoNix.Modbus.A3700N.EventModuleID._2: return "2";
                case LanvoNix.Modbus.A3700N.EventModuleID._3: return "3";
                case LanvoNix.Modbus.A3700N.EventModuleID._4: return "4";
                case LanvoNix.Modbus.A3700N.EventModuleID._5: return "5";
                case LanvoNix.Modbus.A3700N.EventModuleID._6: return "6";
                case LanvoNix.Modbus.A3700N.EventModuleID._7: return "7";
                case LanvoNix.Modbus.A3700N.EventModuleID._8: return "8";
                case LanvoNix.Modbus.A3700N.EventModuleID._9: return "9";
                // Any EventModuleID member other than NoUse and _1 to _9 comes back quoted.
                default: return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Same layout as EventModuleID, but it stops at _6. Any member beyond _6 therefore comes
        /// back quoted.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.EventModuleChannel it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.EventModuleChannel.NoUse: return "No use";
                case LanvoNix.Modbus.A3700N.EventModuleChannel._1: return "1";
                case LanvoNix.Modbus.A3700N.EventModuleChannel._2: return "2";
                case LanvoNix.Modbus.A3700N.EventModuleChannel._3: return "3";
                case LanvoNix.Modbus.A3700N.EventModuleChannel._4: return "4";
                case LanvoNix.Modbus.A3700N.EventModuleChannel._5: return "5";
                case LanvoNix.Modbus.A3700N.EventModuleChannel._6: return "6";
                default: return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Gives the same labels as EventModuleID for the same member names, so the two enums read
        /// alike on screen. They are still distinct types, so each needs its own overload.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.EventModuleIDRaw it)
        {
            switch (it)
            {

                case LanvoNix.Modbus.A3700N.EventModuleIDRaw.NoUse : return "No use";
                case LanvoNix.Modbus.A3700N.EventModuleIDRaw._1 : return "1";
                case LanvoNix.Modbus.A3700N.EventModuleIDRaw._2 : return "2";
                case LanvoNix.Modbus.A3700N.EventModuleIDRaw._3 : return "3";
                case LanvoNix.Modbus.A3700N.EventModuleIDRaw._4 : return "4";
                case LanvoNix.Modbus.A3700N.EventModuleIDRaw._5 : return "5";
                case LanvoNix.Modbus.A3700N.EventModuleIDRaw._6 : return "6";
                case LanvoNix.Modbus.A3700N.EventModuleIDRaw._7 : return "7";
                case LanvoNix.Modbus.A3700N.EventModuleIDRaw._8 : return "8";
                case LanvoNix.Modbus.A3700N.EventModuleIDRaw._9 : return "9";
                default : return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Mirrors EventModuleChannel label for label, including the lower-case "No use" and the
        /// stop at _6.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.EventModuleChannelRaw it)
        {
            switch (it)
            {

                case LanvoNix.Modbus.A3700N.EventModuleChannelRaw.NoUse : return "No use";
                case LanvoNix.Modbus.A3700N.EventModuleChannelRaw._1 : return "1";
                case LanvoNix.Modbus.A3700N.EventModuleChannelRaw._2 : return "2";
                case LanvoNix.Modbus.A3700N.EventModuleChannelRaw._3 : return "3";
                case LanvoNix.Modbus.A3700N.EventModuleChannelRaw._4 : return "4";
                case LanvoNix.Modbus.A3700N.EventModuleChannelRaw._5 : return "5";
                case LanvoNix.Modbus.A3700N.EventModuleChannelRaw._6 : return "6";
                default : return string.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// This fallback uses parentheses instead of the single quotes used by the overloads above,
        /// so an unlisted member prints as its name inside round brackets. The notification
        /// overloads below use the same parenthesis form.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.SignType2 it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.SignType2.Unsigned: return "Unsigned";
                case LanvoNix.Modbus.A3700N.SignType2.Signed: return "Signed";
            }
            return string.Format("({0})", it);
        }
        
        /// <summary>
        /// Maps each member to a bracketed two-digit number, taken from the digit after M in its
        /// name, and a channel number, taken from the digit after C. For example, M4C2 gives "[04]
        /// CH-2". Every member with a 0 in either position gives "No Use". Only the 54 names
        /// pairing a digit 1 to 9 after M with 1 to 6 after C produce a real label, out of 70
        /// cases.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.NotificationDO it)
        {
            switch (it)
            {

                // M0C1 is listed ahead of M0C0. The order of case labels has no effect on matching
                // in a C# switch.
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C1 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C2 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C3 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C4 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C5 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C6 : return "No Use";
                // Each group from M1 to M9 begins with its C0 member, which returns "No Use" like
                // every M0 member.
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C0 : return "No Use";
                // The bracketed number is padded to two digits, as in "[01]", but the channel is
                // not, as in "CH-1". Sorting these strings as text therefore groups them by the
                // bracketed number first.
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C1 : return "[01] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C2 : return "[01] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C3 : return "[01] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C4 : return "[01] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C5 : return "[01] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C6 : return "[01] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C1 : return "[02] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C2 : return "[02] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C3 : return "[02] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C4 : return "[02] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C5 : return "[02] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C6 : return "[02] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C1 : return "[03] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C2 : return "[03] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C3 : return "[03] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C4 : return "[03] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C5 : return "[03] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C6 : return "[03] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C1 : return "[04] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C2 : return "[04] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C3 : return "[04] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C4 : return "[04] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C5 : return "[04] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C6 : return "[04] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C1 : return "[05] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C2 : return "[05] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C3 : return "[05] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C4 : return "[05] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C5 : return "[05] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C6 : return "[05] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C1 : return "[06] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C2 : return "[06] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C3 : return "[06] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C4 : return "[06] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C5 : return "[06] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C6 : return "[06] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C1 : return "[07] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C2 : return "[07] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C3 : return "[07] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C4 : return "[07] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C5 : return "[07] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C6 : return "[07] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C1 : return "[08] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C2 : return "[08] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C3 : return "[08] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C4 : return "[08] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C5 : return "[08] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C6 : return "[08] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C1 : return "[09] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C2 : return "[09] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C3 : return "[09] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C4 : return "[09] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C5 : return "[09] CH-5";
                // The last real label: the highest bracketed number is 09 and the highest channel
                // is 6.
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C6 : return "[09] CH-6";
            }
            // Any member outside the 70 listed cases comes back as its name in parentheses.
            return string.Format("({0})", it);
        }

        /// <summary>
        /// Uses the same table as the one-argument version. The only change is that the text
        /// between the bracketed number and the channel digit is the module type name instead of
        /// "CH". For type Unknown with M2C4 the result is "[02] N/A-4". For any other type it is
        /// that member's ToString, so renaming a ModuleType member changes these labels.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.NotificationDO it, LanvoNix.Modbus.A3700N.ModuleType type)
        {
            // Only Unknown is replaced. Every other ModuleType value goes through ToString, which
            // gives its member name.
            string typeName = type == ModuleType.Unknown ? "N/A" : type.ToString();

            // Unlike the overload keyed on NotificationModuleType, no type value forces "No Use"
            // here. The type affects the result only through typeName.
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C1 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C2 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C3 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C4 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C5 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C6 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C0 : return "No Use";
                // Plain concatenation with no truncation, so a longer type name gives a longer
                // label.
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C1 : return "[01] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C2 : return "[01] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C3 : return "[01] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C4 : return "[01] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C5 : return "[01] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C6 : return "[01] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C1 : return "[02] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C2 : return "[02] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C3 : return "[02] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C4 : return "[02] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C5 : return "[02] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C6 : return "[02] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C1 : return "[03] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C2 : return "[03] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C3 : return "[03] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C4 : return "[03] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C5 : return "[03] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C6 : return "[03] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C1 : return "[04] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C2 : return "[04] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C3 : return "[04] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C4 : return "[04] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C5 : return "[04] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C6 : return "[04] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C1 : return "[05] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C2 : return "[05] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C3 : return "[05] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C4 : return "[05] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C5 : return "[05] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C6 : return "[05] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C1 : return "[06] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C2 : return "[06] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C3 : return "[06] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C4 : return "[06] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C5 : return "[06] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C6 : return "[06] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C1 : return "[07] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C2 : return "[07] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C3 : return "[07] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C4 : return "[07] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C5 : return "[07] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C6 : return "[07] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C1 : return "[08] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C2 : return "[08] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C3 : return "[08] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C4 : return "[08] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C5 : return "[08] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C6 : return "[08] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C1 : return "[09] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C2 : return "[09] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C3 : return "[09] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C4 : return "[09] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C5 : return "[09] " + typeName + "-5";
                // Example: a ModuleType whose name is DO, with M9C6, gives "[09] DO-6".
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C6 : return "[09] " + typeName + "-6";
            }
            // Any unlisted member comes back as its name in parentheses, whatever type was passed.
            return string.Format("({0})", it);
        }

        /// <summary>
        /// Checks the type before looking at the value. DI and Invalid both return "No Use" for
        /// every value. For these two types this agrees with GetChannelDOCount at the end of the
        /// file, which gives 0 for both. For other types the table below builds labels such as
        /// "[03] DO-5" for type DO with M3C5.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.NotificationDO it, LanvoNix.Modbus.A3700N.NotificationModuleType type)
        {
            // Both types return here before the switch, so no value of it can produce a channel
            // label for them.
            if (type == NotificationModuleType.DI || type == NotificationModuleType.Invalid ) return "No Use"; 
            string typeName = type == NotificationModuleType.Invalid ? "N/A" : type.ToString();

            // For the remaining types, this is the same 70-case table as the other DO overloads,
            // with the same "No Use" for every name that holds a 0 digit.
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C1 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C2 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C3 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C4 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C5 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M0C6 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C0 : return "No Use";
                // Example: type A2D4 with M1C1 gives "[01] A2D4-1".
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C1 : return "[01] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C2 : return "[01] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C3 : return "[01] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C4 : return "[01] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C5 : return "[01] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M1C6 : return "[01] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C1 : return "[02] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C2 : return "[02] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C3 : return "[02] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C4 : return "[02] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C5 : return "[02] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M2C6 : return "[02] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C1 : return "[03] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C2 : return "[03] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C3 : return "[03] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C4 : return "[03] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C5 : return "[03] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M3C6 : return "[03] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C1 : return "[04] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C2 : return "[04] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C3 : return "[04] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C4 : return "[04] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C5 : return "[04] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M4C6 : return "[04] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C1 : return "[05] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C2 : return "[05] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C3 : return "[05] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C4 : return "[05] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C5 : return "[05] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M5C6 : return "[05] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C1 : return "[06] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C2 : return "[06] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C3 : return "[06] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C4 : return "[06] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C5 : return "[06] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M6C6 : return "[06] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C1 : return "[07] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C2 : return "[07] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C3 : return "[07] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C4 : return "[07] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C5 : return "[07] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M7C6 : return "[07] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C1 : return "[08] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C2 : return "[08] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C3 : return "[08] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C4 : return "[08] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C5 : return "[08] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M8C6 : return "[08] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C1 : return "[09] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C2 : return "[09] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C3 : return "[09] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C4 : return "[09] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C5 : return "[09] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDO.M9C6 : return "[09] " + typeName + "-6";
            }
            // Reached only for a type other than DI or Invalid together with an unlisted member.
            // The member's name comes back in parentheses.
            return string.Format("({0})", it);
        }

        /// <summary>
        /// Like the DO table, but the channels run to 12. The members whose names end in CA, CB and
        /// CC map to channels 10, 11 and 12. There are 13 M0 members and 13 members for each of M1
        /// to M9, 130 cases in all. Of these, 108 give a real label, and the M0 names and the C0
        /// names give "No Use".
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.NotificationDI it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C1 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C2 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C3 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C4 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C5 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C6 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C7 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C8 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C9 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0CA : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0CB : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0CC : return "No Use";
                // M1C0 starts the first labelled group with "No Use", as C0 does for every group.
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C1 : return "[01] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C2 : return "[01] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C3 : return "[01] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C4 : return "[01] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C5 : return "[01] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C6 : return "[01] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C7 : return "[01] CH-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C8 : return "[01] CH-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C9 : return "[01] CH-9";
                // From here on the channel text has two digits. In an ordinal compare, "CH-10"
                // sorts before "CH-9", because '1' comes before '9'.
                case LanvoNix.Modbus.A3700N.NotificationDI.M1CA : return "[01] CH-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1CB : return "[01] CH-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1CC : return "[01] CH-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C1 : return "[02] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C2 : return "[02] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C3 : return "[02] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C4 : return "[02] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C5 : return "[02] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C6 : return "[02] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C7 : return "[02] CH-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C8 : return "[02] CH-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C9 : return "[02] CH-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2CA : return "[02] CH-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2CB : return "[02] CH-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2CC : return "[02] CH-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C1 : return "[03] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C2 : return "[03] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C3 : return "[03] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C4 : return "[03] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C5 : return "[03] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C6 : return "[03] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C7 : return "[03] CH-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C8 : return "[03] CH-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C9 : return "[03] CH-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3CA : return "[03] CH-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3CB : return "[03] CH-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3CC : return "[03] CH-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C1 : return "[04] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C2 : return "[04] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C3 : return "[04] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C4 : return "[04] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C5 : return "[04] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C6 : return "[04] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C7 : return "[04] CH-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C8 : return "[04] CH-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C9 : return "[04] CH-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4CA : return "[04] CH-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4CB : return "[04] CH-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4CC : return "[04] CH-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C1 : return "[05] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C2 : return "[05] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C3 : return "[05] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C4 : return "[05] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C5 : return "[05] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C6 : return "[05] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C7 : return "[05] CH-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C8 : return "[05] CH-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C9 : return "[05] CH-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5CA : return "[05] CH-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5CB : return "[05] CH-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5CC : return "[05] CH-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C1 : return "[06] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C2 : return "[06] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C3 : return "[06] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C4 : return "[06] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C5 : return "[06] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C6 : return "[06] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C7 : return "[06] CH-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C8 : return "[06] CH-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C9 : return "[06] CH-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6CA : return "[06] CH-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6CB : return "[06] CH-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6CC : return "[06] CH-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C1 : return "[07] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C2 : return "[07] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C3 : return "[07] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C4 : return "[07] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C5 : return "[07] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C6 : return "[07] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C7 : return "[07] CH-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C8 : return "[07] CH-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C9 : return "[07] CH-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7CA : return "[07] CH-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7CB : return "[07] CH-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7CC : return "[07] CH-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C1 : return "[08] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C2 : return "[08] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C3 : return "[08] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C4 : return "[08] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C5 : return "[08] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C6 : return "[08] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C7 : return "[08] CH-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C8 : return "[08] CH-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C9 : return "[08] CH-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8CA : return "[08] CH-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8CB : return "[08] CH-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8CC : return "[08] CH-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C1 : return "[09] CH-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C2 : return "[09] CH-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C3 : return "[09] CH-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C4 : return "[09] CH-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C5 : return "[09] CH-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C6 : return "[09] CH-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C7 : return "[09] CH-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C8 : return "[09] CH-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C9 : return "[09] CH-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9CA : return "[09] CH-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9CB : return "[09] CH-11";
                // The last real label: "[09] CH-12".
                case LanvoNix.Modbus.A3700N.NotificationDI.M9CC : return "[09] CH-12";
            }
            // Any member outside the 130 listed cases comes back as its name in parentheses.
            return string.Format("({0})", it);
        }

        /// <summary>
        /// Uses the same splice as the ModuleType overload for DO values. Unknown gives "N/A", so
        /// M5CB with Unknown gives "[05] N/A-11". Any other ModuleType contributes its ToString.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.NotificationDI it, LanvoNix.Modbus.A3700N.ModuleType type)
        {
            string typeName = type == ModuleType.Unknown ? "N/A" : type.ToString();

            // No type is treated specially beyond Unknown, so every ModuleType gets labels for all
            // 108 real channels.
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C1 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C2 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C3 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C4 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C5 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C6 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C7 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C8 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C9 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0CA : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0CB : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0CC : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C1 : return "[01] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C2 : return "[01] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C3 : return "[01] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C4 : return "[01] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C5 : return "[01] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C6 : return "[01] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C7 : return "[01] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C8 : return "[01] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C9 : return "[01] " + typeName + "-9";
                // Channels 10 to 12 are written as decimal text here too, as in "[01] X-10" when
                // the type name is X.
                case LanvoNix.Modbus.A3700N.NotificationDI.M1CA : return "[01] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1CB : return "[01] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1CC : return "[01] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C1 : return "[02] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C2 : return "[02] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C3 : return "[02] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C4 : return "[02] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C5 : return "[02] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C6 : return "[02] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C7 : return "[02] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C8 : return "[02] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C9 : return "[02] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2CA : return "[02] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2CB : return "[02] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2CC : return "[02] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C1 : return "[03] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C2 : return "[03] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C3 : return "[03] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C4 : return "[03] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C5 : return "[03] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C6 : return "[03] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C7 : return "[03] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C8 : return "[03] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C9 : return "[03] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3CA : return "[03] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3CB : return "[03] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3CC : return "[03] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C1 : return "[04] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C2 : return "[04] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C3 : return "[04] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C4 : return "[04] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C5 : return "[04] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C6 : return "[04] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C7 : return "[04] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C8 : return "[04] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C9 : return "[04] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4CA : return "[04] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4CB : return "[04] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4CC : return "[04] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C1 : return "[05] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C2 : return "[05] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C3 : return "[05] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C4 : return "[05] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C5 : return "[05] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C6 : return "[05] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C7 : return "[05] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C8 : return "[05] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C9 : return "[05] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5CA : return "[05] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5CB : return "[05] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5CC : return "[05] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C1 : return "[06] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C2 : return "[06] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C3 : return "[06] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C4 : return "[06] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C5 : return "[06] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C6 : return "[06] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C7 : return "[06] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C8 : return "[06] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C9 : return "[06] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6CA : return "[06] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6CB : return "[06] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6CC : return "[06] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C1 : return "[07] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C2 : return "[07] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C3 : return "[07] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C4 : return "[07] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C5 : return "[07] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C6 : return "[07] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C7 : return "[07] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C8 : return "[07] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C9 : return "[07] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7CA : return "[07] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7CB : return "[07] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7CC : return "[07] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C1 : return "[08] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C2 : return "[08] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C3 : return "[08] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C4 : return "[08] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C5 : return "[08] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C6 : return "[08] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C7 : return "[08] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C8 : return "[08] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C9 : return "[08] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8CA : return "[08] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8CB : return "[08] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8CC : return "[08] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C1 : return "[09] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C2 : return "[09] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C3 : return "[09] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C4 : return "[09] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C5 : return "[09] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C6 : return "[09] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C7 : return "[09] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C8 : return "[09] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C9 : return "[09] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9CA : return "[09] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9CB : return "[09] " + typeName + "-11";
                // The last real label: "[09]" followed by the type name and "-12".
                case LanvoNix.Modbus.A3700N.NotificationDI.M9CC : return "[09] " + typeName + "-12";
            }
            return string.Format("({0})", it);
        }

        /// <summary>
        /// DI notification label keyed by the notification module type. As in the DO version, an
        /// Invalid type gives "No Use" for every channel before the switch is reached.
        /// </summary>
        public static string ToDisplayString(this LanvoNix.Modbus.A3700N.NotificationDI it, LanvoNix.Modbus.A3700N.NotificationModuleType type)
        {
            // This early return runs ahead of the slot and channel checks, so the result depends
            // only on the type for this value.
            if (type == NotificationModuleType.Invalid) return "No Use"; 
            string typeName = type == NotificationModuleType.Invalid ? "N/A" : type.ToString();

            // DI is not among the types that return early here, unlike in the
            // NotificationModuleType overload for DO values. Type DI with M1C1 gives "[01] DI-1"
            // from this method. The DO overload gives "No Use" for the same type.
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C1 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C2 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C3 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C4 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C5 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C6 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C7 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C8 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0C9 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0CA : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0CB : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M0CC : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C0 : return "No Use";
                // Example: type DIO with M7CC gives "[07] DIO-12".
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C1 : return "[01] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C2 : return "[01] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C3 : return "[01] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C4 : return "[01] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C5 : return "[01] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C6 : return "[01] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C7 : return "[01] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C8 : return "[01] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1C9 : return "[01] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1CA : return "[01] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1CB : return "[01] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M1CC : return "[01] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C1 : return "[02] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C2 : return "[02] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C3 : return "[02] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C4 : return "[02] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C5 : return "[02] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C6 : return "[02] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C7 : return "[02] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C8 : return "[02] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2C9 : return "[02] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2CA : return "[02] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2CB : return "[02] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M2CC : return "[02] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C1 : return "[03] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C2 : return "[03] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C3 : return "[03] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C4 : return "[03] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C5 : return "[03] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C6 : return "[03] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C7 : return "[03] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C8 : return "[03] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3C9 : return "[03] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3CA : return "[03] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3CB : return "[03] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M3CC : return "[03] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C1 : return "[04] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C2 : return "[04] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C3 : return "[04] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C4 : return "[04] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C5 : return "[04] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C6 : return "[04] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C7 : return "[04] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C8 : return "[04] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4C9 : return "[04] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4CA : return "[04] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4CB : return "[04] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M4CC : return "[04] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C1 : return "[05] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C2 : return "[05] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C3 : return "[05] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C4 : return "[05] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C5 : return "[05] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C6 : return "[05] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C7 : return "[05] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C8 : return "[05] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5C9 : return "[05] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5CA : return "[05] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5CB : return "[05] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M5CC : return "[05] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C1 : return "[06] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C2 : return "[06] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C3 : return "[06] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C4 : return "[06] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C5 : return "[06] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C6 : return "[06] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C7 : return "[06] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C8 : return "[06] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6C9 : return "[06] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6CA : return "[06] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6CB : return "[06] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M6CC : return "[06] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C1 : return "[07] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C2 : return "[07] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C3 : return "[07] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C4 : return "[07] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C5 : return "[07] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C6 : return "[07] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C7 : return "[07] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C8 : return "[07] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7C9 : return "[07] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7CA : return "[07] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7CB : return "[07] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M7CC : return "[07] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C1 : return "[08] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C2 : return "[08] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C3 : return "[08] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C4 : return "[08] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C5 : return "[08] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C6 : return "[08] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C7 : return "[08] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C8 : return "[08] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8C9 : return "[08] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8CA : return "[08] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8CB : return "[08] " + typeName + "-11";
                case LanvoNix.Modbus.A3700N.NotificationDI.M8CC : return "[08] " + typeName + "-12";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C0 : return "No Use";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C1 : return "[09] " + typeName + "-1";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C2 : return "[09] " + typeName + "-2";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C3 : return "[09] " + typeName + "-3";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C4 : return "[09] " + typeName + "-4";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C5 : return "[09] " + typeName + "-5";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C6 : return "[09] " + typeName + "-6";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C7 : return "[09] " + typeName + "-7";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C8 : return "[09] " + typeName + "-8";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9C9 : return "[09] " + typeName + "-9";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9CA : return "[09] " + typeName + "-10";
                case LanvoNix.Modbus.A3700N.NotificationDI.M9CB : return "[09] " + typeName + "-11";
                // With type ELD, M9CC gives "[09] ELD-12". Nothing here limits the channel number
                // by type.
                case LanvoNix.Modbus.A3700N.NotificationDI.M9CC : return "[09] " + typeName + "-12";
            }
            // Reached only for a type other than Invalid together with an unlisted member. The
            // member's name comes back in parentheses.
            return string.Format("({0})", it);
        }
        
        /// <summary>
        /// Groups members by unit using stacked case labels. The eight voltage members give "[V]",
        /// and the four current members give "[A]". Physical units sit in square brackets, while PF
        /// and None give text in parentheses, so a caller can tell a unit from a placeholder by the
        /// first character.
        /// </summary>
        public static string ToUnitString(this LanvoNix.Modbus.A3700N.AnalogOutputParam it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageA:
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageB:
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageC:
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.Voltage_LN_Average:
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageAB:
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageBC:
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.VoltageCA:
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.Voltage_LL_Average:
                    return "[V]";

                // The three phase currents and their average share one branch, so adding a new
                // current member needs only one more case label here.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.CurrentA:
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.CurrentB:
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.CurrentC:
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.CurrentAverage:
                    return "[A]";

                // ActivePower, ReactivePower and ApparentPower each get their own branch, with
                // bracketed units and no prefix.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.ActivePower:
                    return "[W]";

                case LanvoNix.Modbus.A3700N.AnalogOutputParam.ReactivePower:
                    return "[VAR]";

                case LanvoNix.Modbus.A3700N.AnalogOutputParam.ApparentPower:
                    return "[VA]";

                // Frequency is the only non-electrical-magnitude entry that gets a bracketed unit.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.Frequency:
                    return "[Hz]";

                // PF gets its own name back in parentheses, not a unit.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.PF:
                    return "(PF)";

                // None shares the default branch, so None and any unlisted value both give
                // "(None)". Unlike ToDisplayString, this method never shows an unexpected value by
                // its name.
                case LanvoNix.Modbus.A3700N.AnalogOutputParam.None:
                default:
                    return "(None)";
            }
        }

        /// <summary>
        /// Returns only the bracketed symbol that ToDisplayString appends after the unit's name. An
        /// unmatched value gets the quoted fallback, not brackets.
        /// </summary>
        public static string ToUnitString(this LanvoNix.Modbus.A3700N.TempUnit it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.TempUnit.Celsius: return "[°C]";
                case LanvoNix.Modbus.A3700N.TempUnit.Fahrenheit: return "[°F]";
            }
            return string.Format("'{0}'", it);
        }

        /// <summary>
        /// Returns a ushort count for each NotificationModuleType. Every type not listed gets 0,
        /// including DI and Invalid. The largest count, 6 for DO, equals the highest channel number
        /// the NotificationDO tables label. So a loop using channel digits from 1 up to this count
        /// stays inside the labelled range.
        /// </summary>
        public static ushort GetChannelDOCount(this LanvoNix.Modbus.A3700N.NotificationModuleType it)
        {
            switch (it)
            {
                case LanvoNix.Modbus.A3700N.NotificationModuleType.DIO : return 2; //DO 2CH
                case LanvoNix.Modbus.A3700N.NotificationModuleType.DO : return 6; //DO 6CH                
                case LanvoNix.Modbus.A3700N.NotificationModuleType.A4D2 : return 2; //DO 2CH
                // A2D4 gives 4 and A4D2 gives 2. The two similar names return different counts.
                case LanvoNix.Modbus.A3700N.NotificationModuleType.A2D4 : return 4; //DO 4CH
                // DC and ELD both give 1.
                case LanvoNix.Modbus.A3700N.NotificationModuleType.DC : return 1; //DO 1CH
                case LanvoNix.Modbus.A3700N.NotificationModuleType.ELD : return 1; //DO 1CH
                // 0 is returned for every other type, so a caller looping from 1 up to this count
                // does nothing for those types.
                default : return 0;
            }
        }
    }
}
