namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Ethernet LED timing and the blink modes of the module and alarm LEDs.
    /// </summary>
    public class StuffA2300LedControlConfig
    {
        public ushort EthernetLedPeriod { get; set; }
        public ushort EthernetLedOnTime { get; set; }
        public BlinkType ModuleLedBlink { get; set; }
        public BlinkType AlarmLedBlink { get; set; }
    }
}
