/*
 * Exposes the device identification block as sixteen plain fields with no handlers. These include
 * product ID, serial number, vendor, hardware and software versions, MAC address, switch and flash
 * types, and watchdog capability.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300SystemInfo : Watchable<StuffA2300SystemInfo>
    {
        /// <summary>
        /// Static readonly, so a single colour value per type is shared by all instances:
        /// WhiteSmoke under the DEFAULT name and Tomato under the MANY name.
        /// </summary>
        static readonly System.Drawing.Color BACK_COLOR_DEFAULT = System.Drawing.Color.WhiteSmoke;
        static readonly System.Drawing.Color BACK_COLOR_MANY = System.Drawing.Color.Tomato;

        #region Xobject definitions

        public XObject ProductID { get; set; }
        public XObject SerialNumber { get; set; }
        public XObject VendorName { get; set; }
        public XObject PcbVersion { get; set; }
        public XObject ApplicationVersion { get; set; }
        public XObject FirmwareVersion { get; set; }
        public XObject MapVersion { get; set; }
        public XObject EthernetMacAddress { get; set; }
        public XObject BootloaderVersion { get; set; }
        public XObject KernelVersion { get; set; }
        public XObject ApplicationRevisionNumber { get; set; }
        public XObject PTBootloaderVersion { get; set; }
        public XObject EthernetSwitchType { get; set; }
        public XObject FlashMemoryType { get; set; }
        public XObject HardwareRevision { get; set; }
        public XObject WatchdogCapable { get; set; }
        #endregion

        public WatchA2300SystemInfo()
            :base()
        {
        }
    }
}
