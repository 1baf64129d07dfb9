/*
 * Holds the single-phase DC peak record for one module. MakeWords lists the word ranges
 * BizMeasPeak reads, and MakeStuff maps a merged buffer onto five maxima, five minima and a
 * timestamp for each, returning null for a null buffer or one under 500 words. The minima keep the
 * maxima's order 50 words later, and each timestamp lies 80 words after its value. So IDC1_Max at
 * word 4 pairs with IDC1_Max_TimeStamp at 84, and IDC1_Min at 54 pairs with 134.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    /// <summary>
    /// DC Single Phase - Peak
    /// </summary>
    public class StuffMeasCm1PDcPeak : StuffMeasPeak
    {
        #region "Properties"

        //
        // Index 0
        //

        public UInt16 NumberOfFeeder { get; set; }
        /// <summary>
        /// Cast from the single word at index 3, directly after the three-word block that holds
        /// NumberOfFeeder at word 0.
        /// </summary>
        public PhaseType PhaseInfo1 { get; set; }
        /// <summary>
        /// The maxima are five consecutive two-word floats at words 4 to 13.
        /// </summary>
        public float IDC1_Max { get; set; }
        public float IRms1_Max { get; set; }
        public float PDC1_Max { get; set; }
        public float PReal1_Max { get; set; }
        public float IRipple1_Max { get; set; }

        //
        // Index 1
        //

        public float IDC1_Min { get; set; }
        public float IRms1_Min { get; set; }
        public float PDC1_Min { get; set; }
        public float PReal1_Min { get; set; }
        public float IRipple1_Min { get; set; }

        //
        // Index 0
        //

        public UInt32 IDC1_Max_TimeStamp { get; set; }
        public UInt32 IRms1_Max_TimeStamp { get; set; }
        public UInt32 PDC1_Max_TimeStamp { get; set; }
        public UInt32 PReal1_Max_TimeStamp { get; set; }
        public UInt32 IRipple1_Max_TimeStamp { get; set; }

        //
        // Index 1
        //

        public UInt32 IDC1_Min_TimeStamp { get; set; }
        public UInt32 IRms1_Min_TimeStamp { get; set; }
        public UInt32 PDC1_Min_TimeStamp { get; set; }
        public UInt32 PReal1_Min_TimeStamp { get; set; }
        public UInt32 IRipple1_Min_TimeStamp { get; set; }

        #endregion

        #region "Static Constructor"

        /// <summary>
        /// Read as start word and word count, the pairs match MakeStuff's offsets. The pair
        /// starting at 3 spans words 3 to 13, holding PhaseInfo1 and the five Max floats, and the
        /// pair starting at 54 spans the five Min floats at 54 to 63.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            //
            // Measured
            // - Index0, Max
            // - Index1, Min
            //

            yield return new ModbusBlockMeas(0, 3);
            yield return new ModbusBlockMeas(3, 11);
            yield return new ModbusBlockMeas(54, 10);
            // This pair and the next one cover the Max timestamps at 84 to 93 and the Min
            // timestamps at 134 to 143, five two-word values each.
            yield return new ModbusBlockMeas(84, 10);
            yield return new ModbusBlockMeas(134, 10);
        }

        /// <param name="data"></param>
        /// <returns></returns>
        public static StuffMeasCm1PDcPeak MakeStuff(UInt16[] data)
        {
            //
            // OUT, Null, Remembered, if buffer is null, return null.
            //

            if (data == null || data.Length < (0 + 250 + 250)) { return null; }

            //
            // Nothing Error
            //

            return new StuffMeasCm1PDcPeak()
            {
                NumberOfFeeder = data[0],
                PhaseInfo1 = (PhaseType)data[3],

                IDC1_Max = data.ToFloat(4),
                IRms1_Max = data.ToFloat(6),
                PDC1_Max = data.ToFloat(8),
                PReal1_Max = data.ToFloat(10),
                IRipple1_Max = data.ToFloat(12),

                IDC1_Min = data.ToFloat(54),
                IRms1_Min = data.ToFloat(56),
                PDC1_Min = data.ToFloat(58),
                PReal1_Min = data.ToFloat(60),
                IRipple1_Min = data.ToFloat(62),

                IDC1_Max_TimeStamp = data.ToUInt32(84),
                IRms1_Max_TimeStamp = data.ToUInt32(86),
                PDC1_Max_TimeStamp = data.ToUInt32(88),
                PReal1_Max_TimeStamp = data.ToUInt32(90),
                IRipple1_Max_TimeStamp = data.ToUInt32(92),

                IDC1_Min_TimeStamp = data.ToUInt32(134),
                IRms1_Min_TimeStamp = data.ToUInt32(136),
                PDC1_Min_TimeStamp = data.ToUInt32(138),
                PReal1_Min_TimeStamp = data.ToUInt32(140),
                IRipple1_Min_TimeStamp = data.ToUInt32(142),
            };
        }

        #endregion
    }
}
