using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Hull.Event
{
    /// <summary>
    /// Type=0x02 (LEventType.DO).
    /// <para>2-Byte * 10.</para>
    /// <para>R_A2700_UM_V0.18.pdf, 页66(Appendix/Event Log Type, Content)</para>
    /// </summary>
    public sealed class LEventData02DO : LEventData
    {
        public LEventDOState State { get; set; }
        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }

        public override LEventType EventType { get { return LEventType.DO; } }

        /// <summary>
        /// 구체적인 데이터 리턴.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            // ModuleID 0 means the LM itself; any other ID is an IO module.
            if (ModuleID == 0)
                yield return "Module Type = A2750LM";
            else
                yield return string.Format("Module Type, ID = A2750IO, {0}", ModuleID);

            // State is listed before Channel here, the reverse of the DI event.
            yield return "DO State = " + State.ToDisplayString();
            yield return string.Format("DO Channel = {0}", ChannelID);
        }
    }

    /// <summary>
    /// <see cref="LEventDOState"/>에 대한 확장 클래스.
    /// </summary>
    public static class LEventData02DOEx
    {
        /// <summary>
        /// UI표시에 적합한 문자열 표현.
        /// </summary>
        public static string ToDisplayString(this LEventDOState it)
        {
            switch (it)
            {
                case LEventDOState.Closed: return "Closed";
                case LEventDOState.Open: return "Open";
            }
            // Unknown states are shown in hex.
            return string.Format("Invalid (0x{0:X})", it);
        }
    }
}
