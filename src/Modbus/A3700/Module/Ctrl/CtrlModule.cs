using System.Collections.Generic;
using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.Modbus.A3700.Module.Ctrl
{
    /// <summary>
    /// One output channel of a module's control block (registers 52001 + 32 per module). Value is
    /// a float for an analog output; for a digital output it is High/Low (0 or 1) or a pulse
    /// command count. Mask says whether Apply sends this channel's command; it starts Disable.
    /// </summary>
    public class ControlChannel
    {
        public ControlChannelType ChannelType { get; set; }
        public int ChannelID { get; set; }
        public EnableState Mask { get; set; }
        public object Value { get; set; }
        public ControlValueFormat Format { get; set; }

        public static ControlChannel AddChannelAO(int id, float value)
        {
            return new ControlChannel { ChannelType = ControlChannelType.AO, ChannelID = id, Mask = EnableState.Disable, Value = value, Format = ControlValueFormat.Float };
        }

        /// <summary>
        /// A digital output reads 0 or 1 as Low/High; a larger word is a pulse command count.
        /// </summary>
        public static ControlChannel AddChannelDO(int id, ushort value)
        {
            var channel = new ControlChannel { ChannelType = ControlChannelType.DO, ChannelID = id, Mask = EnableState.Disable };
            if (value <= 1)
            {
                channel.Format = ControlValueFormat.HighLow;
                channel.Value = (HighLowType)value;
            }
            else
            {
                channel.Format = ControlValueFormat.Ushort;
                channel.Value = value;
            }
            return channel;
        }
    }

    /// <summary>
    /// Control state of one module: its slot, its type and its output channels.
    /// </summary>
    public abstract class CtrlModule
    {
        public ushort ModuleID { get; set; }
        public ModuleTypeInfo ModuleType { get; protected set; }
        public List<ControlChannel> Channels { get; set; } = new List<ControlChannel>();
    }

    public class CtrlModuleDIO : CtrlModule { public CtrlModuleDIO() { ModuleType = ModuleTypeInfo.DIO; } }
    public class CtrlModuleDO : CtrlModule { public CtrlModuleDO() { ModuleType = ModuleTypeInfo.DO; } }
    public class CtrlModuleAO : CtrlModule { public CtrlModuleAO() { ModuleType = ModuleTypeInfo.AO; } }
    public class CtrlModuleA4D2 : CtrlModule { public CtrlModuleA4D2() { ModuleType = ModuleTypeInfo.A4D2; } }
    public class CtrlModuleA2D4 : CtrlModule { public CtrlModuleA2D4() { ModuleType = ModuleTypeInfo.A2D4; } }
    public class CtrlModuleDC : CtrlModule { public CtrlModuleDC() { ModuleType = ModuleTypeInfo.DC; } }
    public class CtrlModuleELD : CtrlModule { public CtrlModuleELD() { ModuleType = ModuleTypeInfo.ELD; } }

    /// <summary>
    /// Control states of every module that has outputs.
    /// </summary>
    public class CtrlModuleData
    {
        public List<CtrlModule> Modules { get; set; } = new List<CtrlModule>();
    }
}
