/*
 * Presents a StuffMainInfoLCG record as a Watchable with one XObject per info field plus IsValid.
 * The constructor only marks IsValid display-only without comparison. No handler is attached, so a
 * change to IsValid does not change the other fields' flags.
 */
namespace LanvoNix.View.A2700.Main.Info
{
    public class MainInfoWatchLCG : Watchable<LanvoNix.Modbus.A2700.Main.StuffMainInfoLCG>
    {
        #region Properties

        public XObject OperationState { get; set; }

        public XObject SerialNumber { get; set; }

        public XObject OperationRole { get; set; }

        public XObject A2750LCConnectionStatePort12 { get; set; }
        public XObject A2750LCConnectionStatePort34 { get; set; }

        public XObject FirmwareVersion { get; set; }

        public XObject BootloaderVersion { get; set; }
        public XObject HwRevisionNumber { get; set; }
        public XObject PcbVersion { get; set; }

        public XObject IsValid { get; set; }
        #endregion

        public MainInfoWatchLCG()
        {
            IsValid.DisplayOnly = true;
            IsValid.ShowComparison = false;
        }
    }
}
