/*
 * Describes a digital input module setup as a list of DI channels that starts empty, with
 * ModuleType set to DI.
 */
using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class SetupDI : SetupModule
    {
        [DisplayName("DI Channel")]
        public List<ChannelDI> Channels { get; set; } = new List<ChannelDI>();

        public SetupDI()
        {
            ModuleType = ModuleTypeInfo.DI;
        }
    }
}
