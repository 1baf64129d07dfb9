/*
 * A plain holder of six settable properties with no validation or logic: an EnableState switch,
 * three ushort values and two int values.
 */
namespace LanvoNix.Modbus.A3700
{
    /// <summary>
    /// I'm Stuff
    /// </summary>
    public class StuffStormControlSetup
    {
        public EnableState StormControlEnable { get; set; }
        public ushort RxDetectionTimeInMsec { get; set; }
        public int RxDetectionCount { get; set; }
        public ushort MaxRxTimeInMsec { get; set; }
        public ushort AllowedViolationCount { get; set; }
        public int AllowedRxPer100msec { get; set; }
    }
}
