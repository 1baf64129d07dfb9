/*
 * Turns a digital-input change event into two lines: the decoded energized state and the channel
 * number.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Event
{
    public static class EventData06DIEx
    {
        public static string ToDisplayString(this DIStateType it)
        {
            switch (it)
            {
                case DIStateType.Energized: return "Energized";
                case DIStateType.Deenergized: return "De-energized";
            }

            return string.Format("Invalid (0x{0:X})", it);
        }
    }
    public sealed class EventData06DI : EventData
    {
        public DIStateType DIState { get; set; }
        public ushort DIChannel { get; set; }

        /// <summary>
        /// DIChannel is printed as its raw number with no offset or lookup, so channel 3 shows as
        /// "DI Channel = 3".
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("DI State = {0}", DIState.ToDisplayString());
            yield return string.Format("DI Channel = {0}", DIChannel);
        }
    }
}
