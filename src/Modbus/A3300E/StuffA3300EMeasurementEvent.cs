namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// Reports fuse-fail and open-phase states for each of phases A, B and C, one over-temperature
    /// state, and the on/off states of the event LED and backlight.
    /// </summary>
    public class StuffA3300EMeasurementEvent
    {
        public FuseFail FuseFailA { get; set; }
        public FuseFail FuseFailB { get; set; }
        public FuseFail FuseFailC { get; set; }

        public OpenPhase OpenPhaseA { get; set; }
        public OpenPhase OpenPhaseB { get; set; }
        public OpenPhase OpenPhaseC { get; set; }

        public TemperatureOver TemperatureOver { get; set; }

        public OnOffState EventLEDStatus { get; set; }
        public OnOffState EventBacklightStatus { get; set; }
    }
}
