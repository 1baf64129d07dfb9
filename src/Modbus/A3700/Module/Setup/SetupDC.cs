/*
 * Describes a DC module setup as lists of digital input, DC and digital output channels, all
 * starting empty, and sets ModuleType to DC on construction. It also labels the DCString choices
 * held by digital input channels.
 */
using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class SetupDC : SetupModule
    {
        [DisplayName("DI Channel")]
        public List<ChannelDI> Channels_DI { get; set; } = new List<ChannelDI>();
        [DisplayName("DC Channel")]
        public List<ChannelDC> Channels_DC { get; set; } = new List<ChannelDC>();
        [DisplayName("DO Channel")]
        public List<ChannelDO> Channels_DO { get; set; } = new List<ChannelDO>();

        public SetupDC()
        {
            ModuleType = ModuleTypeInfo.DC;
        }
    }

    public static class SetupDIEx
    {
        /// <summary>
        /// Only VoltageRelay gets a two-word label, "Voltage relay"; values without a case show in
        /// single quotes.
        /// </summary>
        public static string ToDisplayString(this DCString it)
        {
            if (it == DCString.No)
                return "No";
            if (it == DCString.VoltageRelay)
                return "Voltage relay";
            if (it == DCString.Fuse)
                return "Fuse";
            if (it == DCString.Discharge)
                return "Discharge";
            if (it == DCString.Charge)
                return "Charge";

            return $"'{it}'";
        }
    }
}
