namespace LanvoNix.Modbus.A3300E
{
    /// <summary>
    /// Sets on/off detection for fuse fail, blackout and over-temperature, and holds the
    /// temperature event start and end values (ushort, 0 to 65535). It also holds ClearState
    /// commands for the event LED, backlight and log.
    /// </summary>
    public class StuffA3300EMeasurementEventSetup
    {
        public OnOffState FuseFailDetectionMode { get; set; }
        public OnOffState BlackOutDetectionMode { get; set; }
        public OnOffState TemperatureOverDetectionMode { get; set; }

        public ushort TemperatureEventStartValue { get; set; }
        public ushort TemperatrueEventEndValue { get; set; }

        public ClearState EventLEDClear { get; set; }
        public ClearState EventBacklightClear { get; set; }
        public ClearState EventLogClear { get; set; }
    }
}
