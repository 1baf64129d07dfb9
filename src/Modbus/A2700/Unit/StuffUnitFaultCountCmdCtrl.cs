/*
 * Holds one subunit's command and control fault counters: an overall count plus four separate
 * ushort counts.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitFaultCountCmdCtrl : IStuff
    {
        public ushort SubunitID { get; set; }
        public ushort AllFaults { get; set; }
        public ushort StartCommandCheckFault { get; set; }
        public ushort RunCheckBackFault { get; set; }
        public ushort StopCommandCheckFault { get; set; }
        public ushort StopCheckBackFault { get; set; }
    }
}
