/*
 * Renders a system event only as its raw Contents words, in four-digit hex separated by spaces.
 * Null or empty Contents yield no lines.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public sealed class LEventData12System : LEventData
    {
        public override LEventType EventType { get { return LEventType.System; } }
        public override IEnumerable<string> GetDetails()
        {
            if (Contents != null && Contents.Length > 0)
            {
                yield return $"Bytes = " + Contents.Select(f => f.ToString("X4")).Aggregate((f, g) => f + " " + g);
            }
        }
    }
}
