/*
 * Merges the primary, display and secondary state records of one subunit into a single flat
 * record. From takes the three parts and refuses them unless all are present and share one
 * SubunitID. It then copies each property across under the same name, so this class repeats every
 * property of the three source classes. The HasDisplayInfo and HasSecondaryInfo flags are derived
 * from the two connection states and tell whether the matching group of values came from a
 * connected part.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitStateWhole : IStuff
    {
        /// <summary>
        /// This comes from the primary record; From only builds the record when all three inputs
        /// carry this same value.
        /// </summary>
        public ushort SubunitID { get; set; }



        /// <summary>
        /// The properties from here down to PlcLogicVersion mirror StuffUnitStatePrimary one to
        /// one.
        /// </summary>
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



        /// <summary>
        /// These mirror StuffUnitStateDisplay. They are filled even when the display is not
        /// connected, so check HasDisplayInfo before relying on them.
        /// </summary>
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

        public UInt16 Display_EepromMapVersion { get; set; }



        /// <summary>
        /// These mirror StuffUnitStateSecondary; HasSecondaryInfo tells whether these values came
        /// from a connected secondary part.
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

        /// <summary>
        /// This is true only when Display_ConnectionState equals ConnectionState.Connected. The
        /// empty setter discards assignments, so the flag cannot drift from the state it is read
        /// from.
        /// </summary>
        public bool HasDisplayInfo { get { return Display_ConnectionState == ConnectionState.Connected; } set { } }

        /// <summary>
        /// This applies the same rule as HasDisplayInfo to Secondary_ConnectionState; writes are
        /// ignored.
        /// </summary>
        public bool HasSecondaryInfo { get { return Secondary_ConnectionState == ConnectionState.Connected; } set { } }

        #region < static >
        /// <summary>
        /// Returns null, not an exception, when any input is null or the SubunitIDs disagree, so
        /// every caller must check the result. For example, IDs 5, 5 and 7 pass the first
        /// comparison and fail the second, giving null.
        /// </summary>
        public static StuffUnitStateWhole From(StuffUnitStatePrimary r1, StuffUnitStateDisplay r2, StuffUnitStateSecondary r3)
        {
            if (r1 == null) return null;
            if (r2 == null) return null;
            if (r3 == null) return null;
            // Comparing r1 with r2 and then r2 with r3 is enough, because equality is transitive
            // and all three must then share one ID.
            if (r1.SubunitID != r2.SubunitID) return null;
            if (r2.SubunitID != r3.SubunitID) return null;

            // Values are copied field by field. A property added to any source class needs a
            // matching line here; otherwise it keeps its default value in the merged record.
            return new StuffUnitStateWhole()
            {
                SubunitID = r1.SubunitID,
                ModuleConnectionState = r1.ModuleConnectionState,
                ModuleOperationState = r1.ModuleOperationState,
                ConnectionSequence1 = r1.ConnectionSequence1,
                ConnectionSequence2 = r1.ConnectionSequence2,
                ProgrammingState = r1.ProgrammingState,
                SerialNumber = r1.SerialNumber,
                ModuleType = r1.ModuleType,
                RatingCurrent = r1.RatingCurrent,
                IOType = r1.IOType,
                MainBoardPcbVersion = r1.MainBoardPcbVersion,
                MainBoardHWRevisionNumber = r1.MainBoardHWRevisionNumber,
                PowerBoardHWRevisionNumber = r1.PowerBoardHWRevisionNumber,
                DioBoardHWRevisionNumber = r1.DioBoardHWRevisionNumber,
                FirmwareVersion = r1.FirmwareVersion,
                BootloaderVersion = r1.BootloaderVersion,
                EepromMapVersion = r1.EepromMapVersion,
                PlcLogicVersion = r1.PlcLogicVersion,
                Display_ConnectionState = r2.Display_ConnectionState,
                Display_AportConnectionState = r2.Display_AportConnectionState,
                Display_BportConnectionState = r2.Display_BportConnectionState,
                Display_ProgrammingState = r2.Display_ProgrammingState,
                Display_SerialNumber = r2.Display_SerialNumber,
                Display_PcbVersion = r2.Display_PcbVersion,
                Display_HWRevisionNumber = r2.Display_HWRevisionNumber,
                Display_IOType = r2.Display_IOType,
                Display_FirmwareVersion = r2.Display_FirmwareVersion,
                Display_BootloaderVersion = r2.Display_BootloaderVersion,
                Display_EepromMapVersion = r2.Display_EepromMapVersion,
                Secondary_ConnectionState = r3.Secondary_ConnectionState,
                Secondary_ProgrammingState = r3.Secondary_ProgrammingState,
                Secondary_SerialNumber = r3.Secondary_SerialNumber,
                Secondary_ModuleType = r3.Secondary_ModuleType,
                Secondary_RatingCurrent = r3.Secondary_RatingCurrent,
                Secondary_IOType = r3.Secondary_IOType,
                Secondary_MainBoardPcbVersion = r3.Secondary_MainBoardPcbVersion,
                Secondary_MainBoardHWRevisionNumber = r3.Secondary_MainBoardHWRevisionNumber,
                Secondary_PowerBoardHWRevisionNumber = r3.Secondary_PowerBoardHWRevisionNumber,
                Secondary_DioBoardHWRevisionNumber = r3.Secondary_DioBoardHWRevisionNumber,
                Secondary_FirmwareVersion = r3.Secondary_FirmwareVersion,
                Secondary_BootloaderVersion = r3.Secondary_BootloaderVersion,
                Secondary_EepromMapVersion = r3.Secondary_EepromMapVersion,
                Secondary_PlcLogicVersion = r3.Secondary_PlcLogicVersion
            };
        }
        #endregion
    }
}
