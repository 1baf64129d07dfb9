/*
 * Presents an RTD channel's setup as watchable properties: four identity fields are shown
 * read-only without comparison, while sensor type and wiring mode share static enum converters for
 * display text.
 */
using LanvoNix.Modbus.A2500.Module.IO;
using LanvoNix.View.Parsers;
using System;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module.IO
{
    public class UnitRtdChannelSetupWatch : WatchableSmart<StuffUnitRtdChannelSetup>
    {        
        public XObject IPAddress { get; set; }
        public XObject Model { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ChannelID { get; set; }
        
        [System.ComponentModel.DisplayName("Sensor Type")]
        public XObject SensorType { get; set; }
        
        [System.ComponentModel.DisplayName("Wiring Type")]
        public XObject WiringMode { get; set; }    

        public UnitRtdChannelSetupWatch()
        {
            // Assumes every XObject property is already set when this body runs, since each is
            // dereferenced here.
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            Model.DisplayOnly = true;
            ChannelID.DisplayOnly = true;
            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            Model.ShowComparison = false;
            ChannelID.ShowComparison = false;
      

            // Static field initializers run before any instance is built, so these converters are
            // never null here.
            SensorType.Converter = ConvRtdSensor;
            WiringMode.Converter = ConvRtdWiring;     
        }

        public static ProviderEnum<ModuleRtdSensor> ConvRtdSensor = new ProviderEnum<ModuleRtdSensor>((f) => f.ToString());
        /// <summary>
        /// Wiring values use ToDisplayString, whereas sensor values use plain ToString.
        /// </summary>
        public static ProviderEnum<ModuleRtdWiring> ConvRtdWiring = new ProviderEnum<ModuleRtdWiring>((f) => f.ToDisplayString());
    }
}
