/*
 * Holds the main RSTP setup as twenty-one public XObject auto-properties, one per setting, with
 * plain getters and setters and no logic of their own. Any behaviour beyond storing these values
 * comes from the Watchable base, which is closed over StuffMainRstpSetup from the imported Modbus
 * namespace.
 */
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Setup
{
    public class MainRstpSetupWatch : Watchable<StuffMainRstpSetup>
    {
        /// <summary>
        /// Each setter stores whatever XObject it is given, with no range or consistency checks,
        /// including between related timing values.
        /// </summary>
        public XObject RstpEnable
        {
            get;
            set;
        }

        public XObject BridgePriority
        {
            get;
            set;
        }

        public XObject BridgeMaxAge
        {
            get;
            set;
        }

        public XObject BridgeHelloTime
        {
            get;
            set;
        }

        public XObject BridgeForwardDelay
        {
            get;
            set;
        }

        public XObject BridgeAgingValue
        {
            get;
            set;
        }

        public XObject BridgeDetectionTime
        {
            get;
            set;
        }

        public XObject TransitionToForwardTime
        {
            get;
            set;
        }

        public XObject TcTransmissionTime
        {
            get;
            set;
        }

        public XObject RecentBackupDelayTime
        {
            get;
            set;
        }

        public XObject TxHoldCount
        {
            get;
            set;
        }

        public XObject BroadcastIntensiveInterval
        {
            get;
            set;
        }

        public XObject BroadcastMaxPeriod
        {
            get;
            set;
        }

        public XObject ConnectionPollPeriod
        {
            get;
            set;
        }

        public XObject SendBroadcastEnable
        {
            get;
            set;
        }

        public XObject RootPortMonitoringEnable
        {
            get;
            set;
        }

        public XObject SendTcEnable
        {
            get;
            set;
        }

        public XObject FlushMacEnable
        {
            get;
            set;
        }

        /// <summary>
        /// This and the other flag-like settings share the same XObject type as the numeric ones,
        /// so nothing here distinguishes them.
        /// </summary>
        public XObject EraseAgedReceivedInformation
        {
            get;
            set;
        }

        public XObject AllowEdgePort
        {
            get;
            set;
        }

        /// <summary>
        /// Last setting; the class keeps no list of its settings, so adding one means adding
        /// another property here.
        /// </summary>
        public XObject LogEnable
        {
            get;
            set;
        }
    }
}
