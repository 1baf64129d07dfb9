/*
 * Decodes one snapshot of current measurements from a flat array of 16-bit Modbus register words
 * into a StuffMeasSal object. MakeWords lists the two word ranges to read, and MakeStuff picks
 * values out of a buffer indexed by those same absolute word addresses, so the offsets in the two
 * methods must change together. Each float takes two consecutive words, which is why the offsets
 * step by two. DOState and NumberOfCycle are single raw words.
 */
using System;
using System.Collections.Generic;
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
    public class StuffMeasSal : StuffMeas
    {
        [MeasDefinition(Domain.Z, Trait.Rms, Feeder.A)]
        public float IA { get; set; }
        [MeasDefinition(Domain.Z, Trait.Rms, Feeder.B)]
        public float IB { get; set; }
        [MeasDefinition(Domain.Z, Trait.Rms, Feeder.C)]
        public float IC { get; set; }
        [MeasDefinition(Domain.Z, Trait.Rms, Trait.Res)]
        public float IResidual { get; set; }
        [MeasDefinition(Domain.Z, Trait.Fund, Feeder.A)]
        public float IFundA { get; set; }
        [MeasDefinition(Domain.Z, Trait.Fund, Feeder.B)]
        public float IFundB { get; set; }
        [MeasDefinition(Domain.Z, Trait.Fund, Feeder.C)]
        public float IFundC { get; set; }
        [MeasDefinition(Domain.Z, Trait.Fund, Trait.Res)]
        public float IFundResidual { get; set; }
        [MeasDefinition(Domain.Z, Trait.H3rd, Feeder.A)]
        public float I3rdA { get; set; }
        [MeasDefinition(Domain.Z, Trait.H3rd, Feeder.B)]
        public float I3rdB { get; set; }
        [MeasDefinition(Domain.Z, Trait.H3rd, Feeder.C)]
        public float I3rdC { get; set; }
        public float IPeakCycleA { get; set; }
        public float IPeakCycleB { get; set; }
        public float IPeakCycleC { get; set; }
        public float IFundPeakCycleA { get; set; }
        public float IFundPeakCycleB { get; set; }
        public float IFundPeakCycleC { get; set; }
        public float I3rdPeakCycleA { get; set; }
        public float I3rdPeakCycleB { get; set; }
        public float I3rdPeakCycleC { get; set; }
        public float I3rdPeakWaveA { get; set; }
        public float I3rdPeakWaveB { get; set; }
        public float I3rdPeakWaveC { get; set; }
        public UInt16 DOState { get; set; }

        [MeasDefinition(Domain.ZPhasor, Trait.X, Feeder.A)]
        public float IAPhasorX { get; set; }
        [MeasDefinition(Domain.ZPhasor, Trait.Y, Feeder.A)]
        public float IAPhasorY { get; set; }
        [MeasDefinition(Domain.ZPhasor, Trait.X, Feeder.B)]
        public float IBPhasorX { get; set; }
        [MeasDefinition(Domain.ZPhasor, Trait.Y, Feeder.B)]
        public float IBPhasorY { get; set; }
        [MeasDefinition(Domain.ZPhasor, Trait.X, Feeder.C)]
        public float ICPhasorX { get; set; }
        [MeasDefinition(Domain.ZPhasor, Trait.Y, Feeder.C)]
        public float ICPhasorY { get; set; }
        [MeasDefinition(Domain.ZPhasor, Trait.X, Trait.Res)]
        public float IResPhasorX { get; set; }
        [MeasDefinition(Domain.ZPhasor, Trait.Y, Trait.Res)]
        public float IResPhasorY { get; set; }

        public float[] IRmsCycleA { get; set; } // 12
        public float[] IRmsCycleB { get; set; } // 12
        public float[] IRmsCycleC { get; set; } // 12
        public UInt16 NumberOfCycle { get; set; }

        /// <summary>
        /// Each block is taken here as a start word and a word count. 0,57 spans words 0 to 56,
        /// ending at DOState, and 112,89 spans 112 to 200, ending at NumberOfCycle. Words 57 to 111
        /// are not requested, and MakeStuff reads none of them.
        /// </summary>
        public static IEnumerable<ModbusBlockMeas> MakeWords()
        {
            yield return new ModbusBlockMeas(0, 57);
            yield return new ModbusBlockMeas(112, 89);
        }
        public static StuffMeasSal MakeStuff(UInt16[] buffer)
        {
            // A null buffer or one under 500 words gives null instead of a partly filled object.
            // Indices are absolute word addresses, so the second block must sit at index 112
            // onward.
            if (buffer == null || buffer.Length < 500) return null;
            var it = new StuffMeasSal();

            it.IA = buffer.ToFloat(0);
            it.IB = buffer.ToFloat(2);
            it.IC = buffer.ToFloat(4);
            it.IResidual = buffer.ToFloat(6);

            it.IFundA = buffer.ToFloat(8);
            it.IFundB = buffer.ToFloat(10);
            it.IFundC = buffer.ToFloat(12);
            it.IFundResidual = buffer.ToFloat(14);

            it.I3rdA = buffer.ToFloat(16);
            it.I3rdB = buffer.ToFloat(18);
            it.I3rdC = buffer.ToFloat(20);

            // Offsets jump from 20 to 24 here and by eight after each later phase group, so words
            // 22-23, 30-31, 38-39 and 46-47 are never read.
            it.IPeakCycleA = buffer.ToFloat(24);
            it.IPeakCycleB = buffer.ToFloat(26);
            it.IPeakCycleC = buffer.ToFloat(28);

            it.IFundPeakCycleA = buffer.ToFloat(32);
            it.IFundPeakCycleB = buffer.ToFloat(34);
            it.IFundPeakCycleC = buffer.ToFloat(36);

            it.I3rdPeakCycleA = buffer.ToFloat(40);
            it.I3rdPeakCycleB = buffer.ToFloat(42);
            it.I3rdPeakCycleC = buffer.ToFloat(44);

            it.I3rdPeakWaveA = buffer.ToFloat(48);
            it.I3rdPeakWaveB = buffer.ToFloat(50);
            it.I3rdPeakWaveC = buffer.ToFloat(52);

            // Stored as a raw word, not a float; words 54 and 55 between the last float and this
            // word are left unread.
            it.DOState = buffer[56];

            it.IAPhasorX = buffer.ToFloat(112);
            it.IAPhasorY = buffer.ToFloat(114);
            it.IBPhasorX = buffer.ToFloat(116);
            it.IBPhasorY = buffer.ToFloat(118);
            it.ICPhasorX = buffer.ToFloat(120);
            it.ICPhasorY = buffer.ToFloat(122);
            it.IResPhasorX = buffer.ToFloat(124);
            it.IResPhasorY = buffer.ToFloat(126);

            // ToFloatArray(128, 12) covers words 128 to 151, and the B and C arrays follow at 152
            // and 176. C's last word is 199, which leaves NumberOfCycle at word 200.
            it.IRmsCycleA = buffer.ToFloatArray(128, 12);
            it.IRmsCycleB = buffer.ToFloatArray(152, 12);
            it.IRmsCycleC = buffer.ToFloatArray(176, 12);
            it.NumberOfCycle = buffer[200];
            return it;
        }
    }
}
