/*
 * Groups an alarm state, an event state typed as MainCautionState, and dip and swell counts.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainDipSwellStateM
    {
        public MainAlarmState AlarmState { get; set; }
        public MainCautionState EventState { get; set; }
        public ushort DipCount { get; set; }
        public ushort SwellCount { get; set; }
    }
}
