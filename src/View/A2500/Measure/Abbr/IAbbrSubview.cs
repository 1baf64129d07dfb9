using System;

using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Abbr;
using LanvoNix.Modbus.A2500.Module;

namespace LanvoNix.View.A2500.Measure.Abbr
{
    /// <summary>
    /// Extends IAbbr with a settable Shrinking flag and a ShrinkingChanged event. It also declares
    /// Apply, which takes IStuffAbbr data.
    /// </summary>
    public interface IAbbrSubview : IAbbr
    {
        bool Shrinking { get; set; }

        event EventHandler ShrinkingChanged;

        void Apply(IStuffAbbr data);
    }
}
