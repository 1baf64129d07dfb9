/*
 * Setup for a DO module: a list of output channels hidden from property browsing, with ModuleType
 * preset to DO.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module
{
    public sealed class StuffModuleSetupDO : StuffModuleSetup
    {
        [Browsable(false)]
        public List<StuffChannelDO> Channels { get; set; } = new List<StuffChannelDO>();

        public StuffModuleSetupDO() => ModuleType = ModuleType.DO;
    }
}
