/*
 * Supplies display text and an ordering slot for event header fields: type, source, capture type
 * and level. Each ToDisplayString returns a fixed label for the values it lists and otherwise
 * returns Invalid text with the value in hex. GetIndex turns a level into a small number, with
 * unknown levels placed far after the known ones.
 */
namespace LanvoNix.Modbus.A2700.Event
{
    public static class EventDataEx
    {
        #region Public Methods

        /// <summary>
        /// Labels do not always follow member names, e.g. MotorProtection shows as Protection And
        /// Monitoring and ModuleConnection keeps its name.
        /// </summary>
        public static string ToDisplayString(this EventType it)
        {
            switch (it)
            {
                case EventType.MotorProtection:
                    return "Protection And Monitoring";
                case EventType.MotorStatus:
                    return "Motor Status";
                case EventType.StartInhibit:
                    return "Start Inhibit";
                case EventType.ControlCommand:
                    return "Control Command";
                case EventType.ControlModeChange:
                    return "Control Mode";
                case EventType.DI:
                    return "Digital Input";
                case EventType.DO:
                    return "Digital Output";
                case EventType.Setup:
                    return "Setup Change";
                case EventType.ModuleConnection:
                    return "Module Connection";
                case EventType.RedundancyError:
                    return "Redundancy";
                case EventType.ControlCommandError:
                    return "Control Command Error Check";
                case EventType.OperationLimit:
                    return "Operation Limit";
                case EventType.SelfDiagnosis:
                    return "Self-Diagnosis";
                case EventType.AutoRestart:
                    return "Auto Restart";
                case EventType.DataClear:
                    return "Data Clear";
                case EventType.EventReset:
                    return "Event Reset";
                case EventType.ModuleManagement:
                    return "Module Management";
                case EventType.ControlLogic:
                    return "Control Logic";
                
                default:
                    // The value is cast to ushort before formatting, so it prints as at least two
                    // hex digits, e.g. 5 gives Invalid Type: 0x05 and 0x1F gives Invalid Type:
                    // 0x1F.
                    return string.Format($"Invalid Type: 0x{(ushort)it:X2}");
            }
        }

        public static string ToDisplayString(this EventSource it)
        {
            switch (it)
            {
                case EventSource.A2700M:
                    return "A2700M";
                case EventSource.A2700D:
                    return "A2700D";
                case EventSource.A2750PC:
                    return "A2750PC";
                case EventSource.A2750DC:
                    return "A2750DC";
                case EventSource.A2750LCG:
                    return "A2750LCG";
                case EventSource.A2750LC:
                    return "A2750LC";
                case EventSource.RemoteNetwork:
                    return "Remote Network";
                case EventSource.A2750INV:
                    return "A2750INV/VOL";

                // Invalid and any unlisted value both break out to the shared Invalid return
                // below.
                case EventSource.Invalid:
                default:
                    break;
            }

            // Formatting the enum with X pads the hex digits with zeros to the width of the enum's
            // underlying type.
            return string.Format($"Invalid (0x{it:X})");
        }

        public static string ToDisplayString(this EventCaptureType it)
        {
            switch (it)
            {
                case EventCaptureType.NoCapture:
                    return "No Capture";
                case EventCaptureType.FaultAlarm:
                    return "Fault/Alarm";
                case EventCaptureType.StartStop:
                    return "Start/Stop";
            }

            // Values not matched by the switch fall through to this return.
            return string.Format($"Invalid (0x{it:X})");
        }

        public static string ToDisplayString(this EventLevelType it)
        {
            switch (it)
            {
                case EventLevelType.General:
                    return "General ETC";
                case EventLevelType.Fault:
                    return "Fault";
                case EventLevelType.Alarm:
                    return "Alarm";
                case EventLevelType.Caution:
                    return "Caution";
                case EventLevelType.Dio:
                    return "General DIO";

                default:
                    return string.Format($"Invalid (0x{it:X})");
            }
        }

        /// <summary>
        /// Returns a zero-based slot: Fault 0, Alarm 1, Caution 2, Dio 3, General 4. General
        /// therefore comes last even though the switch lists it first.
        /// </summary>
        public static int GetIndex(this EventLevelType it)
        {
            switch (it)
            {
                case EventLevelType.General:
                    return 4;
                case EventLevelType.Fault:
                    return 0;
                case EventLevelType.Alarm:
                    return 1;
                case EventLevelType.Caution:
                    return 2;
                case EventLevelType.Dio:
                    return 3;
                
                default:
                    // The ushort plus 0xFFFF sum is computed as int, so it does not wrap, e.g. raw
                    // 9 gives 65544, well above every known slot.
                    return (ushort)it + 0xFFFF;
            }
        }

        #endregion
    }
}
