/*
 * Peak measurement subview with the same shape as IMeasSubview, but fed StuffMeasPeak and built on
 * IMeasStuffPeak, with Alias and shrink state.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using System;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    public interface IMeasSubviewPeak : IMeasStuffPeak
    {
        AccuraType Alias { get; set; }
        bool Shrinking { get; set; }
        void Apply(StuffMeasPeak data);
        void Assign(string ipAddr);
        event EventHandler ShrinkingChanged;
    }
}
