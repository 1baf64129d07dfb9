/*
 * Small data holders: InnerDataSource pairs a number with its formatted text, and the three Data
 * classes each bundle a wiring mode, defaulting to Wiring_3P4W, with a freshly created harmonic,
 * phasor or waveform payload.
 */
using System;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.View.Parsers;
namespace LanvoNix.View.A3700.Measured.Graph
{
    public sealed class InnerDataSource
    {
        public double Value { get; private set; }
        public string Display { get; private set; }
        public ProviderSingleAssociated Converter { get; private set; }
        public InnerDataSource(double value, ProviderSingleAssociated conv)
        {
            this.Value = value;
            this.Converter = conv;
            this.UpdateDisplay();
        }
        /// <summary>
        /// With a null Converter, the ?. operator yields null and string.Format turns it into an
        /// empty string. The value is narrowed to float first, so digits beyond float precision
        /// never reach FormatHandler.
        /// </summary>
        public void UpdateDisplay() => this.Display = string.Format("{0}", this.Converter?.FormatHandler((float)this.Value));
    }
    public class DataHarmonics
    {
        public Modbus.A3700.WiringMode WiringMode { get; set; } = Modbus.A3700.WiringMode.Wiring_3P4W;
        public Harmonic Data { get; set; } = new Harmonic();
    }
    public sealed class DataPhasor
    {
        public Modbus.A3700.WiringMode WiringMode { get; set; } = Modbus.A3700.WiringMode.Wiring_3P4W;
        public PhasorData Phasor { get; set; } = new PhasorData();
    }
    public sealed class DataWaveform
    {
        public const int SIZE = 12;
        public const int SAMPLE = 64;
        public Modbus.A3700.WiringMode WiringMode { get; set; } = Modbus.A3700.WiringMode.Wiring_3P4W;
        public WaveformDataCollect WaveformCollection { get; set; } = new WaveformDataCollect();
    }
}
