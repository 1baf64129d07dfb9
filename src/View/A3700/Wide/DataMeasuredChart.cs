/*
 * Bundles the wiring mode with two waveform frames and RMS readings. The constructor gives each
 * object property a fresh instance, so none is null until a caller replaces it.
 */
using System.Windows.Forms;
using LanvoNix.Modbus.A3700;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.Modbus.A3700.Measured.Rms;

namespace LanvoNix.View.A3700.Wide
{
    public class DataMeasuredChart
    {

        public WiringMode WiringMode { get; set; }
        public WaveformDataAltered WaveformFrame3 { get; set; }
        public WaveformDataAltered WaveformFrame6 { get; set; }
        public MeasuredRmsAltered Rms { get; set; }

        public DataMeasuredChart()
        {
            WaveformFrame3= new WaveformDataAltered();
            WaveformFrame6 = new WaveformDataAltered();
            Rms = new MeasuredRmsAltered();
        }
    }
}
