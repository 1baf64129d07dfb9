/*
 * Exposes power type, PCB revision and inverter as three plain fields with no handlers or rules
 * between them.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300SystemConfig : Watchable<StuffA2300SystemConfig>
    {
        #region Xobject definitions

        public XObject PowerType { get; set; }
        public XObject PcbRevision { get; set; }
        public XObject Inverter { get; set; }

        #endregion

        public WatchA2300SystemConfig()
            :base()
        {

        }
    }
}
