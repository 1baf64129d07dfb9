using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Output a readable string for the MCU module P state value.
    /// </summary>
    public static class StuffUnitInfoPEx
    {
        /// <summary>
        /// Output a readable string for the operating state of MCU module P.
        /// </summary>
        /// <param name="it">MCU module P operating state value.</param>
        /// <returns>Readable string representation of P operational state.</returns>
        public static string ToDisplayString(this OperationStateP it)
        {
            // Operating states include IDConflict, the same as LC, and anything unlisted is shown
            // in hex.
            switch (it)
            {
                case OperationStateP.Disconnected: return "Disconnected";
                case OperationStateP.IDConflict: return "ID Conflict";
                case OperationStateP.Bootloader: return "Bootloader";
                case OperationStateP.Booting: return "Booting";
                case OperationStateP.Operating: return "Operating";
                default: return String.Format("Invalid (0x{0:X})", it);
            }
        }

        /// <summary>
        /// Output a readable string for the matching state of MCU module P on LC.
        /// </summary>
        /// <param name="it">MCU module P matching state to LC.</param>
        /// <returns>Readable string representation of P matching state on LC.</returns>
        public static string ToDisplayString(this MatchingStateP it)
        {
            // Only two matching values are valid, and every other value drops through to the hex
            // return.
            switch (it)
            {
                case MatchingStateP.NotMatched: return "Not Matched";
                case MatchingStateP.Matched: return "Matched";
            }
            return String.Format("Invalid (0x{0:X})", it);
        }

        /// <summary>
        /// Output readable string for MCU Module P type in device.
        /// </summary>
        /// <param name="it">MCU Module P type in device.</param>
        /// <returns>Readable string representation of P module type.</returns>
        public static string ToDisplayString(this ModuleTypeP it)
        {
            // A2750PC_ACB gets its own label, separate from plain PC.
            switch (it)
            {
                case ModuleTypeP.A2750P: return "P";
                case ModuleTypeP.A2750PC: return "PC";
                case ModuleTypeP.A2750PH: return "PH";
                case ModuleTypeP.A2750PC_ACB: return "PC-ACB";
                default: return String.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Output readable string for MCU Module P type in device.
        /// </summary>
        /// <param name="it">MCU Module P type in device.</param>
        /// <returns>Readable string representation of short-form P module type.</returns>
        public static string ToShortString(this ModuleTypeP it)
        {
            // The short form returns "PC" for A2750PC and also for every unlisted value, so an
            // unknown type cannot be told apart from PC here.
            switch (it)
            {
                case ModuleTypeP.A2750P: return "P";
                case ModuleTypeP.A2750PH: return "PH";
                case ModuleTypeP.A2750PC_ACB: return "PC-ACB";
                // Callers that need to tell an unknown type from PC should use ToDisplayString
                // instead.
                default: return "PC";
            }
        }
    }

    /// <summary>
    /// Module status information for A2750P,PC,PH.
    /// Monitors the state of the MCU module P and its LC matching confirmation state.
    /// </summary>
    public class StuffUnitInfoP : IStuff
    {
        /// <summary>
        /// Specified Motor instance ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// MCU Module P operation status.
        /// </summary>
        public OperationStateP OperationStateP { get; set; }

        /// <summary>
        /// MCU Module P LC match confirmation flag.
        /// </summary>
        public MatchingStateP LCMatchingStateP { get; set; }

        /// <summary>
        /// MCU Module P refers to LC match acknowledgement.
        /// </summary>
        public EnableState LCCheckFunc { get; set; }

        /// <summary>
        /// MCU Module P Product code.
        /// </summary>
        public UInt16 ProductCodeP { get; set; }

        /// <summary>
        /// MCU Module P Serial number.
        /// </summary>
        public UInt32 SerialNumberP { get; set; }

        /// <summary>
        /// MCU Module P Module type.
        /// </summary>
        public ModuleTypeP ModuleTypeP { get; set; }

        /// <summary>
        /// MCU Module P Rated current.
        /// </summary>
        public UInt16 RatingCurrentP { get; set; }

        /// <summary>
        /// MCU Module P Motor FLC.
        /// </summary>
        public UInt16 MotorFlcP { get; set; }

        /// <summary>
        /// MCU Module P Firmware version.
        /// </summary>
        public UInt16 FirmwareVersionP { get; set; }

        /// <summary>
        /// MCU Module P Bootloader version.
        /// </summary>
        public UInt16 BootloaderVersionP { get; set; }

        /// <summary>
        /// MCU Module P EEPROM map version.
        /// </summary>
        public UInt16 EepromMapVersionP { get; set; }

        /// <summary>
        /// MCU Module P PLC Logic version.
        /// </summary>
        public UInt16 PlcLogicVersionP { get; set; }

        /// <summary>
        /// MCU Module P Hardware version.
        /// </summary>
        public UInt16 MainBoardHwRevisionNumberP { get; set; }

        /// <summary>
        /// MCU Module P Board version.
        /// </summary>
        public UInt16 MainBoardPcbVersionP { get; set; }
    }
}
