using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Module
{
    #region Module Info
    public class StuffModuleInfo : IStuff
    {

        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Connection State")]
        public ConnectionState ConnState { get; set; }

        [DisplayName("Operation State")]
        public OperationState OperState { get; set; }

        [DisplayName("Module Type")]
        public ModuleType ModuleType { get; set; }

        [DisplayName("Serial Number")]
        public string SerialNumber { get; set; }



        [DisplayName("Application Version")]
        public ushort ApplicationVersion { get; set; }

        [DisplayName("Hardware Revision")]
        public ushort HardwareRevision { get; set; }

        [DisplayName("Bootloader Version")]
        public ushort BootloaderVersion { get; set; }

        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress { get; set; }
    }
    #endregion

    #region Temp
    public class StuffTempSetup
    {

        [DisplayName("LED Period")]
        public ushort LedPeriod { get; set; }

        [DisplayName("LED On Time")]
        public ushort LedOnTime { get; set; }
    }
    #endregion

    #region Stuff TSEN Info
    public class ItemTsenInfo
    {
        [DisplayName("Operation State")]
        public OperationType OperationState { get; set; }

        [DisplayName("TSEN ID")]
        public ushort TsenID { get; set; }

        [DisplayName("Serial Number")]
        public string SerialNumber { get; set; }

        [DisplayName("Application Version")]
        public ushort ApplicationVersion { get; set; }

        [DisplayName("Bootloader Version")]
        public ushort BootloaderVersion { get; set; }

        [DisplayName("Hardware Revision")]
        public ushort HardwareRevision { get; set; }

        [DisplayName("PCB Version")]
        public ushort PcbVersion { get; set; }

        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress { get; set; }

        [DisplayName("TEMP ID")]
        public ushort TempID { get; set; }

        [DisplayName("Hardware Type")]
        public TsenType HardwareType { get; set; }
    }

    public class StuffTsenInfo
    {
        public List<ItemTsenInfo> TsenInfo { get; set; } = new List<ItemTsenInfo>();
    }
    #endregion
}
