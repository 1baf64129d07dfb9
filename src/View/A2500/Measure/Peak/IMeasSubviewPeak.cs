/*
 * Combines the peak and plain measurement interfaces. It adds Shrinking, a read-only IsConnected
 * and Apply for StuffMeasPeak data.
 */
using System;

using LanvoNix.Modbus.A2500.Measure.Peak;

namespace LanvoNix.View.A2500.Measure.Peak
{
    public interface IMeasSubviewPeak : IMeasStuffPeak, IMeasStuff
    {
        bool Shrinking { get; set; }
        bool IsConnected { get; }

        event EventHandler ShrinkingChanged;
        void Apply(StuffMeasPeak data);
    }
}
