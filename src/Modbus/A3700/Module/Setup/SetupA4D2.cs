/*
 * Describes an A4D2 module setup with the same three lists as SetupA2D4: analog outputs, digital
 * outputs and module info, all starting empty. Only the ModuleType set in the constructor differs.
 */
using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class SetupA4D2 : SetupModule
    {
        [DisplayName("AO Channel")]
        public List<ChannelAO> Channels_AO { get; set; } = new List<ChannelAO>();
        [DisplayName("DO Channel")]
        public List<ChannelDO> Channels_DO { get; set; } = new List<ChannelDO>();
        [DisplayName("Module Info")]
        public List<StuffModuleInfo> Modules { get; set; } = new List<StuffModuleInfo>();

        public SetupA4D2()
        {
            ModuleType = ModuleTypeInfo.A4D2;
        }
    }
}
