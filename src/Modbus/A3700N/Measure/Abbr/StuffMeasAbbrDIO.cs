/*
 * Builds a snapshot of eight digital inputs and two digital outputs from two register arrays.
 * MakeStuff reads five words from the first array, each holding one bit per channel in its low
 * eight bits. It splits them into per-channel logical values, rising and falling holds, duality
 * errors and hold-clear acknowledgements. It then reads a status word from the second array whose
 * high and low bytes gate the two output remain times. When the gate fails, both remain times are
 * 65535.
 */
using LanvoNix.Modbus.Common;
using System.Diagnostics.CodeAnalysis;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr {
    public sealed class StuffMeasAbbrDIO : StuffMeasAbbr {

        /// <summary>
        /// Channel n holds bit n-1 of the word at offset1 + 1, so its value is always 0 or 1.
        /// </summary>
        public ushort DI_LogicalValue1 { get; set; } 
        public ushort DI_LogicalValue2 { get; set; }
        public ushort DI_LogicalValue3 { get; set; }
        public ushort DI_LogicalValue4 { get; set; }
        public ushort DI_LogicalValue5 { get; set; }
        public ushort DI_LogicalValue6 { get; set; }
        public ushort DI_LogicalValue7 { get; set; }
        public ushort DI_LogicalValue8 { get; set; }
        public DualityError DI_DualityError1 { get; set; }
        public DualityError DI_DualityError2 { get; set; }
        public DualityError DI_DualityError3 { get; set; }
        public DualityError DI_DualityError4 { get; set; }
        public DualityError DI_DualityError5 { get; set; }
        public DualityError DI_DualityError6 { get; set; }
        public DualityError DI_DualityError7 { get; set; }
        public DualityError DI_DualityError8 { get; set; }
        public HoldingStatus DI_RisingHold1 { get; set; }
        public HoldingStatus DI_RisingHold2 { get; set; }
        public HoldingStatus DI_RisingHold3 { get; set; }
        public HoldingStatus DI_RisingHold4 { get; set; }
        public HoldingStatus DI_RisingHold5 { get; set; }
        public HoldingStatus DI_RisingHold6 { get; set; }
        public HoldingStatus DI_RisingHold7 { get; set; }
        public HoldingStatus DI_RisingHold8 { get; set; }
        public HoldingStatus DI_FallingHold1 { get; set; }
        public HoldingStatus DI_FallingHold2 { get; set; }
        public HoldingStatus DI_FallingHold3 { get; set; }
        public HoldingStatus DI_FallingHold4 { get; set; }
        public HoldingStatus DI_FallingHold5 { get; set; }
        public HoldingStatus DI_FallingHold6 { get; set; }
        public HoldingStatus DI_FallingHold7 { get; set; }
        public HoldingStatus DI_FallingHold8 { get; set; }
        public HoldClear DI_AckHoldClear1 { get; set; }
        public HoldClear DI_AckHoldClear2 { get; set; }
        public HoldClear DI_AckHoldClear3 { get; set; }
        public HoldClear DI_AckHoldClear4 { get; set; }
        public HoldClear DI_AckHoldClear5 { get; set; }
        public HoldClear DI_AckHoldClear6 { get; set; }
        public HoldClear DI_AckHoldClear7 { get; set; }
        public HoldClear DI_AckHoldClear8 { get; set; }
        /// <summary>
        /// Holds either the register read from buffer2 or 65535 when the status word fails the
        /// gate, so a real reading of 65535 cannot be told apart from the gated case.
        /// </summary>
        public ushort DO_RemainTime1 { get; set; }
        public ushort DO_RemainTime2 { get; set; }


        /// <summary>
        /// Returns null if either array is null. The offsets are not checked, so buffer1 must reach
        /// offset1 + 14 and buffer2 must reach offset2 when the gate fails, or offset2 + 2 when it
        /// passes; otherwise indexing throws IndexOutOfRangeException. Words offset1 + 0 and
        /// offset1 + 5 to + 13 are not read.
        /// </summary>
        public static StuffMeasAbbrDIO MakeStuff(ushort[] buffer1, int offset1, ushort[] buffer2, int offset2) {
            if (buffer1 == null || buffer2 == null)
                return null;

            var stuff = new StuffMeasAbbrDIO();

            // Each of these words holds channels 1 to 8 in bits 0 to 7, and the shifts and masks
            // below discard bits 8 to 15.
            ushort di_value = buffer1[offset1 + 1];
            ushort di_rising = buffer1[offset1 + 2];
            ushort di_falling = buffer1[offset1 + 3];
            ushort di_trip = buffer1[offset1 + 4];
            ushort di_holdackclear = buffer1[offset1 + 14];

            // Shifting and then masking keeps a single bit. For example, with di_value 0x0005
            // channel 1 gets 1, channel 2 gets 0, channel 3 gets 1 and channels 4 to 8 get 0.
            stuff.DI_LogicalValue1 = (ushort)((di_value >> 0) & 0x01);
            stuff.DI_LogicalValue2 = (ushort)((di_value >> 1) & 0x01);
            stuff.DI_LogicalValue3 = (ushort)((di_value >> 2) & 0x01);
            stuff.DI_LogicalValue4 = (ushort)((di_value >> 3) & 0x01);
            stuff.DI_LogicalValue5 = (ushort)((di_value >> 4) & 0x01);
            stuff.DI_LogicalValue6 = (ushort)((di_value >> 5) & 0x01);
            stuff.DI_LogicalValue7 = (ushort)((di_value >> 6) & 0x01);
            stuff.DI_LogicalValue8 = (ushort)((di_value >> 7) & 0x01);

            // The cast yields the HoldingStatus member whose underlying value is 0 or 1, so the
            // enum's definition decides what set and clear mean.
            stuff.DI_RisingHold1 = (HoldingStatus)((di_rising >> 0) & 0x01);
            stuff.DI_RisingHold2 = (HoldingStatus)((di_rising >> 1) & 0x01);
            stuff.DI_RisingHold3 = (HoldingStatus)((di_rising >> 2) & 0x01);
            stuff.DI_RisingHold4 = (HoldingStatus)((di_rising >> 3) & 0x01);
            stuff.DI_RisingHold5 = (HoldingStatus)((di_rising >> 4) & 0x01);
            stuff.DI_RisingHold6 = (HoldingStatus)((di_rising >> 5) & 0x01);
            stuff.DI_RisingHold7 = (HoldingStatus)((di_rising >> 6) & 0x01);
            stuff.DI_RisingHold8 = (HoldingStatus)((di_rising >> 7) & 0x01);

            stuff.DI_FallingHold1 = (HoldingStatus)((di_falling >> 0) & 0x01);
            stuff.DI_FallingHold2 = (HoldingStatus)((di_falling >> 1) & 0x01);
            stuff.DI_FallingHold3 = (HoldingStatus)((di_falling >> 2) & 0x01);
            stuff.DI_FallingHold4 = (HoldingStatus)((di_falling >> 3) & 0x01);
            stuff.DI_FallingHold5 = (HoldingStatus)((di_falling >> 4) & 0x01);
            stuff.DI_FallingHold6 = (HoldingStatus)((di_falling >> 5) & 0x01);
            stuff.DI_FallingHold7 = (HoldingStatus)((di_falling >> 6) & 0x01);
            stuff.DI_FallingHold8 = (HoldingStatus)((di_falling >> 7) & 0x01);

            // Duality errors come from the word at offset1 + 4, which is read into di_trip.
            stuff.DI_DualityError1 = (DualityError)((di_trip >> 0) & 0x01);
            stuff.DI_DualityError2 = (DualityError)((di_trip >> 1) & 0x01);
            stuff.DI_DualityError3 = (DualityError)((di_trip >> 2) & 0x01);
            stuff.DI_DualityError4 = (DualityError)((di_trip >> 3) & 0x01);
            stuff.DI_DualityError5 = (DualityError)((di_trip >> 4) & 0x01);
            stuff.DI_DualityError6 = (DualityError)((di_trip >> 5) & 0x01);
            stuff.DI_DualityError7 = (DualityError)((di_trip >> 6) & 0x01);
            stuff.DI_DualityError8 = (DualityError)((di_trip >> 7) & 0x01);

            // Hold-clear acknowledgements come from offset1 + 14, ten words past the other four
            // words.
            stuff.DI_AckHoldClear1 = (HoldClear)((di_holdackclear >> 0) & 0x01);
            stuff.DI_AckHoldClear2 = (HoldClear)((di_holdackclear >> 1) & 0x01);
            stuff.DI_AckHoldClear3 = (HoldClear)((di_holdackclear >> 2) & 0x01);
            stuff.DI_AckHoldClear4 = (HoldClear)((di_holdackclear >> 3) & 0x01);
            stuff.DI_AckHoldClear5 = (HoldClear)((di_holdackclear >> 4) & 0x01);
            stuff.DI_AckHoldClear6 = (HoldClear)((di_holdackclear >> 5) & 0x01);
            stuff.DI_AckHoldClear7 = (HoldClear)((di_holdackclear >> 6) & 0x01);
            stuff.DI_AckHoldClear8 = (HoldClear)((di_holdackclear >> 7) & 0x01);

            // The status word is split by byte: the high byte must be 0x02 and the low byte must
            // be 0x01. For example, 0x0201 passes both tests, while 0x0203 and 0x0101 each fail
            // one.
            bool allow = (ushort)(buffer2[offset2] >> 8) == 0x02;
            bool enabled = (ushort)(buffer2[offset2] & 0xFF) == 0x01;

            // When the gate passes, the next two words are copied unchanged. Otherwise 65535 is
            // stored, and because the conditional never evaluates that branch, buffer2[offset2 +
            // 1] and + 2 are never read.
            stuff.DO_RemainTime1 = allow && enabled ? buffer2[offset2 + 1] : (ushort)65535;
            stuff.DO_RemainTime2 = allow && enabled ? buffer2[offset2 + 2] : (ushort)65535;

            return stuff;
        }
    }
}
