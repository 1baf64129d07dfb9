/*
 * Setup for a DI module: a list of input channels hidden from property browsing, with ModuleType
 * preset to DI.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
    public sealed class StuffModuleSetupDI : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelDI> Channels { get; set; } = new List<StuffChannelDI>();

        public StuffModuleSetupDI() => ModuleType = ModuleType.DI;
    }
}
