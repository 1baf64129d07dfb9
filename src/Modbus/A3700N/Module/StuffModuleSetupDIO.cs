/*
 * Setup for a DIO module: separate input and output channel lists, both hidden from property
 * browsing, with ModuleType preset to DIO.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
    public sealed class StuffModuleSetupDIO : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelDI> Channels_DI { get; set; } = new List<StuffChannelDI>();
        [Browsable(false)]
        public List<StuffChannelDO> Channels_DO { get; set; } = new List<StuffChannelDO>();

        public StuffModuleSetupDIO() => ModuleType = ModuleType.DIO;
    }
}
