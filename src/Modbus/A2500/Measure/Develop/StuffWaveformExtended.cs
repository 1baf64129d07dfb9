/*
 * Carries one module's captured current waveforms with per-feeder scale factors, current phasors
 * and a single impedance phasor. Each property is tagged with MeasDefinition, so its domain, trait
 * and feeder can be read from the attribute.
 */
using LanvoNix.Main.Meas;
using System;
using System.Linq;

namespace LanvoNix.Modbus.A2500.Measure.Develop
{
    public class StuffWaveformExtended : IStuff
    {
        /// <summary>
        /// Length of each waveform array; the arrays are allocated at this size when the object is
        /// created.
        /// </summary>
        public static readonly int Size = 128;

        [MeasDefinition(Domain.Alias)]
        public ushort ModuleID { get; set; }

        [MeasDefinition(Domain.Index)]
        public uint FetchedIndex { get; set; }

        [MeasDefinition(Domain.IScaleFactor, Feeder.A)]
        public float ScaleFactorA { get; set; }

        [MeasDefinition(Domain.IScaleFactor, Feeder.B)]
        public float ScaleFactorB { get; set; }

        [MeasDefinition(Domain.IScaleFactor, Feeder.C)]
        public float ScaleFactorC { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.A)]
        public float IAPhasorX { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.A)]
        public float IAPhasorY { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.B)]
        public float IBPhasorX { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.B)]
        public float IBPhasorY { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.X, Feeder.C)]
        public float ICPhasorX { get; set; }

        [MeasDefinition(Domain.IPhasor, Trait.Y, Feeder.C)]
        public float ICPhasorY { get; set; }

        /// <summary>
        /// The impedance phasor carries no feeder, unlike the current phasors.
        /// </summary>
        [MeasDefinition(Domain.ZPhasor, Trait.X)]
        public float ZPhasorX { get; set; }

        [MeasDefinition(Domain.ZPhasor, Trait.Y)]
        public float ZPhasorY { get; set; }

        /// <summary>
        /// Starts as Size zero samples; the setter accepts an array of any length.
        /// </summary>
        [MeasDefinition(Domain.IWaveform, Feeder.A)]
        public short[] WaveformA { get; set; } = new short[Size];

        [MeasDefinition(Domain.IWaveform, Feeder.B)]
        public short[] WaveformB { get; set; } = new short[Size];

        [MeasDefinition(Domain.IWaveform, Feeder.C)]
        public short[] WaveformC { get; set; } = new short[Size];
    }
}
