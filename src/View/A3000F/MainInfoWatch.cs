/*
 * Declares the main information values for a StuffMainInfo record as XObject properties on a
 * Watchable. After base construction, it sets ShowComparison and DisplayOnly to false for the two
 * PCB identifier entries.
 */
namespace LanvoNix.View.A3000F
{
    public class MainInfoWatch : Watchable<LanvoNix.Modbus.A3000F.StuffMainInfo>
    {
        #region A3000

        public XObject ProductID { get; set; }
        public XObject SerialNumber { get; set; }
        public XObject VendorName { get; set; }
        public XObject HardwareVersion { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject MapVersion { get; set; }
        public XObject BootloaderVersion { get; set; }
        public XObject PcbID1 { get; set; }
        public XObject PcbID2 { get; set; }
        public XObject CtType { get; set; }
        public XObject PcbVersion { get; set; }

        #endregion

        public MainInfoWatch()
            : base()
        {
            // These properties are read straight after base(), so the base constructor must
            // already have assigned them; otherwise a NullReferenceException is thrown here.
            this.PcbID2.ShowComparison = false;
            this.PcbID1.ShowComparison = false;

            this.PcbID2.DisplayOnly = false;
            this.PcbID1.DisplayOnly = false;
        }
    }
}
