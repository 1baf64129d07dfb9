/*
 * Decodes one DCM module reading from a 500-word register image. MakeWords lists the register
 * ranges to read, and ModbusBlockMeas.MakeBuffer places each range at its own offset in the image.
 * MakeStuff then reads fixed word indices from that image into typed properties. Every index
 * MakeStuff reads must fall inside a range MakeWords lists; otherwise it reads zeros from an
 * unfilled part of the image. The MeasDefinition attributes tag each measured value with a domain,
 * an optional trait and a feeder. The extension methods give display labels for the two
 * digital-output enums.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Measure {
    public static class StuffMeasDcmEx {
        /// <summary>
        /// A value with no case here, including a number with no named member, is shown in single
        /// quotes using the enum's own text, so an undefined 5 gives '5'.
        /// </summary>
        public static string ToDisplayString(this DOLogicalState it) {
            switch (it) {
                case DOLogicalState.Logic0: return "Logic 0";
                case DOLogicalState.Logic1: return "Logic 1";
                default: return string.Format("'{0}'", it);
            }
        }

        public static string ToDisplayString(this DOPhysicalState it) {
            switch (it) {
                case DOPhysicalState.Open: return "Open";
                case DOPhysicalState.Close: return "Close";
                default: return string.Format("'{0}'", it);
            }
        }
    }

    /// <summary>
    /// Holds one decoded reading; the float and Int32 values are stored as read from the registers,
    /// with no scaling applied in this class.
    /// </summary>
    public class StuffMeasDcm : StuffMeas {
        public PhaseType VoltageInfo { get; set; }
        public PhaseType CurrentInfo { get; set; }

        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.VDC, LanvoNix.Main.Meas.Feeder.DCM)]
        public float VDC { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.VRms, LanvoNix.Main.Meas.Feeder.DCM)]
        public float VRms { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.IDC, LanvoNix.Main.Meas.Feeder.DCM)]
        public float IDC { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.IRms, LanvoNix.Main.Meas.Feeder.DCM)]
        public float IRms { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.PDC, LanvoNix.Main.Meas.Feeder.DCM)]
        public float PDC { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.PReal, LanvoNix.Main.Meas.Feeder.DCM)]
        public float PReal { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.EDC, LanvoNix.Main.Meas.Trait.REC, LanvoNix.Main.Meas.Feeder.DCM)]
        public Int32 EDCRec { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.EDC, LanvoNix.Main.Meas.Trait.DEL, LanvoNix.Main.Meas.Feeder.DCM)]
        public Int32 EDCDel { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.EDC, LanvoNix.Main.Meas.Trait.SUM, LanvoNix.Main.Meas.Feeder.DCM)]
        public Int32 EDCSum { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.EDC, LanvoNix.Main.Meas.Trait.NET, LanvoNix.Main.Meas.Feeder.DCM)]
        public Int32 EDCNet { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.EReal, LanvoNix.Main.Meas.Trait.REC, LanvoNix.Main.Meas.Feeder.DCM)]
        public Int32 ERealRec { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.EReal, LanvoNix.Main.Meas.Trait.DEL, LanvoNix.Main.Meas.Feeder.DCM)]
        public Int32 ERealDel { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.EReal, LanvoNix.Main.Meas.Trait.SUM, LanvoNix.Main.Meas.Feeder.DCM)]
        public Int32 ERealSum { get; set; }
        [LanvoNix.Main.Meas.MeasDefinition(LanvoNix.Main.Meas.Domain.EReal, LanvoNix.Main.Meas.Trait.NET, LanvoNix.Main.Meas.Feeder.DCM)]
        public Int32 ERealNet { get; set; }
        public DOLogicalState DOLogical { get; set; }
        public DOPhysicalState DOPhysical { get; set; }
        public float Temperature { get; set; }
        public float[]/*12*/ VSubframeDC { get; set; }
        public float[]/*12*/ VSubframeRms { get; set; }
        public float[]/*12*/ ISubframeDC { get; set; }
        public float[]/*12*/ ISubframeRms { get; set; }
        public float VRipple { get; set; }
        public float IRipple { get; set; }
        public EnergyUnit EnergyUnit { get; set; }

        /// <summary>
        /// Offsets and sizes are in words, relative to the module's base address. Words 14 to 251,
        /// 368 to 481, 486 to 489 and 491 to 499 are not requested, so they stay zero in the image
        /// MakeBuffer builds.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords() {
            {
                yield return new ModbusBlockMeas(0x0000, 2);
                yield return new ModbusBlockMeas(0x0002, 12); // Instantaneous Data : 2~13
                // Covers words 252 to 367: the eight energy counters, the two output states, the
                // temperature and the four subframe arrays that MakeStuff reads.
                yield return new ModbusBlockMeas(0x00FC, 116);
                yield return new ModbusBlockMeas(0x01E2, 4); // Ripple : 482 ~ 485
                yield return new ModbusBlockMeas(0x01EA, 1); // Energy Unit : 490
            }
        }

        public static StuffMeasDcm MakeStuff(ushort[] buffer) {
            // Indices are absolute word offsets into the image, so a buffer shorter than 500 words
            // (ModbusBlockMeas.MaxSize) gives null instead of an index error; the highest index
            // read is 490.
            if (buffer == null || buffer.Length < 500) return null;
            var result = new StuffMeasDcm();
            // The first two words are cast straight to PhaseType; a value with no named member is
            // kept as a bare number.
            result.VoltageInfo = (PhaseType)buffer[0];
            result.CurrentInfo = (PhaseType)buffer[1];
            result.VDC = buffer.ToFloat(2);
            result.VRms = buffer.ToFloat(4);
            result.IDC = buffer.ToFloat(6);
            result.IRms = buffer.ToFloat(8);
            result.PDC = buffer.ToFloat(10);
            result.PReal = buffer.ToFloat(12);
            // The counters are read two words apart, from 252 to 266, so the output states follow
            // at 268 and 269 and the temperature at 270.
            result.EDCRec = buffer.ToInt32(252);
            result.EDCDel = buffer.ToInt32(254);
            result.EDCSum = buffer.ToInt32(256);
            result.EDCNet = buffer.ToInt32(258);
            result.ERealRec = buffer.ToInt32(260);
            result.ERealDel = buffer.ToInt32(262);
            result.ERealSum = buffer.ToInt32(264);
            result.ERealNet = buffer.ToInt32(266);
            result.DOLogical = (DOLogicalState)buffer[268];
            result.DOPhysical = (DOPhysicalState)buffer[269];
            result.Temperature = buffer.ToFloat(270);
            // The arrays start 24 words apart (272, 296, 320, 344); the last one may run only to
            // word 367, the end of the range requested at 0x00FC (252 + 116 - 1).
            result.VSubframeDC = buffer.ToFloatArray(272, 12);
            result.VSubframeRms = buffer.ToFloatArray(296, 12);
            result.ISubframeDC = buffer.ToFloatArray(320, 12);
            result.ISubframeRms = buffer.ToFloatArray(344, 12);
            // These indices match the Ripple and Energy Unit ranges in MakeWords; moving either
            // one means changing both places.
            result.VRipple = buffer.ToFloat(482);
            result.IRipple = buffer.ToFloat(484);
            result.EnergyUnit = (EnergyUnit)buffer[490];
            return result;
        }
    }
}
