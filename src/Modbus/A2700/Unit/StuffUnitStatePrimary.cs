/*
 * Holds the primary module part of a subunit's state: connection and operation state,
 * identification, rating current, board revisions and firmware versions. StuffUnitStateWhole.From
 * copies every property into the merged record.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitStatePrimary : IStuff
    {
        /// <summary>
        /// StuffUnitStateWhole.From compares this with the display and secondary records'
        /// SubunitID, and a mismatch makes the merge return null.
        /// </summary>
        public ushort SubunitID { get; set; }



        public ModuleConnectionState ModuleConnectionState { get; set; }

        public ModuleOperationState ModuleOperationState { get; set; }

        public ushort ConnectionSequence1 { get; set; }

        public ushort ConnectionSequence2 { get; set; }

        public ushort ProgrammingState { get; set; }

        public UInt32 SerialNumber { get; set; }

        public ModuleType ModuleType { get; set; }

        public ushort RatingCurrent { get; set; }

        public IOType IOType { get; set; }

        public ushort MainBoardPcbVersion { get; set; }

        public UInt16 MainBoardHWRevisionNumber { get; set; }

        public UInt16 PowerBoardHWRevisionNumber { get; set; }

        public UInt16 DioBoardHWRevisionNumber { get; set; }

        public ushort FirmwareVersion { get; set; }

        public ushort BootloaderVersion { get; set; }

        public UInt16 EepromMapVersion { get; set; }

        public UInt16 PlcLogicVersion { get; set; }
    }
}
