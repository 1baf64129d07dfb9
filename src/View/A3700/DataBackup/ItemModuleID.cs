/*
 * Holds a module's position, ID and type, written as the XML attributes Position, ID and Type, and
 * built by copying from a StuffModuleInfo.
 */
namespace LanvoNix.View.A3700.DataBackup
{
    using System.Xml.Serialization;
    using Modbus.A3700;
    using Modbus.A3700.Measured;

    public class ItemModuleID
    {
        [XmlAttribute("Position")]
        public ModulePosition Position { get; set; }

        [XmlAttribute("ID")]
        public ushort ModuleID { get; set; }

        [XmlAttribute("Type")]
        public ModuleTypeInfo ModuleType { get; set; }

        /// <summary>
        /// Position is left out of the text.
        /// </summary>
        public override string ToString() => $"{ModuleID}, {ModuleType}";

        public static ItemModuleID From(StuffModuleInfo r)
        {
            // A null input yields null instead of throwing.
            if (r == null)
                return null;

            var t = new ItemModuleID();
            t.Position = r.Position;
            t.ModuleID = r.ModuleID;
            t.ModuleType = r.ModuleType;
            return t;
        }
    }
}
