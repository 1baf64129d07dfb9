namespace LanvoNix.View.A2700.Unit.Info
{
    /// <summary>
    /// The fields of StuffUnitInfoINV the views bind, one XObject each.
    /// </summary>
    public class UnitInfoWatchINV : Watchable<LanvoNix.Modbus.A2700.Unit.StuffUnitInfoINV>
    {
        public XObject SubunitID { get; set; }
        public XObject OperationState { get; set; }
        public XObject SerialNumber { get; set; }
        public XObject ModuleType { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject BootloaderVersion { get; set; }
        public XObject MainBoardHwRevisionNumber { get; set; }
        public XObject MainBoardPcbVersion { get; set; }
    }
}
