/*
 * Plain holder for one module's MVM measurement setup. `IPAddress` is left out of XML
 * serialization, and the last two properties map to the setup block's first two registers.
 */
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitMvmMeasSetup : IStuff, IAddress
    {
        [XmlIgnore] public string IPAddress { get; set; }
        public ushort ModuleID { get; set; }
        public string Model { get; set; }

        public ushort MinMeasuredVoltage { get; set; }
        public ushort NumberOfValidChannel { get; set; }
    }
}
