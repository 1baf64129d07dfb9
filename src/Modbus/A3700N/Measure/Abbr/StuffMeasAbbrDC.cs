/*
 * Builds a StuffMeasAbbrDC snapshot from two Modbus register arrays. Three floats and four packed
 * status words for four digital inputs come from buffer1 at positions relative to offset1. One
 * output timer comes from buffer2 at offset2. Each status word is split into one 0-or-1 property
 * per input by masking a bit and shifting it down.
 */
using System;

namespace LanvoNix.Modbus.A3700N.Measure.Abbr
{
    public sealed class StuffMeasAbbrDC : StuffMeasAbbr
    {
        public float DC_Voltage { get; set; }
        public float DC_Current { get; set; }
        public float DC_BatteryCurrent { get; set; }
        public UInt16 DI_LogicalValue1 { get; set; }
        public UInt16 DI_LogicalValue2 { get; set; }
        public UInt16 DI_LogicalValue3 { get; set; }
        public UInt16 DI_LogicalValue4 { get; set; }

        public DualityError DI_DualityError1 { get; set; }
        public DualityError DI_DualityError2 { get; set; }
        public DualityError DI_DualityError3 { get; set; }
        public DualityError DI_DualityError4 { get; set; }

        public HoldingStatus DI_RisingHold1 { get; set; }
        public HoldingStatus DI_RisingHold2 { get; set; }
        public HoldingStatus DI_RisingHold3 { get; set; }
        public HoldingStatus DI_RisingHold4 { get; set; }

        public HoldingStatus DI_FallingHold1 { get; set; }
        public HoldingStatus DI_FallingHold2 { get; set; }
        public HoldingStatus DI_FallingHold3 { get; set; }
        public HoldingStatus DI_FallingHold4 { get; set; }

        public HoldClear DI_AckHoldClear1 { get; set; }
        public HoldClear DI_AckHoldClear2 { get; set; }
        public HoldClear DI_AckHoldClear3 { get; set; }
        public HoldClear DI_AckHoldClear4 { get; set; }
        public UInt16 DO_RemainTime1 { get; set; }
        
        /// <summary>
        /// Returns null when either array is null. Neither length is checked, so an offset too
        /// close to the end of an array throws IndexOutOfRangeException.
        /// </summary>
        public static StuffMeasAbbrDC MakeStuff(UInt16[] buffer1, int offset1, UInt16[] buffer2, int offset2)
        {
            if (buffer1 == null || buffer2 == null)
                return null;

            StuffMeasAbbrDC stuff = new StuffMeasAbbrDC();
            // The float indices step by two (1, 3, 5), leaving two registers for each value before
            // the status words start at offset1 + 7; register offset1 itself is not read.
            stuff.DC_Voltage = IDeviceEx.ToFloat(buffer1, offset1 + 1);
            stuff.DC_Current = IDeviceEx.ToFloat(buffer1, offset1 + 3);
            stuff.DC_BatteryCurrent = IDeviceEx.ToFloat(buffer1, offset1 + 5);
            UInt16 logical = buffer1[offset1 + 7];
            UInt16 rising = buffer1[offset1 + 8];
            UInt16 falling = buffer1[offset1 + 9];
            UInt16 duality = buffer1[offset1 + 10];
            // The acknowledgement word sits at offset1 + 14, skipping the three registers after
            // the duality word.
            UInt16 ackHold = buffer1[offset1 + 14];
            // Bit n-1 of each word maps to input n. For example, logical = 0x000A (binary 1010)
            // gives 0, 1, 0, 1 for inputs 1 to 4, and bits above the fourth are ignored.
            stuff.DI_LogicalValue1 = (UInt16)((logical & 0x0001));
            stuff.DI_LogicalValue2 = (UInt16)((logical & 0x0002) >> 1);
            stuff.DI_LogicalValue3 = (UInt16)((logical & 0x0004) >> 2);
            stuff.DI_LogicalValue4 = (UInt16)((logical & 0x0008) >> 3);
            stuff.DI_DualityError1 = (DualityError)(duality & 0x0001);
            stuff.DI_DualityError2 = (DualityError)((duality & 0x0002) >> 1);
            stuff.DI_DualityError3 = (DualityError)((duality & 0x0004) >> 2);
            stuff.DI_DualityError4 = (DualityError)((duality & 0x0008) >> 3);
            stuff.DI_RisingHold1 = (HoldingStatus)(rising & 0x0001);
            stuff.DI_RisingHold2 = (HoldingStatus)((rising & 0x0002) >> 1);
            stuff.DI_RisingHold3 = (HoldingStatus)((rising & 0x0004) >> 2);
            stuff.DI_RisingHold4 = (HoldingStatus)((rising & 0x0008) >> 3);
            stuff.DI_FallingHold1 = (HoldingStatus)(falling & 0x0001);
            stuff.DI_FallingHold2 = (HoldingStatus)((falling & 0x0002) >> 1);
            stuff.DI_FallingHold3 = (HoldingStatus)((falling & 0x0004) >> 2);
            stuff.DI_FallingHold4 = (HoldingStatus)((falling & 0x0008) >> 3);
            stuff.DI_AckHoldClear1 = (HoldClear)((UInt16)(ackHold & 0x0001));
            stuff.DI_AckHoldClear2 = (HoldClear)((UInt16)((ackHold & 0x0002) >> 1));
            stuff.DI_AckHoldClear3 = (HoldClear)((UInt16)((ackHold & 0x0004) >> 2));
            stuff.DI_AckHoldClear4 = (HoldClear)((UInt16)((ackHold & 0x0008) >> 3));
            
            // The header register packs two bytes that must be 2 (high) and 8 (low), so 0x0208
            // passes while 0x0108 fails.
            bool isRightDO1State = ((UInt16)(buffer2[offset2] >> 8) == 2);
            bool isRightDO1Desti = ((UInt16)(buffer2[offset2] & 0x00FF) == 8);
            // When either byte differs, DO_RemainTime1 becomes UInt16.MaxValue (65535) instead of
            // the register at offset2 + 1.
            stuff.DO_RemainTime1 = isRightDO1State && isRightDO1Desti ? buffer2[offset2 + 1] : UInt16.MaxValue;

            return stuff;
        }
    }
}
