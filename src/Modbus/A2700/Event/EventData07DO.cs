/*
 * Turns a digital-output change event into two lines: the decoded contact state, Closed or Open,
 * and the channel number.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Event
{
    public static class EventData07DOEx
    {
        public static string ToDisplayString(this DOStateType it)
        {
            switch (it)
            {
                case DOStateType.Closed: return "Closed";
                case DOStateType.Open: return "Open";
            }

            return string.Format("Invalid (0x{0:X})", it);
        }
    }
    public sealed class EventData07DO : EventData
    {
        public DOStateType DOState { get; set; }
        public ushort DOChannel { get; set; }

        /// <summary>
        /// A DOState other than Closed or Open still yields a line, carrying the hexadecimal
        /// Invalid text. The channel is printed unchanged.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("DO State = {0}", DOState.ToDisplayString());
            yield return string.Format("DO Channel = {0}", DOChannel);
        }
    }
}
