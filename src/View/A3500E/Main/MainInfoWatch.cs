/*
 * Exposes each main-information field of an A3500E device as an XObject property, tied to
 * StuffMainInfo through the Watchable base; the constructor gives ProductID a product-type
 * converter and sets nothing on the other fields.
 */
using System;
using LanvoNix.Modbus;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3500E.Main
{
    public class MainInfoWatch : Watchable<LanvoNix.Modbus.A3500E.Main.StuffMainInfo>
    {
        public XObject ProductID { get; set; }
        public XObject SerialNumber { get; set; }
        public XObject EthernetMacAddress { get; set; }
        public XObject ApplicationVersion { get; set; }
        public XObject KernelVersion { get; set; }
        public XObject BootloaderVersion { get; set; }
        public XObject PcbVersion { get; set; }
        public XObject McuFirmwareVersion { get; set; }
        public XObject McuBootloaderVersion { get; set; }
        public XObject RatedCurrent { get; set; }
        public XObject TotalHardwareRevision { get; set; }

        public MainInfoWatch()
        {
            // ProductID is read here before a converter is set on it, so it must already hold an
            // object when this constructor body runs.
            this.ProductID.Converter = new ProviderProductTypeA3500FE();
        }
    }
}
