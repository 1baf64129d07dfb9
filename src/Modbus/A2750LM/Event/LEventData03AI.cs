/*
 * Describes an analog-input change as four lines: module ID, channel, then the old and new values
 * as raw unsigned decimals with no scaling or unit.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public sealed class LEventData03AI : LEventData
    {
        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }
        public UInt32 OldValue { get; set; }
        public UInt32 NewValue { get; set; }

        public override LEventType EventType { get { return LEventType.AI; } }
        public override IEnumerable<string> GetDetails()
        {
            yield return $"Module ID = {this.ModuleID}";
            yield return $"AI Channel = {this.ChannelID}";
            yield return $"Old Value = {this.OldValue}";
            yield return $"New Value = {this.NewValue}";
        }
    }
}
