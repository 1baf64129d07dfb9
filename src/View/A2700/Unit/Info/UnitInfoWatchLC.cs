namespace LanvoNix.View.A2700.Unit.Info
{
    /// <summary>
    /// The fields of StuffUnitInfoLC the views bind, one XObject each.
    /// </summary>
    public class UnitInfoWatchLC : Watchable<LanvoNix.Modbus.A2700.Unit.StuffUnitInfoLC>
    {
        public XObject SubunitID { get; set; }
        public XObject OperationState { get; set; }
        public XObject MatchingState { get; set; }
        public XObject SerialNumber { get; set; }
        public XObject PowerModuleStateFlag { get; set; }
        public XObject PowerModuleStateVoltage { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject BootloaderVersion { get; set; }
        public XObject EepromMapVersion { get; set; }
        public XObject MainBoardHwRevisionNumber { get; set; }
        public XObject MainBoardPcbVersion { get; set; }
        public XObject ModuleType { get; set; }
    }
}
