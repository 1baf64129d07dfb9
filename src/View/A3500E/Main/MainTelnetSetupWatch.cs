/*
 * Exposes one XObject property, TelnetEnable, on a WatchableSmart class typed on
 * StuffMainTelnetSetup.
 */
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.View.A3700N;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3500E.Main
{
    public class MainTelnetSetupWatch : WatchableSmart<StuffMainTelnetSetup>
    {
        #region Present Utility

        public XObject TelnetEnable { get; set; }

        #endregion
    }
}
