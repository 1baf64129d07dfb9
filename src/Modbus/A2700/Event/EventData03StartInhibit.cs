/*
 * Turns a start-inhibit event into two display lines. One lists the active inhibit conditions,
 * decoded from a flag set, and the other names the kind of inhibit event, decoded from a single
 * value.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Event
{
    public static class EventData03StartInhibitEx
    {
        /// <summary>
        /// Lists the set conditions in this fixed order, joined by comma and space. Unlike the
        /// not-ready decoders it returns "None" when no listed flag is set, so the line is never
        /// blank.
        /// </summary>
        public static string ToDisplayString(this MotorInhibitState it)
        {
            var messages = new List<string>();
            if (it.HasFlag(MotorInhibitState.FaultTime)) messages.Add("Fault Time");
            if (it.HasFlag(MotorInhibitState.PauseTime)) messages.Add("Pause Time");
            if (it.HasFlag(MotorInhibitState.TcuLevel)) messages.Add("TCU Level");
            if (it.HasFlag(MotorInhibitState.StartsLimit)) messages.Add("Starts Limit");
            if (it.HasFlag(MotorInhibitState.LC_Disconnection)) messages.Add("No LC");
            if (it.HasFlag(MotorInhibitState.ControlBlockDI)) messages.Add("Motor control blocking by DI");
            if (it.HasFlag(MotorInhibitState.ControlBlockComm)) messages.Add("Motor control blocking by COMM");

            return (messages.Count > 0) ? (string.Join(", ", messages)) : "None";
        }
        public static string ToDisplayString(this MotorInhibitType it)
        {
            switch (it)
            {
                case MotorInhibitType.Set: return "Set";
                case MotorInhibitType.Clear: return "Clear";
                case MotorInhibitType.StartRefusal: return "Start Refusal";
            }

            // Values with no named member show their number in hexadecimal.
            return string.Format("Invalid (0x{0:X})", it);
        }
    }

    public sealed class EventData03StartInhibit : EventData
    {
        public MotorInhibitState InhibitState { get; set; }
        public MotorInhibitType InhibitType { get; set; }

        /// <summary>
        /// Both lines are always yielded, state first and then type.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Inhibit State = {0}", InhibitState.ToDisplayString());
            yield return string.Format("Inhibit Type = {0}", InhibitType.ToDisplayString());
        }
    }
}
