using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Module status information for MCU module information for PXA.
    /// Monitors the state of the MCU module P and MCU module D in PXA.
    /// </summary>
    public class StuffUnitInfoPDP2 : IStuff
    {
        /// <summary>
        /// Specified Motor instance ID. "1" only.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// MCU Module P Operation status.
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
        /// MCU Module P Serial number.
        /// </summary>
        public String SerialNumberP { get; set; }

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

        /// <summary>
        /// Module Communication Configuration for PXU.
        /// </summary>
        public McuTypeP McuTypeP { get; set; }

        /// <summary>
        /// MCU Module D Operation status.
        /// </summary>
        public OperationStatePD OperationStateD { get; set; }

        /// <summary>
        /// MCU Module D Serial number.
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
        /// MCU Module D Hardware version.
        /// </summary>
        public UInt16 HwRevisionNumberD { get; set; }

        /// <summary>
        /// MCU Module D Board version.
        /// </summary>
        public UInt16 PcbVersionD { get; set; }

        /// <summary>
        /// MCU Module DCH Module type.
        /// </summary>
        public ModuleTypeDCH ModuleTypeDCH { get; set; }

        /// <summary>
        /// MCU Module P2 Operation status.
        /// </summary>
        public OperationStateP2 OperationStateP2 { get; set; }

        /// <summary>
        /// MCU Module P2 Serial number.
        /// </summary>
        public String SerialNumberP2 { get; set; }

        /// <summary>
        /// MCU Module P2 Module type.
        /// </summary>
        public ModuleTypeP ModuleTypeP2 { get; set; }

        /// <summary>
        /// MCU Module P2 Rated current.
        /// </summary>
        public UInt16 RatingCurrentP2 { get; set; }

        /// <summary>
        /// MCU Module P2 Motor FLC.
        /// </summary>
        public UInt16 MotorFlcP2 { get; set; }

        /// <summary>
        /// MCU Module P2 Firmware version.
        /// </summary>
        public UInt16 FirmwareVersionP2 { get; set; }

        /// <summary>
        /// MCU Module P2 Bootloader version.
        /// </summary>
        public UInt16 BootloaderVersionP2 { get; set; }

        /// <summary>
        /// MCU Module P2 EEPROM map version.
        /// </summary>
        public UInt16 EepromMapVersionP2 { get; set; }

        /// <summary>
        /// MCU Module P2 PLC Logic version.
        /// </summary>
        public UInt16 PlcLogicVersionP2 { get; set; }

        /// <summary>
        /// MCU Module P2 hardware version.
        /// </summary>
        public UInt16 MainBoardHwRevisionNumberP2 { get; set; }

        /// <summary>
        /// MCU Module P2 Board version.
        /// </summary>
        public UInt16 MainBoardPcbVersionP2 { get; set; }

        /// <summary>
        /// The D side counts as present for any state other than Disconnected, including booting or
        /// bootloader states.
        /// </summary>
        public bool IsValidPD { get { return OperationStateD != OperationStatePD.Disconnected; } }
        /// <summary>
        /// The P2 side counts as present under the same rule as D: anything but Disconnected.
        /// </summary>
        public bool IsValidP2 { get { return OperationStateP2 != OperationStateP2.Disconnected; } }

        /// <summary>
        /// Alter MCU D type string for DCH.
        /// </summary>
        public string ModuleTypeDComplex
        {
            // For a DCH module, the DCH sub-type is shown in place of the generic "DCH" label.
            get
            {
                // ModuleTypeDCH is read only when ModuleTypeD is A2750DCH; for other D types its
                // value is ignored.
                if (ModuleTypeD == ModuleTypeD.A2750DCH) return StuffUnitInfoDEx.ToDisplayString(ModuleTypeDCH);
                else return StuffUnitInfoDEx.ToDisplayString(ModuleTypeD);
            }
        }
    }
}
