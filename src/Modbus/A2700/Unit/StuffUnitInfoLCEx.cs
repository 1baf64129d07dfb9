using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Output a readable string for the MCU module LC state value.
    /// </summary>
    public static class StuffUnitInfoLCEx
    {
        /// <summary>
        /// Output a readable string for the operating state of MCU module LC.
        /// </summary>
        /// <param name="it">MCU module LC operating state value.</param>
        /// <returns>Readable string representation of LC operational state.</returns>
        public static string ToDisplayString(this OperationStateLC it)
        {
            // IDConflict exists for LC but not for INV, so the two state helpers cannot be merged.
            switch (it)
            {
                case OperationStateLC.Disconnected: return "Disconnected";
                case OperationStateLC.IDConflict: return "ID Conflict";
                case OperationStateLC.Bootloader: return "Bootloader";
                case OperationStateLC.Booting: return "Booting";
                case OperationStateLC.Operating: return "Operating";
                default: return String.Format("Invalid (0x{0:X})", it);
            }
        }

        /// <summary>
        /// Output a readable string for the module matching state of the LC module.
        /// </summary>
        /// <param name="it">MCU module LC module matching state.</param>
        /// <returns>Readable string representation of LC matching state.</returns>
        public static string ToDisplayString(this MatchingStateLC it)
        {
            // The matching state shows which P variant, if any, this LC is paired with.
            switch (it)
            {
                case MatchingStateLC.NotMatched: return "Not Matched";
                case MatchingStateLC.MatchedA2750P: return "A2750P Matched";
                case MatchingStateLC.MatchedA2750PC: return "A2750PC Matched";
                // An unlisted matching value is shown in hex so that raw device data stays
                // visible.
                default: return String.Format("Invalid (0x{0:X})", it);
            }
        }

        /// <summary>
        /// Output a readable string for MCU Module LC types.
        /// </summary>
        /// <param name="it">MCU Module LC type value.</param>
        /// <returns>Readable string representation of LC module type.</returns>
        public static string ToDisplayString(this ModuleTypeLC it)
        {
            // A2750LCNew has its own label here, so LC and LC New can be told apart.
            switch (it)
            {
                case ModuleTypeLC.A2750LC: return "LC";
                case ModuleTypeLC.A2750LCI: return "LCI";
                case ModuleTypeLC.A2750LCNew: return "LC New";
                // An unknown type is quoted by its enum text in the same way as the other type
                // helpers.
                default: return String.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Output a readable string for MCU Module LC types.
        /// </summary>
        /// <param name="it">MCU Module LC type value.</param>
        /// <returns>Readable string representation of alternate LC module type.</returns>
        public static string ToDisplayStringAlter(this ModuleTypeLC it)
        {
            // This alternate form merges A2750LCNew into "LC", for places where the new variant
            // should look the same as the original.
            switch (it)
            {
                case ModuleTypeLC.A2750LC:
                case ModuleTypeLC.A2750LCNew:
                    return "LC";
                case ModuleTypeLC.A2750LCI: return "LCI";
                // Unlisted values are treated the same way as in ToDisplayString.
                default: return String.Format("'{0}'", it);
            }
        }
    }

    /// <summary>
    /// Module status information for A2750LC, A2750LCI.
    /// Monitors the communciation status of the MCU module LC.
    /// </summary>
    public class StuffUnitInfoLC : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// MCU Module LC operational state.
        /// </summary>
        public OperationStateLC OperationState { get; set; }

        /// <summary>
        /// MCU Module LC module pairing state.
        /// </summary>
        public MatchingStateLC MatchingState { get; set; }

        /// <summary>
        /// MCU Module LC serial number.
        /// </summary>
        public String SerialNumber { get; set; }

        /// <summary>
        /// MCU Module LC’s power module operation status flag.
        /// </summary>
        public PowerModuleStateLC PowerModuleStateFlag { get; set; }

        /// <summary>
        /// MCU Module LC’s power module operating voltage.
        /// </summary>
        public UInt16 PowerModuleStateVoltage { get; set; }

        /// <summary>
        /// MCU Module LC lock status.
        /// </summary>
        public LCLockState LockState { get; set; }

        /// <summary>
        /// MCU Module LC Firmware version.
        /// </summary>
        public UInt16 FirmwareVersion { get; set; }

        /// <summary>
        /// MCU Module LC Bootloader version.
        /// </summary>
        public UInt16 BootloaderVersion { get; set; }

        /// <summary>
        /// MCU Module LC EEPROM map version.
        /// </summary>
        public UInt16 EepromMapVersion { get; set; }

        /// <summary>
        /// MCU Module LC hardware revision number.
        /// </summary>
        public UInt16 MainBoardHwRevisionNumber { get; set; }

        /// <summary>
        /// MCU Module LC Board version.
        /// </summary>
        public UInt16 MainBoardPcbVersion { get; set; }

        /// <summary>
        /// MCU Module LC type.
        /// </summary>
        public ModuleTypeLC ModuleType { get; set; }
    }
}
