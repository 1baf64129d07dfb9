/*
 * Renders a redundancy event. GetDetails always prints the error type name, and only for a broken
 * IO ring does it add the two detail words as the last position from IO1 and the last ID.
 * ToDisplayString names the two known error codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Hull.Event
{
    /// <summary>
    /// Type=0x07 (Redundancy).
    /// <para>2-Byte * 10.</para>
    /// </summary>
    public sealed class LEventData07Redundancy : LEventData
    {
        public LEventRedundancyError ErrorType { get; set; }

        public uint Detail1 { get; set; }

        public uint Detail2 { get; set; }

        public override LEventType EventType { get { return LEventType.Redundancy; } }

        /// <summary>
        /// 구체적인 데이터 리턴.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return "Redundancy Error Type = " + ErrorType.ToDisplayString();
            // Ring recover and unknown error types add no extra lines, so Detail1 and Detail2 go
            // unused for them.
            switch (ErrorType)
            {
                case LEventRedundancyError.A2750IO_RING_BROKEN:
                    yield return string.Format("Last: Nth Position from IO1 port = {0}", Detail1);
                    yield return string.Format("Last ID = {0}", Detail2);
                    break;
            }
        }
    }

    /// <summary>
    /// <see cref="LEventRedundancyError"/>에 대한 확장 클래스.
    /// </summary>
    public static class LEventData07RedundancyEx
    {
        /// <summary>
        /// UI표시에 적합한 문자열 표현.
        /// </summary>
        public static string ToDisplayString(this LEventRedundancyError it)
        {
            switch (it)
            {
                case LEventRedundancyError.A2750IO_RING_BROKEN: return "A2750IO Ring Broken";
                case LEventRedundancyError.A2750IO_RING_RECOVER: return "A2750IO Ring Recover";
            }
            // Any other code, including values not defined in the enum, falls back to a hex
            // Invalid label.
            return string.Format("Invalid (0x{0:X})", it);
        }
    }
}
