/*
 * Holds the single-phase AC peak record for one module and parses it from the merged word buffer
 * that BizMeasPeak builds. MakeWords lists the word ranges to read, and MakeStuff maps a buffer
 * onto maximum and minimum current, power, power factor and harmonic figures, the Z group, and a
 * 32-bit timestamp for each value. A null buffer, or one shorter than 500 words, gives null
 * instead of a record.
 */
using System;
using System.Collections.Generic;


namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// AC Constant Module1 - Single Phase - Peak
    /// </summary>
    public class StuffMeasCm1PAcPeak : StuffMeasPeak, IMeasVolChild
    {
        /// <summary>
        /// Required by IMeasVolChild. MakeStuff never sets it, so a freshly parsed record has it
        /// null until a caller assigns it.
        /// </summary>
        public UInt16? ModuleParent { get; set; }

        #region "Properties"

        //
        // Index 0
        //

        public UInt16 NumberOfFeeder { get; set; }
        /// <summary>
        /// Cast directly from the single word at index 3; a value with no matching PhaseType member
        /// still casts without error.
        /// </summary>
        public PhaseType PhaseInfo1 { get; set; }
        public float I1_Max { get; set; }
        public float IFund1_Max { get; set; }
        public float P1_Max { get; set; }
        public float Q1_Max { get; set; }
        public float S1_Max { get; set; }
        public float Pf1_Max { get; set; }
        /// <summary>
        /// Read as one word at index 16, unlike the two-word floats around it. Word 17 is skipped,
        /// so IThd1_Max starts at word 18.
        /// </summary>
        public PfStatus PfStatus1_Max { get; set; }
        public float IThd1_Max { get; set; }
        public float ITdd1_Max { get; set; }
        public float CrestFactor1_Max { get; set; }
        public float KFactor1_Max { get; set; }
        public float IDemand1_Max { get; set; }
        public float PDemand1_Max { get; set; }

        //
        // Index 1 
        //

        public float I1_Min { get; set; }
        /// <summary>
        /// Min values start at word 54, 50 words after I1_Max at 4, and keep the order of the Max
        /// block's first seven entries, so PfStatus1_Min sits at 66 just as PfStatus1_Max sits at
        /// 16.
        /// </summary>
        public float IFund1_Min { get; set; }
        public float P1_Min { get; set; }
        public float Q1_Min { get; set; }
        public float S1_Min { get; set; }
        public float Pf1_Min { get; set; }
        public PfStatus PfStatus1_Min { get; set; }

        //
        // Index 2
        //

        public float Z_Max { get; set; }
        /// <summary>
        /// Z values occupy words 164 to 177, two words each, with Z_Min and ZFund_Min following the
        /// five maxima in the same block.
        /// </summary>
        public float ZFund_Max { get; set; }
        public float ZPeakWave_Max { get; set; }
        public float ZPeakCycle_Max { get; set; }
        public float ZFundPeakCycle_Max { get; set; }
        public float Z_Min { get; set; }
        public float ZFund_Min { get; set; }


        //
        // Index 0
        //

        public uint I1_Max_TimeStamp { get; set; }
        /// <summary>
        /// Each Max timestamp is read 80 words after its value; for example, I1_Max at word 4 pairs
        /// with I1_Max_TimeStamp at 84, and PfStatus1_Max at 16 pairs with 96.
        /// </summary>
        public uint IFund1_Max_TimeStamp { get; set; }
        public uint P1_Max_TimeStamp { get; set; }
        public uint Q1_Max_TimeStamp { get; set; }
        public uint S1_Max_TimeStamp { get; set; }
        public uint Pf1_Max_TimeStamp { get; set; }
        public uint PfStatus1_Max_TimeStamp { get; set; }
        public uint IThd1_Max_TimeStamp { get; set; }
        public uint ITdd1_Max_TimeStamp { get; set; }
        public uint CrestFactor1_Max_TimeStamp { get; set; }
        public uint KFactor1_Max_TimeStamp { get; set; }
        public uint IDemand1_Max_TimeStamp { get; set; }
        public uint PDemand1_Max_TimeStamp { get; set; }

        //
        // Index 1
        //

        public uint I1_Min_TimeStamp { get; set; }
        /// <summary>
        /// Min timestamps follow the same 80-word shift, so I1_Min at word 54 pairs with word 134.
        /// </summary>
        public uint IFund1_Min_TimeStamp { get; set; }
        public uint P1_Min_TimeStamp { get; set; }
        public uint Q1_Min_TimeStamp { get; set; }
        public uint S1_Min_TimeStamp { get; set; }
        public uint Pf1_Min_TimeStamp { get; set; }
        public uint PfStatus1_Min_TimeStamp { get; set; }

        //
        // Index 2
        //

        public uint Z_Max_TimeStamp { get; set; }
        /// <summary>
        /// Z timestamps use a 20-word shift instead: Z_Max at 164 pairs with 184, and ZFund_Min at
        /// 176 pairs with 196.
        /// </summary>
        public uint ZFund_Max_TimeStamp { get; set; }
        public uint ZPeakWave_Max_TimeStamp { get; set; }
        public uint ZPeakCycle_Max_TimeStamp { get; set; }
        public uint ZFundPeakCycle_Max_TimeStamp { get; set; }
        public uint Z_Min_TimeStamp { get; set; }
        public uint ZFund_Min_TimeStamp { get; set; }

        #endregion

        #region "Static Constructors"

        /// <summary>
        /// Read as start word and word count, these pairs match the offsets MakeStuff uses. Words
        /// that are never parsed, such as 30 to 53, are not requested.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            //
            // Measured
            // - Index0, Max
            // - Index1, Min
            // - Index2, Other
            //

            yield return new ModbusBlockMeas(0, 3);
            // This spans words 3 to 29, covering PhaseInfo1, the twelve Max floats and
            // PfStatus1_Max. The next pair, starting at 54, spans 54 to 67 for the Min values.
            yield return new ModbusBlockMeas(3, 27);
            yield return new ModbusBlockMeas(54, 14);
            // This spans words 84 to 109, the thirteen Max timestamps at two words each. It is
            // followed by the Min timestamps at 134 to 147, the Z values at 164 to 177 and their
            // timestamps at 184 to 197.
            yield return new ModbusBlockMeas(84, 26);
            yield return new ModbusBlockMeas(134, 14);
            yield return new ModbusBlockMeas(164, 14);
            yield return new ModbusBlockMeas(184, 14);
        }

        /// <param name="data"></param>
        /// <returns></returns>
        public static StuffMeasCm1PAcPeak MakeStuff(UInt16[] data)
        {
            //
            // OUT, Null, Remembered, if buffer is null, return null.
            //

            if (data == null || data.Length < (0 + 250 + 250)) { return null; }

            //
            // Nothing Error
            //

            return new StuffMeasCm1PAcPeak()
            {
                NumberOfFeeder = data[0],
                PhaseInfo1 = (PhaseType)data[3],

                I1_Max = data.ToFloat(4),
                IFund1_Max = data.ToFloat(6),
                P1_Max = data.ToFloat(8),
                Q1_Max = data.ToFloat(10),
                S1_Max = data.ToFloat(12),
                Pf1_Max = data.ToFloat(14),
                PfStatus1_Max = (PfStatus)data[16],
                IThd1_Max = data.ToFloat(18),
                ITdd1_Max = data.ToFloat(20),
                CrestFactor1_Max = data.ToFloat(22),
                KFactor1_Max = data.ToFloat(24),
                IDemand1_Max = data.ToFloat(26),
                PDemand1_Max = data.ToFloat(28),

                I1_Min = data.ToFloat(54),
                IFund1_Min = data.ToFloat(56),
                P1_Min = data.ToFloat(58),
                Q1_Min = data.ToFloat(60),
                S1_Min = data.ToFloat(62),
                Pf1_Min = data.ToFloat(64),
                PfStatus1_Min = (PfStatus)data[66],

                I1_Max_TimeStamp = data.ToUInt32(84),
                IFund1_Max_TimeStamp = data.ToUInt32(86),
                P1_Max_TimeStamp = data.ToUInt32(88),
                Q1_Max_TimeStamp = data.ToUInt32(90),
                S1_Max_TimeStamp = data.ToUInt32(92),
                Pf1_Max_TimeStamp = data.ToUInt32(94),
                PfStatus1_Max_TimeStamp = data.ToUInt32(96),
                IThd1_Max_TimeStamp = data.ToUInt32(98),
                ITdd1_Max_TimeStamp = data.ToUInt32(100),
                CrestFactor1_Max_TimeStamp = data.ToUInt32(102),
                KFactor1_Max_TimeStamp = data.ToUInt32(104),
                IDemand1_Max_TimeStamp = data.ToUInt32(106),
                PDemand1_Max_TimeStamp = data.ToUInt32(108),

                I1_Min_TimeStamp = data.ToUInt32(134),
                IFund1_Min_TimeStamp = data.ToUInt32(136),
                P1_Min_TimeStamp = data.ToUInt32(138),
                Q1_Min_TimeStamp = data.ToUInt32(140),
                S1_Min_TimeStamp = data.ToUInt32(142),
                Pf1_Min_TimeStamp = data.ToUInt32(144),
                PfStatus1_Min_TimeStamp = data.ToUInt32(146),

                Z_Max = data.ToFloat(164),
                ZFund_Max = data.ToFloat(166),
                ZPeakWave_Max = data.ToFloat(168),
                ZPeakCycle_Max = data.ToFloat(170),
                ZFundPeakCycle_Max = data.ToFloat(172),
                Z_Min = data.ToFloat(174),
                ZFund_Min = data.ToFloat(176),

                Z_Max_TimeStamp = data.ToUInt32(184),
                ZFund_Max_TimeStamp = data.ToUInt32(186),
                ZPeakWave_Max_TimeStamp = data.ToUInt32(188),
                ZPeakCycle_Max_TimeStamp = data.ToUInt32(190),
                ZFundPeakCycle_Max_TimeStamp = data.ToUInt32(192),
                Z_Min_TimeStamp = data.ToUInt32(194),
                ZFund_Min_TimeStamp = data.ToUInt32(196),
            };
        }

        #endregion
    }
}
