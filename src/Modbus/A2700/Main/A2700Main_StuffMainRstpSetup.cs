/*
 * Holds the RSTP bridge settings and labels the two yes/no enums they use. Each label method
 * returns from inside the switch for a named value. Anything else reaches the quoted fallback
 * after the switch, which works the same as a default branch.
 */
namespace LanvoNix.Modbus.A2700.Main
{
	public static class StuffMainRstpSetupEx
	{
		public static string ToDisplayString(this RootOrNot it)
		{
			switch (it)
			{
				case RootOrNot.NotRoot: return "Not Root Port";
				case RootOrNot.Root: return "Root Port";
			}
			return string.Format("'{0}'", it);
		}

		public static string ToDisplayString(this EdgePortOrNot it)
		{
			switch (it)
			{
				case EdgePortOrNot.NotEdgePort: return "Not Edge Port";
				case EdgePortOrNot.EdgePort: return "Edge Port";
			}
			return string.Format("'{0}'", it);
		}
	}
	public class StuffMainRstpSetup
	{
		/// <summary>
		/// Typed as NetworkManagementMode, the enum also used for the network-management choice,
		/// not as EnableState.
		/// </summary>
		public NetworkManagementMode RstpEnable { get; set; }
		public ushort BridgePriority { get; set; }
		public ushort BridgeMaxAge { get; set; }
		public ushort BridgeHelloTime { get; set; }
		public ushort BridgeForwardDelay { get; set; }
		public ushort BridgeAgingValue { get; set; }
		public ushort BridgeDetectionTime { get; set; }
		public ushort TransitionToForwardTime { get; set; }
		public ushort TcTransmissionTime { get; set; }
		public ushort RecentBackupDelayTime { get; set; }
		public ushort TxHoldCount { get; set; }
		public ushort BroadcastIntensiveInterval { get; set; }
		public ushort BroadcastMaxPeriod { get; set; }
		public ushort ConnectionPollPeriod { get; set; }
		public EnableState SendBroadcastEnable { get; set; }
		public EnableState RootPortMonitoringEnable { get; set; }
		public EnableState SendTcEnable { get; set; }
		public EnableState FlushMacEnable { get; set; }
		/// <summary>
		/// Typed as RootOrNot, so its label comes from the root-port texts.
		/// </summary>
		public RootOrNot EraseAgedReceivedInformation { get; set; }
		/// <summary>
		/// Typed as EdgePortOrNot, so its label comes from the edge-port overload.
		/// </summary>
		public EdgePortOrNot AllowEdgePort { get; set; }
		public EnableState LogEnable { get; set; }
	}
}
