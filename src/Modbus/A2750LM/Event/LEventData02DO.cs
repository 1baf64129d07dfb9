/*
 * Describes a digital-output change and maps LEventDOState to "Closed", "Open" or a hexadecimal
 * "Invalid" text. The state line is yielded before the channel line, the reverse of the DI record.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public sealed class LEventData02DO : LEventData
    {
        public LEventDOState State { get; set; }
        /// <summary>
        /// # 0 = A2750LM
        /// </summary>
        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }

        public override LEventType EventType { get { return LEventType.DO; } }
        public override IEnumerable<string> GetDetails()
        {
            // A nonzero ModuleID is printed as the ID of an A2750IO module.
            if (this.ModuleID == 0) yield return "Module Type = A2750LM";
            else yield return $"Module Type, ID = A2750IO, {this.ModuleID}";
            yield return "DO State = " + this.State.ToDisplayString();
            yield return $"DO Channel = {this.ChannelID}";
        }
    }

    public static class LEventData02DOEx
    {
        public static string ToDisplayString(this LEventDOState it)
        {
            switch (it)
            {
                case LEventDOState.Closed: return "Closed";
                case LEventDOState.Open: return "Open";
            }
            // Reached by any value other than the two named states.
            return $"Invalid (0x{it:X})";
        }
    }
}
