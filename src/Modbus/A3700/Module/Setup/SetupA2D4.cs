/*
 * Describes an A2D4 module setup as lists of analog output channels, digital output channels and
 * module info entries. Each list starts empty, and the constructor sets ModuleType to A2D4.
 */
using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class SetupA2D4 : SetupModule
    {
        [DisplayName("AO Channel")]
        public List<ChannelAO> Channels_AO { get; set; } = new List<ChannelAO>();
        [DisplayName("DO Channel")]
        public List<ChannelDO> Channels_DO { get; set; } = new List<ChannelDO>();
        [DisplayName("Module Info")]
        public List<StuffModuleInfo> Modules { get; set; } = new List<StuffModuleInfo>();

        public SetupA2D4()
        {
            ModuleType = ModuleTypeInfo.A2D4;
        }
    }
}
