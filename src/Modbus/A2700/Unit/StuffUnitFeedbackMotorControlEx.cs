using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Extension methods for operational control results and causes.
    /// </summary>
    public static class StuffUnitFeedbackMotorControlEx
    {
        /// <summary>
        /// Output a readable string for the operational control command value.
        /// </summary>
        /// <param name="it">Operational control command value.</param>
        /// <returns>Readable string representation of control commands.</returns>
        public static string ToDisplayString(this MotorControlFeedbackCommandType it)
        {
            // Invalid and any value outside the enum share one branch, and the raw number is
            // printed in hex so an unexpected device value can still be read off the screen.
            switch (it)
            {
                case MotorControlFeedbackCommandType.Stop: return "STOP";
                // RUN1 and RUN2 are separate commands, so each one keeps its own label.
                case MotorControlFeedbackCommandType.Run1: return "RUN1";
                case MotorControlFeedbackCommandType.Run2: return "RUN2";
                case MotorControlFeedbackCommandType.Invalid:
                // Invalid is grouped with default on purpose, so a value the device sends but the
                // enum does not declare still gets a string instead of an exception.
                default: return String.Format("Invalid 0x{0:X}", it);
            }
        }

        /// <summary>
        /// Output a readable string that representing the operational control result value.
        /// </summary>
        /// <param name="it">Operational control result value.</param>
        /// <returns>Readable string representation of control results.</returns>
        public static string ToDisplayString(this MotorControlFeedbackResult it)
        {
            // The fallback formats the raw enum value in hex, so an unknown result shows its
            // number rather than a blank string.
            switch (it)
            {
                case MotorControlFeedbackResult.Received: return "Received";
                case MotorControlFeedbackResult.Success: return "Success";
                case MotorControlFeedbackResult.Refusal: return "Refusal";
                case MotorControlFeedbackResult.Overlap: return "Overlap";
                case MotorControlFeedbackResult.Invalid:
                default: return String.Format("Invalid 0x{0:X}", it);
            }
        }

        /// <summary>
        /// Output a readable string that representing the operational control refused result cause.
        /// </summary>
        /// <param name="it">Operational control refused result cause.</param>
        /// <returns>Readable string representation of control rejection causes.</returns>
        public static string ToDisplayString(this MotorControlFeedbackRejectCause it)
        {
            // Each reject cause maps to a fixed English phrase shown to the operator, and any
            // cause not listed falls through to the hex fallback.
            switch (it)
            {
                case MotorControlFeedbackRejectCause.ControlOverload: return "Control Overload";
                case MotorControlFeedbackRejectCause.UnusedRun2Command: return "Unused RUN2 Command";
                case MotorControlFeedbackRejectCause.NoAssignCommand: return "No Assigned Command";
                case MotorControlFeedbackRejectCause.ErrorControlLogic: return "Control Logic Error";
                case MotorControlFeedbackRejectCause.UpdatingLogic: return "Control Logic Updating";
                // A2750LC is a module name and appears exactly as written in this label.
                case MotorControlFeedbackRejectCause.SafetyLock: return "A2750LC Safety Key Lock";
                case MotorControlFeedbackRejectCause.FaultTrip: return "Fault Trip";
                case MotorControlFeedbackRejectCause.InhibitLcNoConnected: return "Inhibit by No A2750LC";
                case MotorControlFeedbackRejectCause.InhibitLimitStartNumber: return "Inhibit by Start Number Limit";
                case MotorControlFeedbackRejectCause.InhibitTcuLevel: return "Inhibit by TCU Level";
                case MotorControlFeedbackRejectCause.InhibitControlBlock: return "Inhibit by Control Blocking";
                case MotorControlFeedbackRejectCause.InhibitTcuFaultTime: return "Inhibit by TCU Fault Timeout";
                case MotorControlFeedbackRejectCause.NoPermission: return "No Control Permission";
                case MotorControlFeedbackRejectCause.ExecuteLogicTimeout: return "Control Logic Timeout";
                case MotorControlFeedbackRejectCause.ControlModeOff: return "Control OFF mode";
                case MotorControlFeedbackRejectCause.Invalid:
                // This fallback reads "Unknown Reason", unlike the "Invalid" used by the other two
                // helpers, so anything that matches on the text must allow for both wordings.
                default: return String.Format("Unknown Reason 0x{0:X}", it);
            }
        }
    }
}
