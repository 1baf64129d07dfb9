using System;
using System.Collections.Generic;
using System.Linq;


namespace LanvoNix.Modbus.A2700.Hull.Event
{
    /// <summary>
    /// Type=0x00 UNKNOWN.
    /// <para>2-Byte * 10.</para>
    /// <para>R_A2700_UM_V0.18.pdf, 页66(Appendix/Event Log Type, Content)</para>
    /// </summary>
    public class LEventData00Unknown : LEventData
    {
        public override LEventType EventType { get { return LEventType.Invalid; } }

        /// <summary>
        /// 구체적인 데이터 리턴.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            // The Contents check keeps Aggregate, which throws on an empty sequence, from running;
            // words are shown as 4 hex digits joined by spaces, for example "Bytes = 0001 00FF".
            if (Contents != null && Contents.Length > 0)
                yield return "Bytes = " + Contents.Select(f => f.ToString("X4")).Aggregate((f, g) => f + " " + g).ToString();
        }
    }
}
