using LanvoNix.Modbus.A2300.Measured;

namespace LanvoNix.View.A2300.Measured
{
    /// <summary>
    /// This holder has eight converter channels, numbered 1 to 8, each with a Port and a Conv value.
    /// </summary>
    public class WatchSubA2300VDC : Watchable<MeasuredDataVDC>
    {
        public XObject SubunitID { get; set; }
        public XObject Channel_1_Port { get; set; }
        public XObject Channel_1_Conv { get; set; }
        public XObject Channel_2_Port { get; set; }
        public XObject Channel_2_Conv { get; set; }
        public XObject Channel_3_Port { get; set; }
        public XObject Channel_3_Conv { get; set; }
        public XObject Channel_4_Port { get; set; }
        public XObject Channel_4_Conv { get; set; }
        public XObject Channel_5_Port { get; set; }
        public XObject Channel_5_Conv { get; set; }
        public XObject Channel_6_Port { get; set; }
        public XObject Channel_6_Conv { get; set; }
        public XObject Channel_7_Port { get; set; }
        public XObject Channel_7_Conv { get; set; }
        public XObject Channel_8_Port { get; set; }
        public XObject Channel_8_Conv { get; set; }
    }

    /// <summary>
    /// Inside and outside temperature, their difference and the states of the TEMP subunit.
    /// </summary>
    public class WatchSubA2300TEMP : Watchable<MeasuredDataTEMP>
    {
        public XObject SubunitID { get; set; }
        public XObject In_Temperature { get; set; }
        public XObject Out_Temperature { get; set; }
        public XObject Temperature_Difference { get; set; }
        public XObject Status { get; set; }
        public XObject Led_Status { get; set; }
        public XObject Remote_Setup_Enable { get; set; }
    }

    /// <summary>
    /// The TEMP sensor, TSEN 1 to 6 (temperature, difference, humidity) and the DI/DO states of the TEMPV2 subunit.
    /// </summary>
    public class WatchSubA2300TEMPV2 : Watchable<MeasuredDataTEMPV2>
    {
        public XObject SubunitID { get; set; }
        public XObject TempUnit { get; set; }
        public XObject TempOut { get; set; }
        public XObject DataValidity { get; set; }
        public XObject TsenValidity { get; set; }
        public XObject TempIn1 { get; set; }
        public XObject TempIn2 { get; set; }
        public XObject TempIn3 { get; set; }
        public XObject TempIn4 { get; set; }
        public XObject TempIn5 { get; set; }
        public XObject TempIn6 { get; set; }
        public XObject TempDiff1 { get; set; }
        public XObject TempDiff2 { get; set; }
        public XObject TempDiff3 { get; set; }
        public XObject TempDiff4 { get; set; }
        public XObject TempDiff5 { get; set; }
        public XObject TempDiff6 { get; set; }
        public XObject DIStatus { get; set; }
        public XObject DIOnHold { get; set; }
        public XObject DIOffHold { get; set; }
        public XObject DINumPulse { get; set; }
        public XObject DOStatus { get; set; }
        public XObject DONumPulse { get; set; }
        public XObject Humidity1 { get; set; }
        public XObject Humidity2 { get; set; }
        public XObject Humidity3 { get; set; }
        public XObject Humidity4 { get; set; }
        public XObject Humidity5 { get; set; }
        public XObject Humidity6 { get; set; }
    }
}
