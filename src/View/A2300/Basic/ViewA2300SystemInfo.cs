using System.ComponentModel;
using LanvoNix.Modbus.A2300;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// Identity and versions of the main unit, read only (Refresh and Compare).
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300SystemInfo : ViewA2300SetupBase<StuffA2300SystemInfo, WatchA2300SystemInfo>
    {
        public ViewA2300SystemInfo()
            : base("System Information", true)
        {
            AddRow("Product ID", MakeText(), Info.ProductID);
            AddRow("Serial Number", MakeText(), Info.SerialNumber);
            AddRow("Vendor", MakeText(), Info.VendorName);
            AddRow("Hardware Revision", MakeText(), Info.HardwareRevision);
            AddRow("PCB Version", MakeText(), Info.PcbVersion);
            AddRow("Application", MakeText(), Info.ApplicationVersion);
            AddRow("Revision", MakeText(), Info.ApplicationRevisionNumber);
            AddRow("Firmware", MakeText(), Info.FirmwareVersion);
            AddRow("Bootloader", MakeText(), Info.BootloaderVersion);
            AddRow("PT Bootloader", MakeText(), Info.PTBootloaderVersion);
            AddRow("Kernel", MakeText(), Info.KernelVersion);
            AddRow("Map Version", MakeText(), Info.MapVersion);
            AddRow("MAC Address", MakeText(), Info.EthernetMacAddress, new ProviderMacAddress());
            AddRow("Ethernet Switch", MakeText(), Info.EthernetSwitchType);
            AddRow("Flash Memory", MakeText(), Info.FlashMemoryType);
            AddRow("Watchdog", MakeText(), Info.WatchdogCapable);
        }

        protected override StuffA2300SystemInfo GetStuff(A2300Device device) => device.GetSystemInfo();
    }
}
