/*
 * Holds one custom event's settings as plain properties and adds extension methods that clamp
 * module and phase enum values to accepted sets and turn them into display text. Most properties
 * correspond to values BizCustomEventSetup decodes and encodes. ModuleSelection exposes the
 * ModuleID and ModuleType pair as one StuffCustomModule. Each clamping method maps any value
 * outside its accepted set to a fixed default, CM1P or phase A, instead of failing.
 */
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Custom
{
    public class StuffCustomEventSetup : IAddress
    {
        public string IPAddress { get; set; }

        public ushort Index { get; set; }
        public CustomEventSourceType SourceType { get; set; }
        public ushort ModuleID { get; set; }
        public CustomEventModuleType ModuleType { get; set; }
        public CustomEventDetection EventType { get; set; }
        public CustomEventDataType DataType { get; set; }
        /// <summary>
        /// Used when SourceType is Etc. For other sources it shares a register with DataPhase and
        /// is set to 0 on decode.
        /// </summary>
        public ushort DataOffset { get; set; }
        public CustomEventPhaseType DataPhase { get; set; }
        public ushort DelayMsec { get; set; }
        public float Threshold { get; set; }
        public float Hysteresis { get; set; }
        public float LowThreshold { get; set; }
        public ushort LedTimeout { get; set; }
        public byte[] Description { get; set; }

        /// <summary>
        /// Each get builds a new StuffCustomModule, so edits to the returned object do not reach
        /// this setup unless it is assigned back. Assigning null is ignored and leaves both fields
        /// unchanged.
        /// </summary>
        public StuffCustomModule ModuleSelection
        {
            get { return new StuffCustomModule(ModuleID, ModuleType); }
            set
            {
                if (value == null) return;
                ModuleID = value.ID;
                ModuleType = value.Type;
            }
        }

        public StuffCustomEventSetup()
        {
        }
    }

    public static class StuffCustomEventSetupEx
    {
        /// <summary>
        /// Keeps the nine listed module types and turns anything else, MCU included, into CM1P.
        /// </summary>
        public static CustomEventModuleType FitToRange_Module(this CustomEventModuleType it)
        {
            switch (it)
            {
                case CustomEventModuleType.CM1P:
                case CustomEventModuleType.CM3P:
                case CustomEventModuleType.CM1P3F:
                case CustomEventModuleType.CM1P2F:
                case CustomEventModuleType.CM3P4W:
                case CustomEventModuleType.IO:
                case CustomEventModuleType.TEMP:
                case CustomEventModuleType.GW:
                case CustomEventModuleType.DCM:
                    return it;
            }
            return CustomEventModuleType.CM1P;
        }

        /// <summary>
        /// A narrower variant that accepts only the five CM types; IO, TEMP, GW, DCM, MCU and
        /// unlisted values all become CM1P.
        /// </summary>
        public static CustomEventModuleType FitToRange_ModuleCm(this CustomEventModuleType it)
        {
            switch (it)
            {
                case CustomEventModuleType.CM1P:
                case CustomEventModuleType.CM3P:
                case CustomEventModuleType.CM1P3F:
                case CustomEventModuleType.CM1P2F:
                case CustomEventModuleType.CM3P4W:
                    return it;
            }
            return CustomEventModuleType.CM1P;
        }

        public static CustomEventPhaseType FitToRange(this CustomEventPhaseType it)
        {
            switch (it)
            {
                case CustomEventPhaseType.A:
                case CustomEventPhaseType.B:
                case CustomEventPhaseType.C:
                case CustomEventPhaseType.All:
                    return it;
            }
            return CustomEventPhaseType.A;
        }

        /// <summary>
        /// Phases act as feeder slots: A needs at least one feeder, B two, and C three. All and any
        /// unlisted value fall back to A, so C with feederCount 2 returns A.
        /// </summary>
        public static CustomEventPhaseType FitToRangeFeeder(this CustomEventPhaseType it, int feederCount)
        {
            switch (it)
            {
                case CustomEventPhaseType.A: if (feederCount >= 1) return it; break;
                case CustomEventPhaseType.B: if (feederCount >= 2) return it; break;
                case CustomEventPhaseType.C: if (feederCount >= 3) return it; break;
                case CustomEventPhaseType.All: break;
            }
            return CustomEventPhaseType.A;
        }

        /// <summary>
        /// All reads as Average or Total depending on isAverage. An unlisted value is shown in
        /// parentheses using the enum's ToString.
        /// </summary>
        public static string ToDisplayString(this CustomEventPhaseType it, bool isAverage)
        {
            switch (it)
            {
                case CustomEventPhaseType.A: return "A";
                case CustomEventPhaseType.B: return "B";
                case CustomEventPhaseType.C: return "C";
                case CustomEventPhaseType.All: return isAverage ? "Average" : "Total";
                default: return string.Format("({0})", it);
            }
        }

        /// <summary>
        /// Unlike ToDisplayString, the fallback prints the numeric value. So All, or a phase beyond
        /// feederCount such as B with feederCount 1, appears as its number in parentheses.
        /// </summary>
        public static string ToDisplayStringFeeder(this CustomEventPhaseType it, int feederCount)
        {
            switch (it)
            {
                case CustomEventPhaseType.A: if (feederCount >= 1) return "Fd.1"; break;
                case CustomEventPhaseType.B: if (feederCount >= 2) return "Fd.2"; break;
                case CustomEventPhaseType.C: if (feederCount >= 3) return "Fd.3"; break;
                case CustomEventPhaseType.All: break;
            }
            return string.Format("({0})", (ushort)it);
        }

        /// <summary>
        /// Unlisted values come back as the enum's text wrapped in single quotes.
        /// </summary>
        public static string ToDisplayString(this CustomEventModuleType it)
        {
            switch (it)
            {
                case CustomEventModuleType.MCU: return "A2500M";
                case CustomEventModuleType.CM1P: return "A2550CM-1P";
                case CustomEventModuleType.CM3P: return "A2550CM-3P";
                case CustomEventModuleType.CM1P3F: return "A2550CM-1P3F";
                case CustomEventModuleType.CM1P2F: return "A2550CM-1P2F";
                case CustomEventModuleType.CM3P4W: return "A2550CM-3P4W";
                case CustomEventModuleType.IO: return "A2550IO";
                case CustomEventModuleType.TEMP: return "A2550TEMP";
                case CustomEventModuleType.GW: return "A2550GW";
                case CustomEventModuleType.DCM: return "A2550DCM";
                default: return string.Format("'{0}'", it);
            }
        }
    }
}
