/*
 * Holds one module's identity and its AC and DC energy counters. Properties marked XmlIgnore are
 * left out of XML serialization, so only ModuleID, ModuleType and the counters are stored.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
    public class StuffUnitCmEnergySetup : IStuff, IAddress
    {
        /// <summary>
        /// This attribute applies to IPAddress across the blank line.
        /// </summary>
        [XmlIgnore]

        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }

        /// <summary>
        /// Browsable(false) also hides the voltage from property grids.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public VoltageType ModuleVoltage { get; set; }

        [XmlIgnore] public string Model { get; set; }

        [XmlIgnore] public ModuleFeederType FeederType { get; set; }
        // Measured Data
        public long AcEnergyPRec { get; set; }
        public long AcEnergyPDel { get; set; }
        public long AcEnergyQ1 { get; set; }
        public long AcEnergyQ2 { get; set; }
        public long AcEnergyQ3 { get; set; }
        public long AcEnergyQ4 { get; set; }
        public long AcEnergyS { get; set; }

        public long DcEnergyRec { get; set; }
        public long DcEnergyDel { get; set; }
        public long DcEnergyRealRec { get; set; }
        public long DcEnergyRealDel { get; set; }
    }
}
