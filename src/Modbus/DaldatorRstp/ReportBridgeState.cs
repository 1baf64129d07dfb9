namespace LanvoNix.Modbus.DaldatorRstp
{
    /// <summary>
    /// Bridge IDs are 8 bytes long. The readers above fill them from 4 registers.
    /// </summary>
    public class PriorityVector
    {
        const int BRIDGE_ID_SIZE = 8;

        public byte[] RootBridgeID { get; set; }
        public uint RootPathCost { get; set; }
        public byte[] DesignatedBridgeID { get; set; }
        public ushort DesignatedPortID { get; set; }

        /// <summary>
        /// Both IDs start as zero-filled 8-byte arrays, so an unread vector still has non-null IDs.
        /// </summary>
        public PriorityVector()
        {
            RootBridgeID = new byte[BRIDGE_ID_SIZE];
            DesignatedBridgeID = new byte[BRIDGE_ID_SIZE];
        }
    }

    public class ReportBridgeState
    {
        public byte[] BridgeID { get; set; }
        public PriorityVector RootPriority { get; set; }
        public TimeInfoRstp RootTimeInfo { get; set; }
        public ushort RootPort { get; set; }
        public ushort LoopState { get; set; }
        public ReportPortState PortState1 { get; set; }
        public ReportPortState PortState2 { get; set; }
    }
}
