/*
 * Shared base data for module information records, plus display helpers for the group, port and
 * firmware enums. StuffUnitInfo stores a packed GroupPositionID and exposes group, port and
 * position as read-only views decoded from its bits. Subclasses supply Model and ModelShort. A
 * static table gives default physical sizes for DCM current ratings.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2500.Module
{
    /************************************************************/
    /*** Module Information stuff & business                  ***/
    /************************************************************/
    public static class StuffUnitInfoEx
    {
        public static string ToDisplayString(this ModuleGroupType it)
        {
            switch (it)
            {
                case ModuleGroupType.Group1: return "1";
                case ModuleGroupType.Group2: return "2";
                // Any value other than Group1 or Group2 shows as a dash.
                default: return "―";
            }
        }


        public static string ToDisplayString(this ModulePortType it)
        {
            switch (it)
            {
                case ModulePortType.PortA: return "A";
                case ModulePortType.PortB: return "B";
                case ModulePortType.Invalid:
                default: return "―";
            }
        }


        /// <summary>
        /// Returns null for every firmware other than CM and CM_22F, so callers must handle a
        /// missing MCU name.
        /// </summary>
        public static string GetMcuForModuleCM(this ModuleFirmware firmwareType)
        {
            switch (firmwareType)
            {
                case ModuleFirmware.CM: return "K10D";
                case ModuleFirmware.CM_22F: return "K22F";
                default:
                    return null;
            }
        }
    }


    public abstract class StuffUnitInfo : IStuff
    {
        #region non-Editable props

        [DisplayName("Model")]
        public abstract string Model { get; }

        [Browsable(false)]
        public abstract string ModelShort { get; }

        #endregion // non-Editable props

        [DisplayName("ID")]
        public ushort ModuleID { get; set; }

        [DisplayName("Operation State")]
        public ModuleOperState OperState { get; set; }


        #region 숨김 속성!
        /// <summary>
        /// Only this packed value is stored; Group, Port and Position have no setters and change
        /// only through it. Example: 0x01C5 decodes to group bit 1, port bits 3 and position 5.
        /// </summary>
        [Browsable(false)]
        public ushort GroupPositionID { get; set; }

        // Bit8: group
        [DisplayName("Group Type")]
        public ModuleGroupType Group
        {
            get { return (ModuleGroupType)((GroupPositionID >> 8) & 0x01); }
        }

        // Bits7~6: Port
        [DisplayName("Port Type")]
        public ModulePortType Port
        {
            get { return (ModulePortType)((GroupPositionID >> 6) & 0x03); }
        }

        // Bits5~0: ID
        [DisplayName("Pos ID")]
        public ushort Position
        {
            get { return (ushort)(GroupPositionID & 0x3F); }
        }
        #endregion // 숨김 속성!


        [DisplayName("Module Type")]
        public ModuleType ModuleType { get; set; }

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

        [DisplayName("Firmware Type")]
        public ModuleFirmware FirmwareType { get; set; }
        
        #region Non Editable

        [DisplayName("IP Address")]
        [XmlIgnore]
        public string IPAddress { get; set; }

        /// <summary>
        /// The hierarchy key is just the module id as text, for example "7", and it is not
        /// serialized.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public string Hierarchy { get => $"{ModuleID}"; }
        #endregion // Non Editable


        #region For DCM
        /// <summary>
        /// Maps a rated current to a default size. isType2 changes the result only for 400 (140
        /// becomes 145) and 630 (145 becomes 210), and any unlisted rating returns 0.
        /// </summary>
        public static ushort GetDefaultPhysicalSize(ushort ratingCurr, bool isType2 = false)
        {
            switch (ratingCurr)
            {
                case 400: if (isType2) return 145; return 140;
                case 630: if (isType2) return 210; return 145;
                case 60: return 75;
                case 100: return 75;
                case 125: return 90;
                case 250: return 105;
                case 800: return 210;
                default: return 0;
            }
        }
        #endregion // For DCM
    }
}
