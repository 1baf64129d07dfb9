/*
 * Summary record of a name, alarm and event states, a validity flag and the average current
 * measured against a reference.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainLayoutTwo
    {
        public string MccName { get; set; }
        
        public MainAlarmState AlarmState { get; set; }
        public MainCautionState EventState { get; set; }

        public bool Data_Validity { get; set; }

        public float CurrentAvg { get; set; }
        public float RefCurrent { get; set; }
        /// <summary>
        /// Percent of reference, e.g. 40 / 50 * 100 = 80; a zero or negative reference gives 0
        /// instead of dividing.
        /// </summary>
        public float CurrentRatio { get { return RefCurrent <= 0f ? 0f : CurrentAvg / RefCurrent * 100f; } }
    }
}
