/*
 * Measurement subview contract that adds Alias and shrink state to IMeasStuff; it takes StuffMeas
 * via Apply and an IP via Assign.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure;
using System;

namespace LanvoNix.View.A3700N.Measure
{
    public interface IMeasSubview : IMeasStuff
    {
        AccuraType Alias { get; set; }
        bool Shrinking { get; set; }
        void Apply(StuffMeas data);
        void Assign(string ipAddr);
        event EventHandler ShrinkingChanged;
    }
}
