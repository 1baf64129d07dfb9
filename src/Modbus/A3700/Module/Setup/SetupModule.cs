using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    /// <summary>
    /// Setup of one plug-in module: its slot number, its type and the main unit's application
    /// version read with it (register 15). The backup file holds a list of these, so every module
    /// type is named for the XML serializer.
    /// </summary>
    [XmlInclude(typeof(SetupDIO)), XmlInclude(typeof(SetupDI)), XmlInclude(typeof(SetupDO))]
    [XmlInclude(typeof(SetupAI)), XmlInclude(typeof(SetupAO)), XmlInclude(typeof(SetupA4D2))]
    [XmlInclude(typeof(SetupA2D4)), XmlInclude(typeof(SetupDC)), XmlInclude(typeof(SetupRTD))]
    [XmlInclude(typeof(SetupELD))]
    public abstract class SetupModule
    {
        [DisplayName("Module ID")]
        public ushort ModuleID { get; set; }
        [DisplayName("Module Type")]
        public ModuleTypeInfo ModuleType { get; set; }
        [Browsable(false)]
        public ushort MainApplication { get; set; }
    }

    /// <summary>
    /// Setups of every module found on the device.
    /// </summary>
    public class SetupModuleData
    {
        public List<SetupModule> Modules { get; set; } = new List<SetupModule>();
    }

    /// <summary>
    /// Digital input/output module: 8 inputs and 2 outputs.
    /// </summary>
    public class SetupDIO : SetupModule
    {
        [DisplayName("DI Channel")]
        public List<ChannelDI> Channels_DI { get; set; } = new List<ChannelDI>();
        [DisplayName("DO Channel")]
        public List<ChannelDO> Channels_DO { get; set; } = new List<ChannelDO>();

        public SetupDIO()
        {
            ModuleType = ModuleTypeInfo.DIO;
        }
    }

    /// <summary>
    /// Digital output module.
    /// </summary>
    public class SetupDO : SetupModule
    {
        [DisplayName("DO Channel")]
        public List<ChannelDO> Channels { get; set; } = new List<ChannelDO>();

        public SetupDO()
        {
            ModuleType = ModuleTypeInfo.DO;
        }
    }

    /// <summary>
    /// RTD module: the sense type shared by its 3 channels, and the channels.
    /// </summary>
    public class SetupRTD : SetupModule
    {
        [DisplayName("Sense")]
        public SenseRTD Sense { get; set; } = new SenseRTD();
        [DisplayName("RTD Channel")]
        public List<ChannelRTD> Channels_RTD { get; set; } = new List<ChannelRTD>();

        public SetupRTD()
        {
            ModuleType = ModuleTypeInfo.RTD;
        }
    }

    /// <summary>
    /// Earth-leakage module: 6 leakage channels and 1 output.
    /// </summary>
    public class SetupELD : SetupModule
    {
        [DisplayName("ELD Channel")]
        public List<ChannelELD> Channels_ELD { get; set; } = new List<ChannelELD>();
        [DisplayName("DO Channel")]
        public List<ChannelDO> Channels_DO { get; set; } = new List<ChannelDO>();

        public SetupELD()
        {
            ModuleType = ModuleTypeInfo.ELD;
        }
    }

    /// <summary>
    /// Labels of the digital output settings, as the output popups show them.
    /// </summary>
    public static class SetupDOEx
    {
        public static string ToDisplayString(this DigitalOutputMode it)
        {
            switch (it)
            {
                case DigitalOutputMode.Latch: return "Latch";
                case DigitalOutputMode.Periodic: return "Periodic";
                case DigitalOutputMode.UncountablePulse: return "Uncountable Pulse";
                case DigitalOutputMode.CountablePulse: return "Countable Pulse";
                case DigitalOutputMode.TimedLatch: return "Timed Latch";
            }
            return $"'{it}'";
        }

        public static string ToDisplayString(this DigitalOutputParam it)
        {
            switch (it)
            {
                case DigitalOutputParam.No: return "No";
                case DigitalOutputParam.Dip: return "Dip";
                case DigitalOutputParam.Swell: return "Swell";
                case DigitalOutputParam.FuseFail: return "Fuse";
                case DigitalOutputParam.PhaseOpen: return "Phase";
                case DigitalOutputParam.LeakageCurrent: return "Leakage";
                case DigitalOutputParam.Blackout: return "Blackout";
                case DigitalOutputParam.Current: return "Current";
                case DigitalOutputParam.DemandCurrent: return "Demand";
                case DigitalOutputParam.Temperature: return "Temperature";
                case DigitalOutputParam.EventLED: return "Event";
            }
            return $"'{it}'";
        }

        public static string ToDisplayString(this CountablePulseParam it)
        {
            switch (it)
            {
                case CountablePulseParam.No: return "No";
                case CountablePulseParam.KWhReceive: return "kWh Received";
                case CountablePulseParam.KWhDelivery: return "kWh Delivered";
                case CountablePulseParam.KVARhReceive: return "kVARh Received";
                case CountablePulseParam.KVARhDelivery: return "kVARh Delivered";
            }
            return $"'{it}'";
        }
    }

    /// <summary>
    /// Labels of the RMS calculation of an earth-leakage channel.
    /// </summary>
    public static class SetupELDEx
    {
        public static string ToDisplayString(this RmsType it)
        {
            switch (it)
            {
                case RmsType.HalfCycle: return "Half-Cycle";
                case RmsType.OneCycle: return "One-Cycle";
                case RmsType.Fundamental: return "Fundamental";
            }
            return $"'{it}'";
        }
    }
}
