namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Ring (RSTP) bridge settings.
    /// </summary>
    public class StuffA2300RstpConfig
    {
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
        public EnableState SendTCEnable { get; set; }
        public EnableState FlushMacEnable { get; set; }
        public RootOrNot EraseAgedReceivedInformation { get; set; }
        public EdgePortOrNot AllowEdgePort { get; set; }
        public EnableState BeepEnable { get; set; }
        public EnableState LogEnable { get; set; }
    }
}
