/*
 * Holds the max and min DC, RMS and ripple voltages for three channels and for their averages,
 * each with a timestamp, and decodes them from a register image. MakeWords gives the register
 * blocks to read as offset and length. MakeStuff reads one array whose offsets match those blocks,
 * taking floats and unsigned 32-bit timestamps from register pairs. MakeStuff does not set the
 * wiring mode; SetWiringValue sets it separately.
 */
using System.Collections.Generic;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    public class StuffMeasMcuDcPeak : StuffMeasPeak
    {
        #region Property
        #region Ch1
        public float VDC1_Max { get; set; }
        public float VRms1_Max { get; set; }
        public float VRipple1_Max { get; set; }

        public float VDC1_Min { get; set; }
        public float VRms1_Min { get; set; }
        public float VRipple1_Min { get; set; }


        public uint VDC1_Max_TimeStamp { get; set; }
        public uint VRms1_Max_TimeStamp { get; set; }
        public uint VRipple1_Max_TimeStamp { get; set; }

        public uint VDC1_Min_TimeStamp { get; set; }
        public uint VRms1_Min_TimeStamp { get; set; }
        public uint VRipple1_Min_TimeStamp { get; set; }
        #endregion
        #region Ch2
        public float VDC2_Max { get; set; }
        public float VRms2_Max { get; set; }
        public float VRipple2_Max { get; set; }

        public float VDC2_Min { get; set; }
        public float VRms2_Min { get; set; }
        public float VRipple2_Min { get; set; }


        public uint VDC2_Max_TimeStamp { get; set; }
        public uint VRms2_Max_TimeStamp { get; set; }
        public uint VRipple2_Max_TimeStamp { get; set; }

        public uint VDC2_Min_TimeStamp { get; set; }
        public uint VRms2_Min_TimeStamp { get; set; }
        public uint VRipple2_Min_TimeStamp { get; set; }
        #endregion
        #region Ch3
        public float VDC3_Max { get; set; }
        public float VRms3_Max { get; set; }
        public float VRipple3_Max { get; set; }

        public float VDC3_Min { get; set; }
        public float VRms3_Min { get; set; }
        public float VRipple3_Min { get; set; }


        public uint VDC3_Max_TimeStamp { get; set; }
        public uint VRms3_Max_TimeStamp { get; set; }
        public uint VRipple3_Max_TimeStamp { get; set; }

        public uint VDC3_Min_TimeStamp { get; set; }
        public uint VRms3_Min_TimeStamp { get; set; }
        public uint VRipple3_Min_TimeStamp { get; set; }
        #endregion
        #region Channel All Average
        public float VDCAverage_Max { get; set; }
        public float VRmsAverage_Max { get; set; }

        public float VDCAverage_Min { get; set; }
        public float VRmsAverage_Min { get; set; }


        public uint VDCAverage_Max_TimeStamp { get; set; }
        public uint VRmsAverage_Max_TimeStamp { get; set; }

        public uint VDCAverage_Min_TimeStamp { get; set; }
        public uint VRmsAverage_Min_TimeStamp { get; set; }
        #endregion


        /// <summary>
        /// MakeStuff never sets this, so it keeps its default until SetWiringValue is called.
        /// </summary>
        public WiringModeDc WiringDc { get; set; }
        #endregion

        /// <summary>
        /// The raw register value is cast straight to WiringModeDc, so a number with no matching
        /// member is stored as it is.
        /// </summary>
        public void SetWiringValue(ushort wiringValue) => WiringDc = (WiringModeDc) wiringValue;


        /// <summary>
        /// Each channel takes four 6-register blocks: max values, min values, max timestamps and
        /// min timestamps. They sit 50, 30 and 50 registers apart, so channel n starts at 160 × (n
        /// − 1), giving 0, 160 and 320. The averages use two 8-register blocks at 480 and 490.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 6);
            yield return new ModbusBlockMeas(50, 6);
            yield return new ModbusBlockMeas(80, 6);
            yield return new ModbusBlockMeas(130, 6);

            yield return new ModbusBlockMeas(160, 6);
            yield return new ModbusBlockMeas(210, 6);
            yield return new ModbusBlockMeas(240, 6);
            yield return new ModbusBlockMeas(290, 6);

            yield return new ModbusBlockMeas(320, 6);
            yield return new ModbusBlockMeas(370, 6);
            yield return new ModbusBlockMeas(400, 6);
            yield return new ModbusBlockMeas(450, 6);

            // Four floats in this order: DC max, RMS max, DC min, RMS min. The per-channel layout
            // instead puts max and min in separate blocks.
            yield return new ModbusBlockMeas(480, 8);
            // Four timestamps, in the same order as the values in the block at 480.
            yield return new ModbusBlockMeas(490, 8);

        }

        public static StuffMeasMcuDcPeak MakeStuff(ushort[] data)
        {
            // The highest registers read are 496 and 497, the last timestamp pair at 490 + 6. A
            // null array or one shorter than 500 returns null instead of a partial record.
            if (data == null || data.Length < 500) return null;

            var stuff = new StuffMeasMcuDcPeak();

            #region CH1
            // Each value takes two registers, so offsets inside a block step by 2. For example,
            // VRipple1_Max reads registers 4 and 5.
            stuff.VDC1_Max = data.ToFloat(0 + 0);
            stuff.VRms1_Max = data.ToFloat(0 + 2);
            stuff.VRipple1_Max = data.ToFloat(0 + 4);

            stuff.VDC1_Min = data.ToFloat(50 + 0);
            stuff.VRms1_Min = data.ToFloat(50 + 2);
            stuff.VRipple1_Min = data.ToFloat(50 + 4);


            // Timestamps are unsigned 32-bit values read from register pairs, in the same order as
            // the values they belong to.
            stuff.VDC1_Max_TimeStamp = data.ToUInt32(80 + 0);
            stuff.VRms1_Max_TimeStamp = data.ToUInt32(80 + 2);
            stuff.VRipple1_Max_TimeStamp = data.ToUInt32(80 + 4);

            stuff.VDC1_Min_TimeStamp = data.ToUInt32(130 + 0);
            stuff.VRms1_Min_TimeStamp = data.ToUInt32(130 + 2);
            stuff.VRipple1_Min_TimeStamp = data.ToUInt32(130 + 4);
            #endregion
            #region CH2
            stuff.VDC2_Max = data.ToFloat(160 + 0);
            stuff.VRms2_Max = data.ToFloat(160 + 2);
            stuff.VRipple2_Max = data.ToFloat(160 + 4);

            stuff.VDC2_Min = data.ToFloat(210 + 0);
            stuff.VRms2_Min = data.ToFloat(210 + 2);
            stuff.VRipple2_Min = data.ToFloat(210 + 4);


            stuff.VDC2_Max_TimeStamp = data.ToUInt32(240 + 0);
            stuff.VRms2_Max_TimeStamp = data.ToUInt32(240 + 2);
            stuff.VRipple2_Max_TimeStamp = data.ToUInt32(240 + 4);

            stuff.VDC2_Min_TimeStamp = data.ToUInt32(290 + 0);
            stuff.VRms2_Min_TimeStamp = data.ToUInt32(290 + 2);
            stuff.VRipple2_Min_TimeStamp = data.ToUInt32(290 + 4);
            #endregion
            #region CH3
            stuff.VDC3_Max = data.ToFloat(320 + 0);
            stuff.VRms3_Max = data.ToFloat(320 + 2);
            stuff.VRipple3_Max = data.ToFloat(320 + 4);

            stuff.VDC3_Min = data.ToFloat(370 + 0);
            stuff.VRms3_Min = data.ToFloat(370 + 2);
            stuff.VRipple3_Min = data.ToFloat(370 + 4);

            stuff.VDC3_Max_TimeStamp = data.ToUInt32(400 + 0);
            stuff.VRms3_Max_TimeStamp = data.ToUInt32(400 + 2);
            stuff.VRipple3_Max_TimeStamp = data.ToUInt32(400 + 4);

            stuff.VDC3_Min_TimeStamp = data.ToUInt32(450 + 0);
            stuff.VRms3_Min_TimeStamp = data.ToUInt32(450 + 2);
            stuff.VRipple3_Min_TimeStamp = data.ToUInt32(450 + 4);
            #endregion
            #region Channel All Average
            // Max and min share this one block, so the min values begin at 480 + 4.
            stuff.VDCAverage_Max = data.ToFloat(480 + 0);
            stuff.VRmsAverage_Max = data.ToFloat(480 + 2);

            stuff.VDCAverage_Min = data.ToFloat(480 + 4);
            stuff.VRmsAverage_Min = data.ToFloat(480 + 6);

            stuff.VDCAverage_Max_TimeStamp = data.ToUInt32(490 + 0);
            stuff.VRmsAverage_Max_TimeStamp = data.ToUInt32(490 + 2);

            stuff.VDCAverage_Min_TimeStamp = data.ToUInt32(490 + 4);
            stuff.VRmsAverage_Min_TimeStamp = data.ToUInt32(490 + 6);
            #endregion

            // Neither IsConnected nor WiringDc is set here, so IsConnected keeps its default of
            // true and WiringDc keeps its default.
            return stuff;
        }
    }
}
