/*
 * Presents a StuffRTDSetup as ID, type and sensor-type entries. Sensor types are shown through a
 * static enum converter that renders each RtdSensorType by its ToString name. GetProviders and
 * IsFixedProvider publish the static providers and single out ConvNotUsed.
 */
using LanvoNix.View.Parsers;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Setup.IO;
using LanvoNix.Modbus.A2750LM.Setup;

namespace LanvoNix.View.A2750LM.Setup
{
    public class StuffRTDSetupWatch : Watchable<StuffRTDSetup>
    {
        public static ProviderEnum<RtdSensorType> ConvSelmeza = new ProviderEnum<RtdSensorType>(f=>f.ToString());
        /// <summary>
        /// This turns any value into an empty string.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);

        [DisplayName("ID")]
        public XObject ModuleID { get; set; }

        [DisplayName("Type")]
        public XObject ModuleType { get; set; }

        [DisplayName("Sensor Type")]
        public XObject SensorType { get; set; }

        public StuffRTDSetupWatch()
        {
            SensorType.Converter = ConvSelmeza;
        }

        /// <summary>
        /// ConvNotUsed is listed alongside ConvSelmeza though no field here is assigned it.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvSelmeza;
            yield return ConvNotUsed;
        }

        /// <summary>
        /// This returns true only for the shared ConvNotUsed instance, so ConvSelmeza and any other
        /// provider give false.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if (ConvNotUsed == ipp) return true;

            return false;
        }
    }
}
