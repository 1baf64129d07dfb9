using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Output a readable string for the MCU module D state value.
    /// </summary>
    public static class StuffUnitInfoDEx
    {
        /// <summary>
        /// Output a readable string for the MCU module D type in the setup device.
        /// </summary>
        /// <param name="it">MCU module D type in the setup device.</param>
        /// <returns>Readable string representation of module type.</returns>
        public static string ToDisplayString(this ModuleTypeD it)
        {
            // Each type maps to its short suffix with the A2750 prefix dropped.
            switch (it)
            {
                case ModuleTypeD.A2750D: return "D";
                case ModuleTypeD.A2750DC: return "DC";
                case ModuleTypeD.A2750DCH: return "DCH";
                case ModuleTypeD.A2750DCI: return "DCI";
                case ModuleTypeD.A2750DC_AO: return "DC-AO";
                case ModuleTypeD.A2750DC_485: return "DC-RS485";
                // Unknown values are printed through the enum's default text inside single quotes,
                // not in hex as the state helpers do.
                default: return String.Format("'{0}'", it);
            }
        }

        /// <summary>
        /// Output a readable string that representing the DCH module type in the setup device.
        /// </summary>
        /// <param name="it">DCH module type in the setup device.</param>
        /// <returns>Readable string representation of DCH module type.</returns>
        public static string ToDisplayString(this ModuleTypeDCH it)
        {
            // Unlike ModuleTypeD, DCH has an explicit INVALID member, which gets its own label
            // here.
            switch (it)
            {
                case ModuleTypeDCH.A2750DCH_INVALID: return "DCH-INVALID";
                case ModuleTypeDCH.A2750DCH_N: return "DCH-N";
                case ModuleTypeDCH.A2750DCH_A: return "DCH-A";
                case ModuleTypeDCH.A2750DCH_L: return "DCH-L";
                case ModuleTypeDCH.A2750DCH_H: return "DCH-H";
                case ModuleTypeDCH.A2750DCH_HA: return "DCH-HA";
                case ModuleTypeDCH.A2750DCH_HL: return "DCH-HL";
                // An unlisted DCH value falls back to the enum's own ToString, with no quotes
                // added.
                default: return it.ToString();
            }
        }
    }

    /// <summary>
    ///   Module state information for A2750D[CH][AO][485][I].
    /// Monitors the state of communication with the MCU module D.
    /// </summary>
    public class StuffUnitInfoD : IStuff
    {
        /// <summary>
        /// Specified Module ID.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// MCU Module D status.
        /// </summary>
        public OperationStatePD OperationStateD { get; set; }

        /// <summary>
        /// MCU Module D Product code.
        /// </summary>
        public UInt16 ProductCodeD { get; set; }

        /// <summary>
        /// MCU Module D serial number.
        /// </summary>
        public String SerialNumberD { get; set; }

        /// <summary>
        /// MCU Module D Module type.
        /// </summary>
        public ModuleTypeD ModuleTypeD { get; set; }

        /// <summary>
        /// MCU Module D Firmware version.
        /// </summary>
        public UInt16 FirmwareVersionD { get; set; }

        /// <summary>
        /// MCU Module D Bootloader version.
        /// </summary>
        public UInt16 BootloaderVersionD { get; set; }

        /// <summary>
        /// MCU Module D EEPROM map version.
        /// </summary>
        public UInt16 EepromMapVersionD { get; set; }

        /// <summary>
        /// MCU Module D Hardware revision number.
        /// </summary>
        public UInt16 HwRevisionNumberD { get; set; }

        /// <summary>
        /// MCU Module D Board version.
        /// </summary>
        public UInt16 PcbVersionD { get; set; }

        /// <summary>
        /// DCH Module type.
        /// </summary>
        public ModuleTypeDCH ModuleTypeDCH { get; set; }
    }
}
