/*
 * Holds storm-control settings: an enable flag, detection windows in milliseconds, and count
 * limits, two of which are int rather than ushort.
 */
namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300FecConfig
    {
        public EnableState StormControlEnable { get; set; }
        public ushort RxDetectionTimeInMsec { get; set; }
        public int    RxDetectionCount { get; set; }
        public ushort MaxRxTimeInMsec { get; set; }
        public ushort AllowedViolationCount { get; set; }
        public int    AllowedRxPer100msec { get; set; }
    }
}
