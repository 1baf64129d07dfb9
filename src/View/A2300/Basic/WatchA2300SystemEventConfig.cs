/*
 * Declares a Watchable of StuffA2300SystemEventConfig that adds one settable XObject property,
 * LogOfConnection.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.View.A2300;
namespace LanvoNix.View.A2300.Basic {
    public class WatchA2300SystemEventConfig : Watchable<StuffA2300SystemEventConfig> {
        public XObject LogOfConnection { get; set; }
        /// <summary>
        /// LogOfConnection stays null until a caller assigns it.
        /// </summary>
        public WatchA2300SystemEventConfig() { }
    }
}
