/*
 * Holds the device identification and version values shown for the main unit, each as an XObject.
 * EnablePatch switches the three patch values together between display-only and
 * compared-with-device.
 */
using System.Windows.Forms;

using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.View.A3700N.Main
{
    public class MainInfoWatch : Watchable<StuffMainInfo>
    {
        public XObject SerialNumber { get; set; }
        public XObject EthernetMacAddress { get; set; }
        public XObject ApplicationVersion { get; set; }
        public XObject KernelVersion { get; set; }
        public XObject BootloaderVersion { get; set; }
        public XObject PcbVersion { get; set; }
        public XObject PowerBoardType { get; set; }
        public XObject McuFirmwareVersion { get; set; }
        public XObject McuBootloaderVersion { get; set; }
        public XObject RatedCurrent { get; set; }
        public XObject TotalHardwareRevision { get; set; }

        public XObject ApplicationPatch { get; set; }
        public XObject McuFirmwarePatch { get; set; }
        public XObject McuBootloaderPatch { get; set; }

        public MainInfoWatch()
        {
        }

        /// <summary>
        /// When enabled, the patch values are no longer display-only and show a comparison; when
        /// disabled, they are display-only with no comparison. The same flag drives all three.
        /// </summary>
        public void EnablePatch(bool enable)
        {
            XObject[] ols = { ApplicationPatch, McuFirmwarePatch, McuBootloaderPatch };
            foreach (XObject xo in ols)
            {
                xo.DisplayOnly = !enable;
                xo.ShowComparison = enable;
            }
        }


    }
}
