/*
 * Holds a list of waveform captures with StartUtc and EndUtc times. Clone copies both times and
 * duplicates each capture through WaveformData.Clone, so the copy shares no capture with its
 * source.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Waveform
{
    public class WaveformDataCollect
    {
        public List<WaveformData> Waveforms { get; set; }
        public DateTime StartUtc { get; set; }
        public DateTime EndUtc { get; set; }

        public WaveformDataCollect()
        {
            Waveforms = new List<WaveformData>();
        }

        public WaveformDataCollect Clone()
        {
            var ret = new WaveformDataCollect();

            ret.StartUtc = StartUtc;
            ret.EndUtc = EndUtc;
            foreach (var element in Waveforms)
                ret.Waveforms.Add(element.Clone());

            return ret;
        }
    }
}
