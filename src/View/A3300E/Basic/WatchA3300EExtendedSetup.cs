using LanvoNix.Modbus.A3300E;

namespace LanvoNix.View.A3300E.Basic
{
    /// <summary>
    /// The energy display digits for the watch.
    /// </summary>
    public class WatchA3300EExtendedSetup : Watchable<StuffA3300EExtendedSetup>
    {
        public XObject EnergyDigit { get; set; }
    }
}
