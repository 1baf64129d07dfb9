/*
 * Holds readings for a DC module with three feeders, decoded from 16-bit Modbus words. MakeWords
 * lists seven word ranges, and MakeStuff reads them from a buffer indexed by absolute address.
 * Each feeder takes a 40-word stride holding its DC and RMS values, 12 subframe values and a cycle
 * count. Shared averages and ripples follow from word 120. Cycle counts are clipped to 12 only
 * after all values are read.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2500.Main;

namespace LanvoNix.Modbus.A2500.Measure
{
    public class StuffMeasMcuDc : StuffMeas, IMeasWiring
    {
        #region // Feeder
        // 1.
        [MeasDefinition(Domain.VDC, Feeder._1)] public float VDC1 { get; set; }
        [MeasDefinition(Domain.VRms, Feeder._1)] public float VRms1 { get; set; }
        /// <summary>
        /// Filled with 12 values starting eight words past the feeder base; for feeder 2 that is
        /// words 48 to 71.
        /// </summary>
        public float[] VSubframeDC1 { get; set; }
        public UInt16 NumberOfCycle1 { get; set; }
        // 2.
        [MeasDefinition(Domain.VDC, Feeder._2)] public float VDC2 { get; set; }
        [MeasDefinition(Domain.VRms, Feeder._2)] public float VRms2 { get; set; }
        public float[] VSubframeDC2 { get; set; }
        public UInt16 NumberOfCycle2 { get; set; }
        // 3.
        [MeasDefinition(Domain.VDC, Feeder._3)] public float VDC3 { get; set; }
        [MeasDefinition(Domain.VRms, Feeder._3)] public float VRms3 { get; set; }
        public float[] VSubframeDC3 { get; set; }
        public UInt16 NumberOfCycle3 { get; set; }
        // Average
        public float VDCAverage { get; set; }
        public float VRmsAverage { get; set; }
        // Ripple
        public float VRipple1 { get; set; }
        public float VRipple2 { get; set; }
        public float VRipple3 { get; set; }
        // NumberOfCycle
        public UInt16 NumberOfCycle { get; set; }
        #endregion

        #region // MODULE INFO
        public WiringModeDc WiringDc { get; set; }
        /// <summary>
        /// This property and the two methods below read and write the same WiringDc value by plain
        /// cast, with no range check.
        /// </summary>
        public UInt16 ModuleWiringValue
        {
            get { return (ushort)WiringDc; }
            set { WiringDc = (WiringModeDc)value; }
        }

        public void SetWiringValue(ushort wiringValue)
        {
            WiringDc = (WiringModeDc)wiringValue;
        }

        public ushort GetWiringValue()
        {
            return (ushort)WiringDc;
        }
        #endregion

        #region // SERIALIZE
        /// <summary>
        /// Feeder n starts at 40 times (n minus 1). Its 4-word block holds DC and RMS. Its 25-word
        /// block, from base plus 8, holds 24 subframe words and the cycle count at base plus 32, so
        /// feeder 3 reads 88 to 112. The last block, 120 plus 10, holds five two-word values ending
        /// at 129.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 4);    // feeder-1
            yield return new ModbusBlockMeas(8, 25);  // feeder-1 subframe
            yield return new ModbusBlockMeas(40, 4);    // feeder-2
            yield return new ModbusBlockMeas(48, 25);  // feeder-2 subframe
            yield return new ModbusBlockMeas(80, 4);    // feeder-3
            yield return new ModbusBlockMeas(88, 25);  // feeder-3 subframe
            yield return new ModbusBlockMeas(120, 10); 
        }

        /// <summary>
        /// Returns null for a null buffer or one shorter than 500 words; with that length, word
        /// 129, the highest read, is in range.
        /// </summary>
        public static StuffMeasMcuDc MakeStuff(UInt16[] buffer)
        {
            if (buffer == null) return null;
            if (buffer.Length < 500) return null;

            var m = new StuffMeasMcuDc();

            // Data
            m.VDC1 = IDeviceEx.ToFloat(buffer, 0);
            m.VRms1 = IDeviceEx.ToFloat(buffer, 2);
            m.VSubframeDC1 = IDeviceEx.ToFloatArray(buffer, 8, 12);
            m.NumberOfCycle1 = buffer[32];
            m.VDC2 = IDeviceEx.ToFloat(buffer, 40);
            m.VRms2 = IDeviceEx.ToFloat(buffer, 42);
            m.VSubframeDC2 = IDeviceEx.ToFloatArray(buffer, 48, 12);
            m.NumberOfCycle2 = buffer[72];
            m.VDC3 = IDeviceEx.ToFloat(buffer, 80);
            m.VRms3 = IDeviceEx.ToFloat(buffer, 82);
            m.VSubframeDC3 = IDeviceEx.ToFloatArray(buffer, 88, 12);
            m.NumberOfCycle3 = buffer[112];
            m.VDCAverage = IDeviceEx.ToFloat(buffer, 120);
            m.VRmsAverage = IDeviceEx.ToFloat(buffer, 122);
            m.VRipple1 = IDeviceEx.ToFloat(buffer, 124);
            m.VRipple2 = IDeviceEx.ToFloat(buffer, 126);
            m.VRipple3 = IDeviceEx.ToFloat(buffer, 128);

            // Each count above 12 is cut to 12, the length requested for its subframe array;
            // counts from 0 to 12 pass through.
            if (m.NumberOfCycle1 > 12)
                m.NumberOfCycle1 = 12;
            if (m.NumberOfCycle2 > 12)
                m.NumberOfCycle2 = 12;
            if (m.NumberOfCycle3 > 12)
                m.NumberOfCycle3 = 12;

            return m;
        }
        #endregion
    }
}
