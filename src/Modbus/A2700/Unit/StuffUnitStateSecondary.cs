/*
 * Holds the secondary module part of a subunit's state, with Secondary_-prefixed names that match
 * the fields of StuffUnitStateWhole, which copies each of them.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitStateSecondary : IStuff
    {
        /// <summary>
        /// This must equal the primary and display records' SubunitID for the three records to be
        /// merged.
        /// </summary>
        public ushort SubunitID { get; set; }



        /// <summary>
        /// Only Connected makes StuffUnitStateWhole.HasSecondaryInfo true; the other Secondary_
        /// values are copied whatever this holds.
        /// </summary>
        public ConnectionState Secondary_ConnectionState { get; set; }

        public ushort Secondary_ProgrammingState { get; set; }

        public UInt32 Secondary_SerialNumber { get; set; }

        public ModuleType Secondary_ModuleType { get; set; }

        public ushort Secondary_RatingCurrent { get; set; }

        public IOType Secondary_IOType { get; set; }

        public ushort Secondary_MainBoardPcbVersion { get; set; }

        public UInt16 Secondary_MainBoardHWRevisionNumber { get; set; }

        public UInt16 Secondary_PowerBoardHWRevisionNumber { get; set; }

        public UInt16 Secondary_DioBoardHWRevisionNumber { get; set; }

        public ushort Secondary_FirmwareVersion { get; set; }

        public ushort Secondary_BootloaderVersion { get; set; }

        public UInt16 Secondary_EepromMapVersion { get; set; }

        public UInt16 Secondary_PlcLogicVersion { get; set; }
    }
}
