/*
 * Turns a control-mode change event into a pair of lines showing the mode before and after. Both
 * are decoded by the same ControlModeChangeSource mapping.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Event
{
    public static class EventData05ControlModeEx
    {
        /// <summary>
        /// The four MCC/LOP members each expand into a two-part label, so MccRemLopLoc gives
        /// "MCC_REMOTE, LOP_LOCAL"; the others map to single labels.
        /// </summary>
        public static string ToDisplayString(this ControlModeChangeSource it)
        {
            switch (it)
            {
                case ControlModeChangeSource.Off: return "OFF";
                case ControlModeChangeSource.MccLocLopRem:
                    return "MCC_LOCAL, LOP_REMOTE";
                case ControlModeChangeSource.MccRemLopRem:
                    return "MCC_REMOTE, LOP_REMOTE";
                case ControlModeChangeSource.MccLocLopLoc:
                    return "MCC_LOCAL, LOP_LOCAL";
                case ControlModeChangeSource.MccRemLopLoc:
                    return "MCC_REMOTE, LOP_LOCAL";
                case ControlModeChangeSource.Inverter: return "INVERTER";
                case ControlModeChangeSource.Bypass: return "BYPASS";
                case ControlModeChangeSource.InverterAuto: return "INVERTER AUTO";
                case ControlModeChangeSource.InverterManual: return "INVERTER MANUAL";
            }

            // Unlike the sibling decoders, this fallback reads Unknown rather than Invalid, still
            // showing the value in hexadecimal.
            return string.Format("Unknown (0x{0:X})", it);
        }
    }
    public sealed class EventData05ControlMode : EventData
    {
        public ControlModeChangeSource FromMode { get; set; }
        public ControlModeChangeSource ToMode { get; set; }

        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("From Mode  = {0}", FromMode.ToDisplayString());
            yield return string.Format("To Mode = {0}", ToMode.ToDisplayString());
        }
    }
}
