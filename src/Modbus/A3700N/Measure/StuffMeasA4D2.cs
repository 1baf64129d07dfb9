/*
 * Decodes one Modbus measurement block of 26 registers into readings for four analog outputs and
 * two digital outputs. MakeWords describes the block to request, and MakeStuff turns the returned
 * register buffer into an object. It reads register pairs as floats through ToFloat, copies single
 * registers as integers, and casts other single registers to ContactStatus or AnalogOutputParam.
 * The comment above each property gives its register offset.
 */
using System.Collections.Generic;
using System.Windows;

namespace LanvoNix.Modbus.A3700N.Measure
{
    public class StuffMeasA4D2 : StuffMeas
    {
        // 0
        public float AO_UserScaledValue1 { get; set; }
        // 2
        public float AO_UserScaledValue2 { get; set; }
        //4
        public float AO_UserScaledValue3 { get; set; }
        //6
        public float AO_UserScaledValue4 { get; set; }
        //8
        public float AO_OutputValue1 { get; set; }
        //10
        public float AO_OutputValue2 { get; set; }
        //12
        public float AO_OutputValue3 { get; set; }
        //14
        public float AO_OutputValue4 { get; set; }
        //16
        public ushort DO_LogicalValue1 { get; set; }
        //17
        public ushort DO_LogicalValue2 { get; set; }
        //18
        public ContactStatus DO_PhysicalValue1 { get; set; }
        //19
        public ContactStatus DO_PhysicalValue2 { get; set; }
        // 20
        public float DO_PulseCount1 { get; set; }
        //21
        public float DO_PulseCount2 { get; set; }
        // 22
        public AnalogOutputParam AO_MeasuredParam1 { get; set; }
        // 23
        public AnalogOutputParam AO_MeasuredParam2 { get; set; }
        //24
        public AnalogOutputParam AO_MeasuredParam3 { get; set; }
        //25
        public AnalogOutputParam AO_MeasuredParam4 { get; set; }

        /// <summary>
        /// Applied only to the four AO_OutputValue readings, so a decoded float of 0.02 is stored
        /// as 20; user-scaled values are kept as read.
        /// </summary>
        private static readonly float SCALE = 1000f;

        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            // The arguments 0 and 26 match the first offset MakeStuff reads and its register
            // count, which is the highest index 25 plus one.
            yield return new ModbusBlockMeas(0, 26);
        }

        public static StuffMeasA4D2 MakeStuff(ushort[] buffer)
        {
            // A missing buffer, or one shorter than ModbusBlockMeas.MaxSize, gives null instead of
            // an exception, so callers must check the result. The length is compared with MaxSize
            // rather than with 26.
            if (buffer == null || buffer.Length < ModbusBlockMeas.MaxSize)
                return null;
            // Pulse counts are single registers widened to float without scaling. The enum casts
            // keep any register value, even one that names no defined member.
            return new StuffMeasA4D2()
            {
                AO_UserScaledValue1 = buffer.ToFloat(0),
                AO_UserScaledValue2 = buffer.ToFloat(2),
                AO_UserScaledValue3 = buffer.ToFloat(4),
                AO_UserScaledValue4 = buffer.ToFloat(6),

                AO_OutputValue1 = buffer.ToFloat(8) * SCALE,
                AO_OutputValue2 = buffer.ToFloat(10) * SCALE,
                AO_OutputValue3 = buffer.ToFloat(12) * SCALE,
                AO_OutputValue4 = buffer.ToFloat(14) * SCALE,

                DO_LogicalValue1 = buffer[16],
                DO_LogicalValue2 = buffer[17],

                DO_PhysicalValue1 = (ContactStatus)buffer[18],
                DO_PhysicalValue2 = (ContactStatus)buffer[19],

                DO_PulseCount1 = buffer[20],
                DO_PulseCount2 = buffer[21],

                AO_MeasuredParam1 = (AnalogOutputParam)buffer[22],
                AO_MeasuredParam2 = (AnalogOutputParam)buffer[23],
                AO_MeasuredParam3 = (AnalogOutputParam)buffer[24],
                AO_MeasuredParam4 = (AnalogOutputParam)buffer[25],

            };
        }
    }
}
