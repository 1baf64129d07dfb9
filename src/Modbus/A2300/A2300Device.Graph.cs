using LanvoNix.Modbus.A2300.Waveform;
using System;
using System.Linq;

namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Harmonics, waveforms and the temperature trends of TEMPV2 subunits.
    /// </summary>
    public partial class A2300Device
    {
        // Harmonics: 32 orders (0 is DC, 1 the fundamental) of phases A, B, C as floats. The main
        // unit's voltages from 3001; a subunit's currents after writing its ID to 3201.
        private const ushort AddrHarmonicsPT = 3001;
        private const ushort AddrHarmonicsCT = 3201;
        private const int CountHarmonics = 32;

        // Waveforms: the scale factors of phases A, B, C (floats), then 64 samples a phase. The
        // main unit's voltages from 3401; a subunit's currents after writing its ID to 3601.
        private const ushort AddrWaveformPT = 3401;
        private const ushort AddrWaveformCT = 3601;

        // Temperature trend of a TEMPV2 subunit, selected by writing its ID to 4001: the unit, the
        // point count, then 60 points (tenths of a degree) of the TEMP sensor and TSEN 1 to 6.
        private const ushort AddrTrendTemp = 4001;
        private const int CountTrendTemp = 60;

        private HarmonicData ReadHarmonics(uint address)
        {
            var b = new ushort[CountHarmonics * 6];
            for (int o = 0; o < b.Length; o += 96)
                Array.Copy(Read(address + (uint)o, 96), 0, b, o, 96);
            var h = new HarmonicData(CountHarmonics);
            for (int i = 0; i < CountHarmonics; i++)
            {
                h.PhaseA_Harmonics[i] = IDeviceEx.ToFloat(b, i * 2);
                h.PhaseB_Harmonics[i] = IDeviceEx.ToFloat(b, CountHarmonics * 2 + i * 2);
                h.PhaseC_Harmonics[i] = IDeviceEx.ToFloat(b, CountHarmonics * 4 + i * 2);
            }
            h.Calculate();
            return h;
        }

        public HarmonicData GetHarmonicDataPT() => ReadHarmonics(AddrHarmonicsPT);

        public HarmonicData GetHarmonicDataCT(ushort unitID)
        {
            _client.WriteSingleRegister(AddrHarmonicsCT, unitID);
            return ReadHarmonics(AddrHarmonicsCT + 1u);
        }

        private WaveformData ReadWaveform(uint address)
        {
            var scale = Read(address, 6);
            var size = WaveformData.SIZE;
            var w = new WaveformData
            {
                PhaseA_ScaleFactor = IDeviceEx.ToFloat(scale, 0),
                PhaseB_ScaleFactor = IDeviceEx.ToFloat(scale, 2),
                PhaseC_ScaleFactor = IDeviceEx.ToFloat(scale, 4),
            };
            var b = new ushort[size * 3];
            for (int o = 0; o < b.Length; o += size)
                Array.Copy(Read(address + 6u + (uint)o, size), 0, b, o, size);
            for (int i = 0; i < size; i++)
            {
                w.PhaseA_Waveform[i] = (short)b[i];
                w.PhaseB_Waveform[i] = (short)b[size + i];
                w.PhaseC_Waveform[i] = (short)b[size * 2 + i];
            }
            return w;
        }

        public WaveformData GetWaveformDataPT() => ReadWaveform(AddrWaveformPT);

        public WaveformData GetWaveformDataCT(ushort unitID)
        {
            _client.WriteSingleRegister(AddrWaveformCT, unitID);
            return ReadWaveform(AddrWaveformCT + 1u);
        }

        /// <summary>
        /// The sample scaled to its unit by the phase's scale factor.
        /// </summary>
        public static WaveformDataAltered Scale(WaveformData w)
        {
            var a = new WaveformDataAltered();
            for (int i = 0; i < WaveformData.SIZE; i++)
            {
                a.PhaseA_Waveform[i] = w.PhaseA_Waveform[i] * w.PhaseA_ScaleFactor;
                a.PhaseB_Waveform[i] = w.PhaseB_Waveform[i] * w.PhaseB_ScaleFactor;
                a.PhaseC_Waveform[i] = w.PhaseC_Waveform[i] * w.PhaseC_ScaleFactor;
            }
            return a;
        }

        public TrendTempDataAlter GetTrendTempData(ushort unitID)
        {
            _client.WriteSingleRegister(AddrTrendTemp, unitID);
            var h = Read(AddrTrendTemp + 1u, 2);
            var count = Math.Min((int)h[1], CountTrendTemp);
            var trend = new TrendTempDataAlter { UnitID = unitID, TempUnit = (TempUnit)h[0] };
            for (ushort tsen = 0; tsen <= 6; tsen++)
            {
                var b = Read(AddrTrendTemp + 3u + (uint)(tsen * CountTrendTemp), CountTrendTemp);
                trend.SetTrendData(tsen, b.Take(count).Select(f => (short)f / 10f).ToArray());
            }
            return trend;
        }
    }
}
