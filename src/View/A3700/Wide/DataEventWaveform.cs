/*
 * Groups one event's waveform with its index, UTC time, offset, event type, occurrence index and
 * chart kind, so they are passed around as a unit.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus.A3700.Waveform;
using LanvoNix.Modbus.A3700.Event;
namespace LanvoNix.View.A3700.Wide
{
    public class DataEventWaveform
    {
        public WaveformDataAltered Waveform { get; set; }
        public ChartType ChartType { get; set; }
        public UInt32 EventIndex { get; set; }
        public DateTime EventUtc { get; set; }
        public double UtcOffset { get; set; }
        public EventType EventType { get; set; }
        public UInt16 OccuredIndex { get; set; }

        /// <summary>
        /// Starts with an empty waveform instead of null, no chart type and the default event type.
        /// The index, time, offset and occurrence index keep their zero defaults.
        /// </summary>
        public DataEventWaveform()
        {
            Waveform= new WaveformDataAltered();
            ChartType=ChartType.None;
            EventType = EventType.Default;
        }
    }
}
