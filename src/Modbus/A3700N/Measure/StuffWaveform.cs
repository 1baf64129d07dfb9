/*
 * Data shapes for waveform captures: each ItemWaveform holds three phase arrays of 128 raw samples
 * with per-phase scale factors, and StuffWaveform groups voltage and current items with the wiring
 * mode.
 */
using System.Collections.Generic;

using LanvoNix.Modbus.A3700N.Main;


namespace LanvoNix.Modbus.A3700N.Measure
{
    public sealed class ItemWaveform
    {
        public short[] WaveformA { get; set; }
        public short[] WaveformB { get; set; }
        public short[] WaveformC { get; set; }
        public float ScaleFactorA { get; set; }
        public float ScaleFactorB { get; set; }
        public float ScaleFactorC { get; set; }
        /// <summary>
        /// Length of every waveform array; the constructor allocates all three phase arrays at this
        /// size up front.
        /// </summary>
        public const int Size = 128;

        public ItemWaveform()
        {
            this.WaveformA = new short[Size];
            this.WaveformB = new short[Size];
            this.WaveformC = new short[Size];
        }
    }

    public sealed class StuffWaveform
    {
        public WiringMode WiringMode { get; set; }
        public List<ItemWaveform> VList { get; set; }
        public List<ItemWaveform> IList { get; set; }

        public const int Cycle = 12;
        public const int Offset = 780;
    }
}
