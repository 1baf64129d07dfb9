using System;

using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Extends IMeasStuff with a Shrinking flag and its change event. It also applies StuffMeas
    /// data.
    /// </summary>
    public interface IMeasSubview : IMeasStuff
    {
        bool Shrinking { get; set; }

        event EventHandler ShrinkingChanged;

        void Apply(StuffMeas data);
    }
}
