/*
 * Watchable over remote lock setup data, holding a setup lock and a control lock object plus two
 * background colors.
 */
using LanvoNix.Modbus.A3300E;
using System.Drawing;

namespace LanvoNix.View.A3300E.Basic
{
    public class WatchA3300ERemoteLockSetup : Watchable<StuffA3300ERemoteLockSetup>
    {
        private static readonly Color BACK_COLOR_DEFAULT = Color.WhiteSmoke;
        private static readonly Color BACK_COLOR_MANY = Color.Tomato;


        public XObject SetupLock { get; set; }

        public XObject ControlLock { get; set; }

    }
}
