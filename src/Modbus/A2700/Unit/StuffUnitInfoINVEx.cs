using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Output a readable string for the MCU module types and operational conditions.
    /// </summary>
    public static class StuffUnitInfoINVEx
    {
        /// <summary>
        /// Output a readable string for the MCU module INV or VOL operational state.
        /// </summary>
        /// <param name="it">MCU module INV or VOL operational state value.</param>
        /// <returns>Readable string representation of INV/VOL operational state.</returns>
        public static string ToDisplayString(this OperationStateINV it)
        {
            // The state names are printed as they stand, and anything else is shown in hex
            // labelled Invalid.
            switch (it)
            {
                case OperationStateINV.Disconnected: return "Disconnected";
                case OperationStateINV.Bootloader: return "Bootloader";
                case OperationStateINV.Booting: return "Booting";
                case OperationStateINV.Operating: return "Operating";
                default: return String.Format("Invalid (0x{0:X})", it);
            }
        }

        /// <summary>
        /// Output a readable string for VOL/INV module types of MCU module INV or VOL in the device.
        /// </summary>
        /// <param name="it">INV/VOL module types of MCU modules INV or VOL in the setup device.</param>
        /// <returns>Readable string representation of INV/VOL module types.</returns>
        public static string ToDisplayString(this ModuleTypeINV it)
        {
            // Known types return from inside the switch, and every other value falls through to
            // the return after it.
            switch (it)
            {
                case ModuleTypeINV.A2750VOL: return "VOL";
                case ModuleTypeINV.A2750INV: return "INV";
            }
            // The hex value is wrapped in "Invalid (...)", which is meant for full display.
            return String.Format("Invalid (0x{0:X})", it);
        }

        /// <summary>
        /// Output a readable string for VOL/INV module types of MCU module INV or VOL in the device.
        /// </summary>
        /// <param name="it">INV/VOL module types of MCU modules INV or VOL in the setup device.</param>
        /// <returns>Readable string representation of INV/VOL module types.</returns>
        public static string ToShortString(this ModuleTypeINV it)
        {
            // This is the short form: it has the same mapping as ToDisplayString, but an unknown
            // value is shown as bare hex with no "Invalid" label.
            switch (it)
            {
                case ModuleTypeINV.A2750VOL: return "VOL";
                case ModuleTypeINV.A2750INV: return "INV";
            }
            return String.Format("0x{0:X}", it);
        }
    }

    /// <summary>
    /// Module status information for A2750VOL, A2750INV.
    /// Monitors the communciation state of MCU module INV.
    /// </summary>
    public class StuffUnitInfoINV : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// MCU Module INV operating state.
        /// </summary>
        public OperationStateINV OperationState { get; set; }

        /// <summary>
        /// MCU Module INV serial number.
        /// </summary>
        public String SerialNumber { get; set; }

        /// <summary>
        /// MCU Module INV module type.
        /// </summary>
        public ModuleTypeINV ModuleType { get; set; }
    
        /// <summary>
        /// MCU Module INV Firmware version.
        /// </summary>
        public UInt16 FirmwareVersion { get; set; }

        /// <summary>
        /// MCU Module INV Bootloader version.
        /// </summary>
        public UInt16 BootloaderVersion { get; set; }

        /// <summary>
        /// MCU Module INV EEPROM map version.
        /// </summary>
        public UInt16 EepromMapVersion { get; set; }

        /// <summary>
        /// MCU Module INV hardware revision number.
        /// </summary>
        public UInt16 MainBoardHwRevisionNumber { get; set; }

        /// <summary>
        /// MCU Module INV Board version.
        /// </summary>
        public UInt16 MainBoardPcbVersion { get; set; }
    }
}
