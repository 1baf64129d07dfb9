/*
 * Holds the module count and ring state for each of two ports, with display text for the
 * ring-state enum.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /************************************************************/
    /*** Ring stuff & business                                ***/
    /************************************************************/
    public static class StuffUnitRingEx
    {
        public static string ToDisplayString(this ModuleRingState it)
        {
            switch (it)
            {
                case ModuleRingState.NoDevice: return "No Device";
                case ModuleRingState.Ring: return "Ring";
                case ModuleRingState.NoRing: return "No Ring";
                case ModuleRingState.CrossRing: return "Cross Ring";
                // Unknown states show the underlying value in hexadecimal, so a raw device code
                // stays visible.
                default: return $"Invalid (0x{it:X})";
            }
        }
    }


    public sealed class StuffUnitRing
    {
        [DisplayName("Port1 Module Count")]
        public ushort Port1Count { get; set; }

        [DisplayName("Port2 Module Count")]
        public ushort Port2Count { get; set; }

        [DisplayName("Port1 Ring State")]
        public ModuleRingState Port1Ring { get; set; }

        [DisplayName("Port2 Ring State")]
        public ModuleRingState Port2Ring { get; set; }


        #region Non Editable

        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress { get; set; }

        /// <summary>
        /// Hidden from property grids and, like IPAddress, left out of XML, so it is not restored
        /// when a copy is loaded.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public int InnerIndex { get; set; }


        #endregion // Non Editable
    }
}
