/*
 * Exposes the measurement control commands (subdemand sync, the demand, min/max and energy resets,
 * and demo mode) as plain fields. The constructor adds no handlers, so no field affects another.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300MeasurementControl : Watchable<StuffA2300MeasurementControl>
    {
        #region Xobject definitions

        public XObject SubDemandSyncCommand { get; set; }
        public XObject DemandReset { get; set; }
        public XObject MinMaxReset { get; set; }
        public XObject EnergyReset { get; set; }
        public XObject DemoMode { get; set; }
        #endregion

        public WatchA2300MeasurementControl()
            :base()
        {

        }
    }
}
