/*
 * Decodes a block of Modbus registers into a StuffMeasAbbrDI snapshot for twelve digital inputs.
 * MakeStuff reads five packed 16-bit words from fixed positions relative to offset: logical
 * values, rising holds, falling holds, duality errors and hold-clear acknowledgements. It unpacks
 * each word into twelve properties, one per input. Input n comes from bit n-1 of every word, so a
 * bit position lines up across all five groups, and bits 12 to 15 never reach a property.
 */
using System;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
    public sealed class StuffMeasAbbrDI : StuffMeasAbbr
    {
        /// <summary>
        /// Each LogicalValue holds the extracted bit as a raw 0 or 1, while the other groups cast
        /// that bit to an enum.
        /// </summary>
        public UInt16 LogicalValue1 { get; set; }
        public UInt16 LogicalValue2 { get; set; }
        public UInt16 LogicalValue3 { get; set; }
        public UInt16 LogicalValue4 { get; set; }
        public UInt16 LogicalValue5 { get; set; }
        public UInt16 LogicalValue6 { get; set; }
        public UInt16 LogicalValue7 { get; set; }
        public UInt16 LogicalValue8 { get; set; }
        public UInt16 LogicalValue9 { get; set; }
        public UInt16 LogicalValue10 { get; set; }
        public UInt16 LogicalValue11 { get; set; }
        public UInt16 LogicalValue12 { get; set; }


        /// <summary>
        /// Each of these is cast from a single masked bit, so it only ever holds the enum's
        /// underlying value 0 or 1.
        /// </summary>
        public DualityError DualityError1 { get; set; }
        public DualityError DualityError2 { get; set; }
        public DualityError DualityError3 { get; set; }
        public DualityError DualityError4 { get; set; }
        public DualityError DualityError5 { get; set; }
        public DualityError DualityError6 { get; set; }
        public DualityError DualityError7 { get; set; }
        public DualityError DualityError8 { get; set; }
        public DualityError DualityError9 { get; set; }
        public DualityError DualityError10 { get; set; }
        public DualityError DualityError11 { get; set; }
        public DualityError DualityError12 { get; set; }

        public HoldingStatus RisingHold1 { get; set; }
        public HoldingStatus RisingHold2 { get; set; }
        public HoldingStatus RisingHold3 { get; set; }
        public HoldingStatus RisingHold4 { get; set; }
        public HoldingStatus RisingHold5 { get; set; }
        public HoldingStatus RisingHold6 { get; set; }
        public HoldingStatus RisingHold7 { get; set; }
        public HoldingStatus RisingHold8 { get; set; }
        public HoldingStatus RisingHold9 { get; set; }
        public HoldingStatus RisingHold10 { get; set; }
        public HoldingStatus RisingHold11 { get; set; }
        public HoldingStatus RisingHold12 { get; set; }

        public HoldingStatus FallingHold1 { get; set; }
        public HoldingStatus FallingHold2 { get; set; }
        public HoldingStatus FallingHold3 { get; set; }
        public HoldingStatus FallingHold4 { get; set; }
        public HoldingStatus FallingHold5 { get; set; }
        public HoldingStatus FallingHold6 { get; set; }
        public HoldingStatus FallingHold7 { get; set; }
        public HoldingStatus FallingHold8 { get; set; }
        public HoldingStatus FallingHold9 { get; set; }
        public HoldingStatus FallingHold10 { get; set; }
        public HoldingStatus FallingHold11 { get; set; }
        public HoldingStatus FallingHold12 { get; set; }

        public HoldClear AckHoldClear1 { get; set; }
        public HoldClear AckHoldClear2 { get; set; }
        public HoldClear AckHoldClear3 { get; set; }
        public HoldClear AckHoldClear4 { get; set; }
        public HoldClear AckHoldClear5 { get; set; }
        public HoldClear AckHoldClear6 { get; set; }
        public HoldClear AckHoldClear7 { get; set; }
        public HoldClear AckHoldClear8 { get; set; }
        public HoldClear AckHoldClear9 { get; set; }
        public HoldClear AckHoldClear10 { get; set; }
        public HoldClear AckHoldClear11 { get; set; }
        public HoldClear AckHoldClear12 { get; set; }
        
        /// <summary>
        /// Returns null for a null buffer. There is no length check, so the buffer must hold at
        /// least offset + 15 registers, or the read at offset + 14 throws IndexOutOfRangeException.
        /// </summary>
        public static StuffMeasAbbrDI MakeStuff(UInt16[] buffer, int offset)
        {
            if (buffer == null)
                return null;

            StuffMeasAbbrDI stuff = new StuffMeasAbbrDI();
            // Words sit at offset + 1 to offset + 4 in the order logical, rising, falling,
            // duality; offset itself and offset + 5 to offset + 13 are not read.
            UInt16 logical = buffer[offset + 1];
            UInt16 rising = buffer[offset + 2];
            UInt16 falling = buffer[offset + 3];
            UInt16 duality = buffer[offset + 4];
            // The acknowledgement word uses offset + 14, the same relative index as the DC
            // variant, though the other words here begin at offset + 1 rather than offset + 7.
            UInt16 ackHold = buffer[offset + 14];

            // Each line masks one bit and shifts it down by its position. For logical = 0x0805,
            // bits 0, 2 and 11 are set, giving LogicalValue1, LogicalValue3 and LogicalValue12 = 1
            // and the rest 0.
            stuff.LogicalValue1 = (UInt16)((logical & 0x0001));
            stuff.LogicalValue2 = (UInt16)((logical & 0x0002) >> 1);
            stuff.LogicalValue3 = (UInt16)((logical & 0x0004) >> 2);
            stuff.LogicalValue4 = (UInt16)((logical & 0x0008) >> 3);
            stuff.LogicalValue5 = (UInt16)((logical & 0x0010) >> 4);
            stuff.LogicalValue6 = (UInt16)((logical & 0x0020) >> 5);
            stuff.LogicalValue7 = (UInt16)((logical & 0x0040) >> 6);
            stuff.LogicalValue8 = (UInt16)((logical & 0x0080) >> 7);
            stuff.LogicalValue9 = (UInt16)((logical & 0x0100) >> 8);
            stuff.LogicalValue10 = (UInt16)((logical & 0x0200) >> 9);
            stuff.LogicalValue11 = (UInt16)((logical & 0x0400) >> 10);
            // Mask 0x0800 is bit 11, the highest one used, so a word of 0x1000 leaves all twelve
            // values at 0.
            stuff.LogicalValue12 = (UInt16)((logical & 0x0800) >> 11);

            // The cast to HoldingStatus happens after the shift, so rising = 0x0020 masked and
            // shifted by 5 yields 1 for input 6.
            stuff.RisingHold1 = (HoldingStatus)(rising & 0x0001);
            stuff.RisingHold2 = (HoldingStatus)((rising & 0x0002) >> 1);
            stuff.RisingHold3 = (HoldingStatus)((rising & 0x0004) >> 2);
            stuff.RisingHold4 = (HoldingStatus)((rising & 0x0008) >> 3);
            stuff.RisingHold5 = (HoldingStatus)((rising & 0x0010) >> 4);
            stuff.RisingHold6 = (HoldingStatus)((rising & 0x0020) >> 5);
            stuff.RisingHold7 = (HoldingStatus)((rising & 0x0040) >> 6);
            stuff.RisingHold8 = (HoldingStatus)((rising & 0x0080) >> 7);
            stuff.RisingHold9 = (HoldingStatus)((rising & 0x0100) >> 8);
            stuff.RisingHold10 = (HoldingStatus)((rising & 0x0200) >> 9);
            stuff.RisingHold11 = (HoldingStatus)((rising & 0x0400) >> 10);
            stuff.RisingHold12 = (HoldingStatus)((rising & 0x0800) >> 11);

            // Falling holds use the same twelve masks; for falling = 0x0003, only inputs 1 and 2
            // get 1.
            stuff.FallingHold1 = (HoldingStatus)(falling & 0x0001);
            stuff.FallingHold2 = (HoldingStatus)((falling & 0x0002) >> 1);
            stuff.FallingHold3 = (HoldingStatus)((falling & 0x0004) >> 2);
            stuff.FallingHold4 = (HoldingStatus)((falling & 0x0008) >> 3);
            stuff.FallingHold5 = (HoldingStatus)((falling & 0x0010) >> 4);
            stuff.FallingHold6 = (HoldingStatus)((falling & 0x0020) >> 5);
            stuff.FallingHold7 = (HoldingStatus)((falling & 0x0040) >> 6);
            stuff.FallingHold8 = (HoldingStatus)((falling & 0x0080) >> 7);
            stuff.FallingHold9 = (HoldingStatus)((falling & 0x0100) >> 8);
            stuff.FallingHold10 = (HoldingStatus)((falling & 0x0200) >> 9);
            stuff.FallingHold11 = (HoldingStatus)((falling & 0x0400) >> 10);
            stuff.FallingHold12 = (HoldingStatus)((falling & 0x0800) >> 11);

            // Duality errors are assigned after the hold groups even though their word comes from
            // offset + 4. The order is free because each line reads only its local word and writes
            // a distinct property.
            stuff.DualityError1 = (DualityError)(duality & 0x0001);
            stuff.DualityError2 = (DualityError)((duality & 0x0002) >> 1);
            stuff.DualityError3 = (DualityError)((duality & 0x0004) >> 2);
            stuff.DualityError4 = (DualityError)((duality & 0x0008) >> 3);
            stuff.DualityError5 = (DualityError)((duality & 0x0010) >> 4);
            stuff.DualityError6 = (DualityError)((duality & 0x0020) >> 5);
            stuff.DualityError7 = (DualityError)((duality & 0x0040) >> 6);
            stuff.DualityError8 = (DualityError)((duality & 0x0080) >> 7);
            stuff.DualityError9 = (DualityError)((duality & 0x0100) >> 8);
            stuff.DualityError10 = (DualityError)((duality & 0x0200) >> 9);
            stuff.DualityError11 = (DualityError)((duality & 0x0400) >> 10);
            stuff.DualityError12 = (DualityError)((duality & 0x0800) >> 11);
            
            // The extra UInt16 cast leaves the value unchanged, since the masked and shifted
            // result is already 0 or 1.
            stuff.AckHoldClear1 = (HoldClear)((UInt16)(ackHold & 0x0001));
            stuff.AckHoldClear2 = (HoldClear)((UInt16)((ackHold & 0x0002) >> 1));
            stuff.AckHoldClear3 = (HoldClear)((UInt16)((ackHold & 0x0004) >> 2));
            stuff.AckHoldClear4 = (HoldClear)((UInt16)((ackHold & 0x0008) >> 3));
            stuff.AckHoldClear5 = (HoldClear)((UInt16)((ackHold & 0x0010) >> 4));
            stuff.AckHoldClear6 = (HoldClear)((UInt16)((ackHold & 0x0020) >> 5));
            stuff.AckHoldClear7 = (HoldClear)((UInt16)((ackHold & 0x0040) >> 6));
            stuff.AckHoldClear8 = (HoldClear)((UInt16)((ackHold & 0x0080) >> 7));
            stuff.AckHoldClear9 = (HoldClear)((UInt16)((ackHold & 0x0100) >> 8));
            stuff.AckHoldClear10 = (HoldClear)((UInt16)((ackHold & 0x0200) >> 9));
            stuff.AckHoldClear11 = (HoldClear)((UInt16)((ackHold & 0x0400) >> 10));
            // For ackHold = 0x0FFF, every AckHoldClear property receives 1.
            stuff.AckHoldClear12 = (HoldClear)((UInt16)((ackHold & 0x0800) >> 11));

            // A new object is built on every call, so separate reads share no state.
            return stuff;
        }
    }
}
