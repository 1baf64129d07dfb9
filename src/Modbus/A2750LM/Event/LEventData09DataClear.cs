/*
 * Describes a data-clear event as two lines: what started it (the A2750LD or the network) and what
 * was cleared (max/min values or the event log). Two extension methods map those enums to text,
 * with unnamed values shown in hexadecimal.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public sealed class LEventData09DataClear : LEventData
    {
        public LEventClearType ClearType { get; set; }
        public LEventClearSource ClearSource { get; set; }

        public override LEventType EventType { get { return LEventType.DataClear; } }
        public override IEnumerable<string> GetDetails()
        {
            // The source is printed before the type, although ClearType is declared first.
            yield return "Clear Source = " + this.ClearSource.ToDisplayString();
            yield return "Clear Type = " + this.ClearType.ToDisplayString();
        }
    }

    public static class LEventData09DataClearEx
    {
        public static string ToDisplayString(this LEventClearType it)
        {
            switch (it)
            {
                case LEventClearType.MaxMinClear: return "Max/Min Clear";
                case LEventClearType.EventLogClear: return "Event Log Clear";
            }
            return $"Invalid (0x{it:X})";
        }

        public static string ToDisplayString(this LEventClearSource it)
        {
            switch (it)
            {
                case LEventClearSource.A2750LD: return "A2750LD";
                case LEventClearSource.Network: return "Network";
            }
            return $"Invalid (0x{it:X})";
        }
    }
}
