/*
 * Renders a self-diagnosis event as a single line: the diagnosis type turned into text by its
 * ToDisplayString extension, with no further detail fields.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Hull.Event
{
    /// <summary>
    /// Type=0x08 (SELF_DIAGNOSIS).
    /// <para>2-Byte * 10.</para>
    /// </summary>
    public sealed class LEventData08SelfDiagnosis : LEventData
    {
        /// <summary>
        /// This is the only payload field of this event.
        /// </summary>
        public LEventSelfDiagnosis SelfDiagnosisType { get; set; }

        public override LEventType EventType { get { return LEventType.SelfDiagnosis; } }

        /// <summary>
        /// 구체적인 데이터 리턴.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return "Self-Diagnosis Type = " + SelfDiagnosisType.ToDisplayString();
        }
    }
}
