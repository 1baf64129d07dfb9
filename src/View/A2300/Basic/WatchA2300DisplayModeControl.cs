/*
 * Exposes a single Mode field for the display mode control block, with no handlers or rules.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300DisplayModeControl : Watchable<StuffA2300DisplayModeControl>
    {
        #region Xobject definitions

        public XObject Mode { get; set; }

        #endregion

        public WatchA2300DisplayModeControl()
            :base()
        {
        }
    }
}
