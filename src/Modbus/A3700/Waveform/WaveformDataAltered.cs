/*
 * Groups waveform collections with an event time and a frequency that starts at 60. Merge and
 * Create build an instance from existing collections, and Clone makes a deep copy.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Waveform
{
    public class WaveformDataAltered
    {
        public DateTime OccuredEventTime { get; set; }
        public float Frequency { get; set; }

        public List<WaveformDataCollect> WaveformCollection { get; set; }

        public WaveformDataAltered()
        {
            Frequency = 60.0f;
            WaveformCollection = new List<WaveformDataCollect>();
        }

        /// <summary>
        /// Merge adds the given collections by reference, so the result shares them with the
        /// caller. The event time stays at DateTime.MinValue.
        /// </summary>
        public static WaveformDataAltered Merge(params WaveformDataCollect[] result)
        {
            var ret = new WaveformDataAltered();
            foreach (var element in result)
                ret.WaveformCollection.Add(element);
            return ret;
        }

        /// <summary>
        /// Create keeps the caller's list object itself, so later edits to that list show up in the
        /// result. A null list becomes a new empty one.
        /// </summary>
        public static WaveformDataAltered Create(List<WaveformDataCollect> collection)
        {
            if (collection == null)
                collection = new List<WaveformDataCollect>();
            var ret = new WaveformDataAltered();
            ret.WaveformCollection = collection;
            return ret;
        }

        /// <summary>
        /// A null source gives a fresh default instance. Otherwise each collection is copied
        /// through WaveformDataCollect.Clone, down to every waveform array.
        /// </summary>
        public static WaveformDataAltered Clone(WaveformDataAltered data)
        {
            var ret = new WaveformDataAltered();

            if (data == null)
                return ret;

            ret.OccuredEventTime = data.OccuredEventTime;
            ret.Frequency = data.Frequency;

            foreach (var element in data.WaveformCollection)
                ret.WaveformCollection.Add(element.Clone());

            return ret;
        }
    }
}
