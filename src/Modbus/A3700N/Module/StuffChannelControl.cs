/*
 * One row of manual output control: it locates a channel by address, module, channel type and
 * number, and carries its enable state and output value.
 */
using System.ComponentModel;

namespace LanvoNix.Modbus.A3700N.Module {
    public class StuffChannelControl {
        [DisplayName("IP Address")]
        public string IPAddress { get; set; }

        [DisplayName("Module ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Module Type")]
        public ModuleType ModuleType { get; set; }

        [DisplayName("Channel Type")]
        public ChannelType ChannelType { get; set; }

        [DisplayName("Channel Number")]
        public int ChannelNumber { get; set; }

        [DisplayName("Enable")]
        public EnableState Enable { get; set; }

        /// <summary>
        /// BizStuffModuleControl fills only the value that matches ChannelType; the other holds a
        /// default.
        /// </summary>
        [DisplayName("Analog Output")]
        public float ValueAO { get; set; }

        [DisplayName("Digital Output")]
        public LowHigh ValueDO { get; set; }
    }
}
