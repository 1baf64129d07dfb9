/*
 * Exposes a subunit's identity data: ID, type, product type and size, rating current, serial
 * number, and hardware, firmware and bootloader versions.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300SubunitInfo : Watchable<StuffA2300SubunitInfo>
    {
        #region Xobject definitions

        public XObject SubunitID { get; set; }
        public XObject SubunitType { get; set; }
        public XObject ProductType { get; set; }
        public XObject ProductSize { get; set; }

        public XObject RatingCurrent { get; set; }

        public XObject SerialNumber { get; set; }
        public XObject HardwareVersion { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject BootloaderVersion { get; set; }

        #endregion

        public WatchA2300SubunitInfo()
            :base()
        {
            // Only SubunitType has comparison display turned off; every other field keeps the base
            // setting.
            SubunitType.ShowComparison = false;
        }
    }
}
