/*
 * Carries one descriptive record for a module or one of its feeders, with name, location and
 * description kept as raw byte arrays. The merged typical-system setup builds these records and
 * reads them back.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /************************************************************/
    /*** Typical system setup stuff & business                ***/
    /************************************************************/
    public class StuffUnitTypicalSystemSetup : IStuff, Common.IAddress
    {
        #region non-Editable props

        [XmlIgnore, Browsable(false)]
        public string IPAddress { get; set; }

        public ushort ModuleID { get; set; }
        public ModuleType ModuleType { get; set; }
        public string Model { get; set; }

        public byte[] Name { get; set; }
        public byte[] Location { get; set; }
        public byte[] Description { get; set; }

        /// <summary>
        /// Defaults to None, which the merged setup uses for its single-record layout.
        /// </summary>
        public ModuleFeederType FeederType { get; set; } = ModuleFeederType.None;
        #endregion // non-Editable props

        /// <summary>
        /// The parameterless constructor lets XmlSerializer create instances.
        /// </summary>
        public StuffUnitTypicalSystemSetup() { }

        public StuffUnitTypicalSystemSetup(ushort id, ModuleType type, string model, ModuleFeederType feeder)
        {
            ModuleID = id;
            ModuleType = type;
            Model = model;
            FeederType = feeder;
        }
    }
}
