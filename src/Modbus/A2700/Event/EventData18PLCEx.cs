/*
 * Maps PLC event types to display labels.
 */
namespace LanvoNix.Modbus.A2700.Event {
    public static class EventData18PLCEx {
        /// <summary>
        /// Seven PLC event types have labels. Any other value becomes "Invalid (0x…)" in hex padded
        /// to the enum's underlying type width.
        /// </summary>
        public static string ToDisplayString(this PlcEventType it) {
            switch (it) {
                case PlcEventType.InitService: return "Init Service";
                case PlcEventType.StartService: return "Start Service";
                case PlcEventType.StopService: return "Stop Service";
                case PlcEventType.ToolConnected: return "Tool Connected";
                case PlcEventType.ToolDisconnected: return "Tool Disconnected";
                case PlcEventType.LogicUpdate: return "Logic Update";
                case PlcEventType.TagUpdate: return "Tag Update";
                default: return $"Invalid (0x{it:X})";
            }
        }
    }
}
