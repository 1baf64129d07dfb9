/*
 * Exposes the RSTP bridge configuration block as twenty-one plain fields. These cover bridge
 * timing values such as max age, hello time and forward delay, polling and broadcast periods, and
 * a set of enable flags. No handler compares any of these values with another, so in this view no
 * field limits another.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300RstpConfig : Watchable<StuffA2300RstpConfig>
    {
        #region Xobject definitions

        public XObject BridgePriority { get; set; }
        public XObject BridgeMaxAge { get; set; }
        public XObject BridgeHelloTime { get; set; }
        public XObject BridgeForwardDelay { get; set; }
        public XObject BridgeAgingValue { get; set; }
        public XObject BridgeDetectionTime { get; set; }
        public XObject TransitionToForwardTime { get; set; }
        public XObject TcTransmissionTime { get; set; }
        public XObject RecentBackupDelayTime { get; set; }
        public XObject TxHoldCount { get; set; }
        public XObject BroadcastIntensiveInterval { get; set; }
        public XObject BroadcastMaxPeriod { get; set; }
        public XObject ConnectionPollPeriod { get; set; }
        public XObject SendBroadcastEnable { get; set; }
        public XObject RootPortMonitoringEnable { get; set; }
        public XObject SendTCEnable { get; set; }
        public XObject FlushMacEnable { get; set; }
        public XObject EraseAgedReceivedInformation { get; set; }
        public XObject AllowEdgePort { get; set; }
        public XObject BeepEnable { get; set; }
        public XObject LogEnable { get; set; }
        #endregion

        /// <summary>
        /// Adds nothing beyond base(): no field gets a display flag, a converter bound or a
        /// handler.
        /// </summary>
        public WatchA2300RstpConfig()
            : base()
        {

        }
    }
}
