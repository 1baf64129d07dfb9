/*
 * Exposes each setting of a StuffMainRstpSetup as a settable XObject property on a WatchableSmart
 * base, covering the enable flag and bridge priority, bridge timing values, broadcast and poll
 * periods, and several switch-style settings.
 */
using LanvoNix.Modbus.A3700N.Main;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700N.Main
{
	public class MainRstpSetupWatch : WatchableSmart<StuffMainRstpSetup>
	{
		public XObject Enable { get; set; }
		public XObject BridgePriority { get; set; }

		/// <summary>
		/// Timing and count values follow; this class sets no units or ranges and only holds one
		/// XObject for each.
		/// </summary>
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
	}
}
