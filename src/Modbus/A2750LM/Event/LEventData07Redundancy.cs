/*
 * Describes a ring redundancy event. The error type is always printed. For a broken ring, Detail1
 * is added as the last position counted from the IO1 port and Detail2 as the last ID.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public sealed class LEventData07Redundancy : LEventData
    {
        public LEventRedundancyError ErrorType { get; set; }
        public uint Detail1 { get; set; }
        public uint Detail2 { get; set; }

        public override LEventType EventType { get { return LEventType.Redundancy; } }
        public override IEnumerable<string> GetDetails()
        {
            yield return "Redundancy Error Type = " + this.ErrorType.ToDisplayString();
            // Ring Recover and unnamed error types print only the type line, and Detail1 and
            // Detail2 are not shown for them.
            switch (this.ErrorType)
            {
                case LEventRedundancyError.A2750IO_RING_BROKEN:
                    yield return $"Last: Nth Position from IO1 port = {this.Detail1}";
                    yield return $"Last ID = {this.Detail2}";
                    break;
            }
        }
    }

    public static class LEventData07RedundancyEx
    {
        public static string ToDisplayString(this LEventRedundancyError it)
        {
            switch (it)
            {
                case LEventRedundancyError.A2750IO_RING_BROKEN: return "A2750IO Ring Broken";
                case LEventRedundancyError.A2750IO_RING_RECOVER: return "A2750IO Ring Recover";
            }
            // Reached by any value other than the two named ring states.
            return $"Invalid (0x{it:X})";
        }
    }
}
