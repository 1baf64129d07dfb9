/*
 * Fallback record for event type 0 that lists its raw Contents words as four-digit hex, so {1,
 * 0xAB} gives "Bytes = 0001 00AB".
 */
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public class LEventData00Unknown : LEventData
    {
        public override LEventType EventType { get { return (LEventType)0; } }
        public override IEnumerable<string> GetDetails()
        {
            // Aggregate without a seed throws on an empty sequence, so this check makes null or
            // empty Contents yield no lines instead.
            if (Contents != null && Contents.Length > 0)
            {
                yield return $"Bytes = " + Contents.Select(f => f.ToString("X4")).Aggregate((f, g) => f + " " + g);
            }
        }
    }
}
