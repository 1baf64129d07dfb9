/*
 * Describes a digital-input change as three lines (module, channel, state) and maps LEventDIState
 * to display text. Unnamed values are shown as "Invalid (0x" plus the value in hexadecimal.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public sealed class LEventData01DI : LEventData
    {
        public LEventDIState State { get; set; }
        /// <summary>
        /// # 0 = A2750LM
        /// </summary>
        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }

        public override LEventType EventType { get { return LEventType.DI; } }
        public override IEnumerable<string> GetDetails()
        {
            // Any nonzero ModuleID is printed as the ID of an A2750IO module, so 3 gives "Module
            // Type, ID = A2750IO, 3".
            if (this.ModuleID == 0) yield return "Module Type = A2750LM";
            else yield return $"Module Type, ID = A2750IO, {this.ModuleID}";
            yield return $"DI Channel = {this.ChannelID}";
            yield return "DI State = " + this.State.ToDisplayString();
        }
    }

    public static class LEventDIStateEx
    {
        public static string ToDisplayString(this LEventDIState it)
        {
            switch (it)
            {
                case LEventDIState.Energized: return "Energized";
                case LEventDIState.Deenergized: return "De-energized";
            }
            // Any value outside the two named states, including undefined values cast from raw
            // data, falls through to the hexadecimal form.
            return $"Invalid (0x{it:X})";
        }
    }
}
