using LanvoNix.Main.Meas;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using System.Linq;
using System.Reflection;

namespace LanvoNix.View.A2500.Measure.Recorder
{
    /// <summary>
    /// One row of the waveform recorder for one module: the frame header and the module's
    /// leakage reading (from the measured data), then the scale factors and raw samples of both
    /// current waveforms (from the waveform data).
    /// </summary>
    public sealed class StuffCustomData
    {
        public const int WaveformSize = ItemWaveform.Size;

        public ushort ModuleID { get; set; }

        [MeasDefinition(Domain.Alias)] public string Alias { get; set; }
        [MeasDefinition(Domain.Aggr)] public AggregationType Aggregation { get; set; }
        [MeasDefinition(Domain.Index)] public ushort FetchedIndex { get; set; }
        [MeasDefinition(Domain.UtcStart)] public string StartUtc { get; set; }
        [MeasDefinition(Domain.UtcEnd)] public string EndUtc { get; set; }

        [MeasDefinition(Domain.Z)] public float? Z { get; set; }
        [MeasDefinition(Domain.ZPhasor, Trait.X)] public float? ZPhasorX { get; set; }
        [MeasDefinition(Domain.ZPhasor, Trait.Y)] public float? ZPhasorY { get; set; }

        [MeasDefinition(Domain.IScaleFactor)] public float ScaleFactor1A { get; set; }
        [MeasDefinition(Domain.IScaleFactor)] public float ScaleFactor1B { get; set; }
        [MeasDefinition(Domain.IScaleFactor)] public float ScaleFactor1C { get; set; }
        [MeasDefinition(Domain.IWaveform)] public short[] Waveform1A { get; set; }
        [MeasDefinition(Domain.IWaveform)] public short[] Waveform1B { get; set; }
        [MeasDefinition(Domain.IWaveform)] public short[] Waveform1C { get; set; }

        [MeasDefinition(Domain.IScaleFactor)] public float ScaleFactor2A { get; set; }
        [MeasDefinition(Domain.IScaleFactor)] public float ScaleFactor2B { get; set; }
        [MeasDefinition(Domain.IScaleFactor)] public float ScaleFactor2C { get; set; }
        [MeasDefinition(Domain.IWaveform)] public short[] Waveform2A { get; set; }
        [MeasDefinition(Domain.IWaveform)] public short[] Waveform2B { get; set; }
        [MeasDefinition(Domain.IWaveform)] public short[] Waveform2C { get; set; }

        /// <summary>
        /// Null when the waveform is missing; the leakage columns stay empty when the measured
        /// data holds no such module.
        /// </summary>
        public static StuffCustomData From(StuffMeasWhole whole, StuffWaveform wave)
        {
            if (wave?.IFirst == null || wave.ISecond == null)
                return null;
            var meas = whole?.Modules?.FirstOrDefault(f => f.ModuleID == wave.ModuleID);
            return new StuffCustomData
            {
                ModuleID = wave.ModuleID,
                Alias = string.Format("{0:D2}_{1}", wave.ModuleID, meas?.ModelName ?? wave.ModuleType.ToString()),
                Aggregation = whole?.Info?.Aggregation ?? AggregationType.BaseAggregation,
                FetchedIndex = whole?.Info?.FetchedIndex ?? 0,
                StartUtc = whole?.Info?.StartUtc.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                EndUtc = whole?.Info?.EndUtc.ToString("yyyy-MM-dd HH:mm:ss.fff"),
                Z = Pick(meas, Domain.Z, Trait.NONE),
                ZPhasorX = Pick(meas, Domain.ZPhasor, Trait.X),
                ZPhasorY = Pick(meas, Domain.ZPhasor, Trait.Y),
                ScaleFactor1A = wave.IFirst.ScaleFactorA,
                ScaleFactor1B = wave.IFirst.ScaleFactorB,
                ScaleFactor1C = wave.IFirst.ScaleFactorC,
                Waveform1A = wave.IFirst.WaveformA,
                Waveform1B = wave.IFirst.WaveformB,
                Waveform1C = wave.IFirst.WaveformC,
                ScaleFactor2A = wave.ISecond.ScaleFactorA,
                ScaleFactor2B = wave.ISecond.ScaleFactorB,
                ScaleFactor2C = wave.ISecond.ScaleFactorC,
                Waveform2A = wave.ISecond.WaveformA,
                Waveform2B = wave.ISecond.WaveformB,
                Waveform2C = wave.ISecond.WaveformC,
            };
        }

        /// <summary>
        /// The first float of the module marked with that domain and trait (feeder 1 on a
        /// multi-feeder module).
        /// </summary>
        private static float? Pick(StuffMeas meas, Domain domain, Trait trait)
        {
            var prop = meas?.GetType().GetProperties()
                .FirstOrDefault(p => p.PropertyType == typeof(float) && p.GetCustomAttribute<MeasDefinitionAttribute>() is MeasDefinitionAttribute d && d.Domain == domain && d.Trait1 == trait);
            return (float?)prop?.GetValue(meas);
        }
    }
}
