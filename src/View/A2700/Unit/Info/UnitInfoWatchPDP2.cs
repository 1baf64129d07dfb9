namespace LanvoNix.View.A2700.Unit.Info
{
    /// <summary>
    /// The information fields of a PC/DC unit (P, D and P2 boards), one XObject each.
    /// </summary>
    public class UnitInfoWatchPDP2 : Watchable<LanvoNix.Modbus.A2700.Unit.StuffUnitInfoPDP2>
    {
        public XObject OperationStateP { get; set; }
        public XObject LCMatchingStateP { get; set; }
        public XObject LCCheckFunc { get; set; }
        public XObject SerialNumberP { get; set; }
        public XObject ModuleTypeP { get; set; }
        public XObject RatingCurrentP { get; set; }
        public XObject MotorFlcP { get; set; }
        public XObject FirmwareVersionP { get; set; }
        public XObject BootloaderVersionP { get; set; }
        public XObject EepromMapVersionP { get; set; }
        public XObject PlcLogicVersionP { get; set; }
        public XObject MainBoardHwRevisionNumberP { get; set; }
        public XObject MainBoardPcbVersionP { get; set; }
        public XObject McuTypeP { get; set; }
        public XObject OperationStateD { get; set; }
        public XObject SerialNumberD { get; set; }
        public XObject ModuleTypeD { get; set; }
        public XObject FirmwareVersionD { get; set; }
        public XObject BootloaderVersionD { get; set; }
        public XObject EepromMapVersionD { get; set; }
        public XObject HwRevisionNumberD { get; set; }
        public XObject PcbVersionD { get; set; }
        public XObject ModuleTypeDCH { get; set; }
        public XObject OperationStateP2 { get; set; }
        public XObject SerialNumberP2 { get; set; }
        public XObject ModuleTypeP2 { get; set; }
        public XObject RatingCurrentP2 { get; set; }
        public XObject MotorFlcP2 { get; set; }
        public XObject FirmwareVersionP2 { get; set; }
        public XObject BootloaderVersionP2 { get; set; }
        public XObject EepromMapVersionP2 { get; set; }
        public XObject PlcLogicVersionP2 { get; set; }
        public XObject MainBoardHwRevisionNumberP2 { get; set; }
        public XObject MainBoardPcbVersionP2 { get; set; }
        public XObject IsValidPD { get; set; }
        public XObject IsValidP2 { get; set; }
    }
}
