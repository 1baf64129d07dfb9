/*
 * Abbreviated measurement subview: takes StuffMeasAbbr via Apply, an IP via Assign, and raises
 * ShrinkingChanged.
 */
using System;
using LanvoNix.Modbus.A3700N.Measure.Abbr;

namespace LanvoNix.View.A3700N.Measure.Abbr
{
    public interface IMeasSubviewAbbr : IMeasStuffAbbr
    {
        bool Shrinking { get; set; }
        void Apply(StuffMeasAbbr data);
        void Assign(string ipAddr);
        event EventHandler ShrinkingChanged;
    }
}
