/*
 * Holds a temperature subunit's event settings as XML attributes. These are switches for inside,
 * outside and difference over-temperature events, each with a threshold and hysteresis in °C. The
 * thresholds are signed, so they can be below zero; the hysteresis values are unsigned.
 */
using LanvoNix.Modbus.A2300.Measured;
using System.ComponentModel;
using System.Xml.Serialization;

namespace LanvoNix.Modbus.A2300.Config
{
    public class ConfigTEMP
    {
        [XmlIgnore]
        [View.Handler.WatchableNoWrite]
        public string IPAddress { get; set; }

        [XmlAttribute, DisplayName("ID"), View.Handler.WatchableNoWrite]
        public ushort SubunitID { get; set; }

        [XmlAttribute, DisplayName("Inside Over Temperature Event")]
        public EnableState InsideOverTempEvent { get; set; }

        [XmlAttribute, DisplayName("Outside Over Temperature Event")]
        public EnableState OutsideOverTempEvent { get; set; }

        [XmlAttribute, DisplayName("Temperature Threshold [°C]")]
        public short TemperatureThreshold { get; set; }

        [XmlAttribute, DisplayName("Temperature Hysteresis [°C]")]
        public ushort TemperatureHysteresis { get; set; }

        [XmlAttribute, DisplayName("Over Difference- Temperature Event")]
        public EnableState OverDiffTempEvent { get; set; }

        [XmlAttribute, DisplayName("Difference Temperature Threshold [°C]")]
        public short DiffTemperatureThreshold { get; set; }

        [XmlAttribute, DisplayName("Difference Temperature Hysteresis [°C]")]
        public ushort DiffTemperatureHysteresis { get; set; }

        /// <summary>
        /// The temperature unit and remote-setup state are XmlIgnore and Browsable(false). They are
        /// neither saved nor shown in the grid and exist only in memory.
        /// </summary>
        [XmlIgnore, View.Handler.WatchableNoWrite, Browsable(false)]
        public TempUnit TempUnit { get; set; }

        [XmlIgnore, View.Handler.WatchableNoWrite, Browsable(false)]
        public EnableType RemoteSetupEnable { get; set; }
    }
}
