using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Module status information for MCU module P2 in PXA.
    /// Monitors the state of the MCU module P2 in PXA.
    /// </summary>
    public class StuffUnitInfoP2 : IStuff
    {
        /// <summary>
        /// Specified Motor instance ID. "2" only.
        /// </summary>
        public UInt16 SubunitID { get; set; }

        /// <summary>
        /// MCU Module P2 Operation status.
        /// </summary>
        public OperationStateP2 OperationStateP2 { get; set; }

        /// <summary>
        /// MCU Module P2 Product code.
        /// </summary>
        public UInt16 ProductCodeP2 { get; set; }

        /// <summary>
        /// MCU Module P2 Serial number.
        /// </summary>
        public UInt32 SerialNumberP2 { get; set; }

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
    }
}
