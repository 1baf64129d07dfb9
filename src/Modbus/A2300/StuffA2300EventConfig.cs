/*
 * Holds the event thresholds that BizA2300EventConfig maps to and from 18 registers across five
 * blocks. The property order here differs from the register order, which is set only by that
 * converter.
 */
namespace LanvoNix.Modbus.A2300
{
    public class StuffA2300EventConfig
    {
        public EnableState InstantaneousOverEnable { get; set; }
        public ushort     DemandOverStartRatio { get; set; }
        public ushort     InstantaneousOverStartRatio { get; set; }
        public ushort     InstantaneousOverEndRatio { get; set; }
        public ushort     InstantaneousOverDelayTime { get; set; }
        public ushort     Reserved1 { get; set; }
        public EnableState DemandOverEnable { get; set; }
        public ushort     Reserved2 { get; set; }
        public EnableState TemperatureOverEnable { get; set; }
        public ushort     TemperatureOverStartValue { get; set; }
        public ushort     TemperatureOverEndValue { get; set; }
        public ushort LeakageCurrentTimeThreshold { get; set; }
        public PowerOverEventEnable PowerOverEnable { get; set; }
        public ushort PowerOverStartRatio { get; set; }
        public ushort PowerOverEndRatio { get; set; }
        public ushort PowerOverDelayTime { get; set; }
        /// <summary>
        /// These two flags are read as Enable for any nonzero register and written as 1 or 0,
        /// unlike the other EnableState fields, which are cast directly.
        /// </summary>
        public EnableState PhaseMissingDetectionMode { get; set; }
        public EnableState FuseFailDetectionMode { get; set; }    

        
    }
}
