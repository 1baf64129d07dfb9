using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Hull.Event
{
    /// <summary>
    /// Type=0x04 (AO).
    /// <para>2-Byte * 10.</para>
    /// <para>R_A2700_UM_V0.18.pdf, 页66(Appendix/Event Log Type, Content)</para>
    /// </summary>
    public sealed class LEventData04AO : LEventData
    {
        public ushort ModuleID { get; set; }
        public ushort ChannelID { get; set; }

        /// <summary>
        /// LEventAIValueType.AO, .HostAO일 경우.
        /// </summary>
        public uint OldValue { get; set; }

        /// <summary>
        /// LEventAIValueType.AO, .HostAO일 경우.
        /// </summary>
        public uint NewValue { get; set; }

        public override LEventType EventType { get { return LEventType.AO; } }

        /// <summary>
        /// 구체적인 데이터 리턴.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return string.Format("Module ID = {0}", ModuleID);
            yield return string.Format("AO Channel = {0}", ChannelID);
            // The raw 32-bit values are shown without scaling or units.
            yield return string.Format("Old Value = {0}", OldValue);
            yield return string.Format("New Value = {0}", NewValue);
        }
    }
}
