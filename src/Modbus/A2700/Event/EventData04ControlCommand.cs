/*
 * Turns a motor control-command event into display lines naming the command issued and where it
 * came from. Each of the two enums has its own switch-based decoder. GetDetails yields one line
 * per property in a fixed order.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Event
{
    public static class EventData04ControlCommandEx
    {
        /// <summary>
        /// Reset shows as TEST/RESET, each other named command maps to its own upper-case label,
        /// and anything else reaches the Invalid fallback.
        /// </summary>
        public static string ToDisplayString(this MotorControlCommandType it)
        {
            switch (it)
            {
                case MotorControlCommandType.Reset: return "TEST/RESET";
                case MotorControlCommandType.Run1: return "RUN1";
                case MotorControlCommandType.Run2: return "RUN2";
                case MotorControlCommandType.Stop: return "STOP";
                case MotorControlCommandType.Local: return "LOCAL";
                case MotorControlCommandType.Remote: return "REMOTE";
                case MotorControlCommandType.Lock: return "LOCK";
                case MotorControlCommandType.Unlock: return "UNLOCK";
                case MotorControlCommandType.Inverter: return "INVERTER";
                case MotorControlCommandType.Bypass: return "BYPASS";
                case MotorControlCommandType.InverterAuto: return "INVERTER AUTO";
                case MotorControlCommandType.InverterManual: return "INVERTER MANUAL";
                case MotorControlCommandType.HeaterOn: return "HEATER ON";
                case MotorControlCommandType.HeaterOff: return "HEATER OFF";
            }

            // The X format prints the raw enum number in hexadecimal, so an unmapped command code
            // can still be read from the text.
            return string.Format("Invalid (0x{0:X})", it);
        }
        /// <summary>
        /// Source labels repeat the member names, except RemoteNetwork, which is shown as two
        /// words; unnamed values give the Invalid text.
        /// </summary>
        public static string ToDisplayString(this MotorControlCommandSource it)
        {
            switch (it)
            {
                case MotorControlCommandSource.A2700M: return "A2700M";
                case MotorControlCommandSource.A2700D: return "A2700D";
                case MotorControlCommandSource.A2750PC: return "A2750PC";
                case MotorControlCommandSource.A2750DC: return "A2750DC";
                case MotorControlCommandSource.A2750LC: return "A2750LC";
                case MotorControlCommandSource.RemoteNetwork: return "Remote Network";
            }

            return string.Format("Invalid (0x{0:X})", it);
        }
    }

    public sealed class EventData04ControlCommand : EventData
    {
        public MotorControlCommandType CommandType { get; set; }
        public MotorControlCommandSource CommandSource { get; set; }

        /// <summary>
        /// Yields exactly two lines, type before source, reading the properties only when
        /// enumerated.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Command Type = {0}", CommandType.ToDisplayString());
            yield return string.Format("Command Source = {0}", CommandSource.ToDisplayString());
        }
    }
}
