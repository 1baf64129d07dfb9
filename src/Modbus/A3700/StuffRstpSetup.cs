/*
 * Holds the Rstp bridge and port settings: bridge priority and timers, broadcast and polling
 * periods, and a set of feature switches. It also labels the root-port and edge-port enums. All
 * timers are raw 16-bit values with no range or ordering checks, so no relation between them, such
 * as hello time versus max age, is enforced here.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffRstpSetupEx
    {
        /// <summary>
        /// EraseAgedReceivedInformation below is typed RootOrNot, so this helper supplies its label
        /// text.
        /// </summary>
        public static String ToDisplayString(this RootOrNot it)
        {
            switch (it)
            {
                case RootOrNot.NotRoot: return "Not Root Port";
                case RootOrNot.Root: return "Root Port";
            }
            return String.Format("'{0}'", it);
        }
        public static String ToDisplayString(this EdgePortOrNot it)
        {
            switch (it)
            {
                case EdgePortOrNot.NotEdgePort: return "Not Edge Port";
                case EdgePortOrNot.EdgePort: return "Edge Port";
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffRstpSetup
    {
        public UInt16 BridgePriority
        {
            get; set;
        }

        public UInt16 BridgeMaxAge
        {
            get; set;
        }

        public UInt16 BridgeHelloTime
        {
            get; set;
        }

        public UInt16 BridgeForwardDelay
        {
            get; set;
        }

        public UInt16 BridgeAgingValue
        {
            get; set;
        }

        public UInt16 BridgeDetectionTime
        {
            get; set;
        }

        public UInt16 TransitionToForwardTime
        {
            get; set;
        }

        public UInt16 TcTransmissionTime
        {
            get; set;
        }

        public UInt16 RecentBackupDelayTime
        {
            get; set;
        }

        public UInt16 TxHoldCount
        {
            get; set;
        }

        public UInt16 BroadcastIntensiveInterval
        {
            get; set;
        }

        public UInt16 BroadcastMaxPeriod
        {
            get; set;
        }

        public UInt16 ConnectionPollPeriod
        {
            get; set;
        }

        public EnableState SendBroadcastEnable
        {
            get; set;
        }

        public EnableState RootPortMonitoringEnable
        {
            get; set;
        }

        public EnableState SendTCEnable
        {
            get; set;
        }

        public EnableState FlushMacEnable
        {
            get; set;
        }

        public RootOrNot EraseAgedReceivedInformation
        {
            get; set;
        }

        /// <summary>
        /// AllowEdgePort gets its label text from the EdgePortOrNot helper above.
        /// </summary>
        public EdgePortOrNot AllowEdgePort
        {
            get; set;
        }

        public EnableState BeepEnable
        {
            get; set;
        }

        public EnableState LogEnable
        {
            get; set;
        }
    }
}
