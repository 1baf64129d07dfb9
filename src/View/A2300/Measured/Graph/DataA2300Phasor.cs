/*
 * Groups one module's ID, its DataA2300Subunit info, and two PhasorData sets, PT and CT, as
 * settable properties with no logic.
 */
using System;
using System.Windows.Forms;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300.Waveform;

namespace LanvoNix.View.A2300.Measured.Graph
{
    public sealed class DataA2300Phasor
    {
        public UInt16 ModuleID { get; set; }
        public DataA2300Subunit ModuleInfo { get; set; }
        public PhasorData PhasorPT { get; set; }
        public PhasorData PhasorCT { get; set; }
    }
}
