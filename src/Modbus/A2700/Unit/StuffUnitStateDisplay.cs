/*
 * Holds the display part of a subunit's state as plain properties; StuffUnitStateWhole.From copies
 * every one of them into the merged record.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitStateDisplay : IStuff
    {
        /// <summary>
        /// This must match the SubunitID of the primary and secondary records, or
        /// StuffUnitStateWhole.From returns null.
        /// </summary>
        public ushort SubunitID { get; set; }



        public ConnectionState Display_ConnectionState { get; set; }

        public ushort Display_AportConnectionState { get; set; }

        public ushort Display_BportConnectionState { get; set; }

        public ushort Display_ProgrammingState { get; set; }

        public UInt32 Display_SerialNumber { get; set; }

        public ushort Display_PcbVersion { get; set; }

        public UInt16 Display_HWRevisionNumber { get; set; }

        public ushort Display_IOType { get; set; }

        public ushort Display_FirmwareVersion { get; set; }

        public ushort Display_BootloaderVersion { get; set; }

        public ushort Display_EepromMapVersion { get; set; }
    }
}
