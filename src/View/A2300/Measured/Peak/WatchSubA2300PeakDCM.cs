/*
 * Exposes the max and min readings of a MeasuredPeakDCM record as XObject properties on the
 * Watchable base: DC voltage, DC current, DC power and temperature, in four blocks of four after
 * SubunitID and FullName. It has no phase, sign or per-set properties.
 */
using LanvoNix.Modbus.A2300.Measured.Peak;

namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchSubA2300PeakDCM : Watchable<MeasuredPeakDCM>
    {
        public XObject SubunitID { get; set; }
        public XObject FullName { get; set; }

        public XObject DCVoltage_Max { get; set; }
        public XObject DCCurrent_Max { get; set; }
        public XObject DCPower_Max { get; set; }
        public XObject Temperature_Max { get; set; }
        
        public XObject DCVoltage_Min { get; set; }
        public XObject DCCurrent_Min { get; set; }
        public XObject DCPower_Min { get; set; }
        public XObject Temperature_Min { get; set; }

        /// <summary>
        /// Timestamps repeat the quantity order of the value blocks: maximums first, then minimums.
        /// </summary>
        public XObject DCVoltage_Max_Timestamp { get; set; }
        public XObject DCCurrent_Max_Timestamp { get; set; }
        public XObject DCPower_Max_Timestamp { get; set; }
        public XObject Temperature_Max_Timestamp { get; set; }
        
        public XObject DCVoltage_Min_Timestamp { get; set; }
        public XObject DCCurrent_Min_Timestamp { get; set; }
        public XObject DCPower_Min_Timestamp { get; set; }
        public XObject Temperature_Min_Timestamp { get; set; }
    }
}
