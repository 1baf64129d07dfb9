/*
 * Presents a module's measurement setup as watch fields: the address and ID are shown read-only
 * with no comparison, while the minimum voltage and valid-channel count go through ushort
 * converters.
 */
using System.ComponentModel;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
    public class UnitMvmMeasSetupWatch : WatchableSmart<StuffUnitMvmMeasSetup>
    {
        /// <summary>
        /// Static, so every watch of this type shares these converter instances.
        /// </summary>
        public static ProviderUshortExponent  ConvMinVolt   = new ProviderUshortExponent(0,500,1,50);
        public static ProviderUshort          ConvChannel   = new ProviderUshort(1, 24, 24);

        public XObject IPAddress             { get; set; }
        public XObject ModuleID              { get; set; }
        
        [DisplayName("Min. Measured Voltage [V]")]
        public XObject MinMeasuredVoltage    { get; set; }
        [DisplayName("Number of Valid Channels")]
        public XObject NumberOfValidChannel  { get; set; }

        public UnitMvmMeasSetupWatch()
        {
            // The base constructor runs before this body, so these properties must already hold
            // objects here or this line throws.
            IPAddress.DisplayOnly   = true;
            ModuleID.DisplayOnly    = true;

            IPAddress.ShowComparison    = false;
            ModuleID.ShowComparison     = false;

            MinMeasuredVoltage.Converter  = ConvMinVolt;
            NumberOfValidChannel.Converter= ConvChannel;
        }
    }
}
