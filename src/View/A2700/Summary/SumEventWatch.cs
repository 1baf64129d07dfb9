/*
 * Defines two watch models over summary event data. One is for the main device and is built on
 * Watchable of the main summary event type. The other is for a unit and is built on Watchable of
 * the unit summary event type. Each exposes one settable XObject property per event, grouped under
 * the enable-register comments, and every property starts as null until something assigns it.
 */
namespace LanvoNix.View.A2700.Summary
{
    using LanvoNix.Modbus.A2700.Main.Summary;
    using LanvoNix.Modbus.A2700.Unit.Summary;
    
    /// <summary>
    /// Watch model for the main summary; only the two ProtectEn events, Dip and Swell, are exposed.
    /// </summary>
    public class SumEventWatchMain : Watchable<StuffMainSummaryEvent>
    {
        /* ProtectEn         */
        public XObject Dip { get; set; }      = null;
        public XObject Swell { get; set; }    = null;
    }

    /// <summary>
    /// Watch model for one unit. SubunitID sits before the enable groups and is held as an XObject
    /// like the event properties that follow.
    /// </summary>
    public class SumEventWatchUnit : Watchable<StuffUnitSummaryEvent>
    {
        /* SubunitID        */
        public XObject SubunitID { get; set; }     = null;
        /* ProtectEn         */
        public XObject Thr { get; set; }           = null;
        public XObject Ocr { get; set; }           = null;
        public XObject Pocr { get; set; }          = null;
        public XObject Psr { get; set; }           = null;
        public XObject Ubcr { get; set; }          = null;
        public XObject Jam { get; set; }           = null;
        public XObject Lsr { get; set; }           = null;
        public XObject GrZct { get; set; }         = null;
        public XObject GrCt { get; set; }          = null;
        public XObject Ucr { get; set; }           = null;
        public XObject Mcs { get; set; }           = null;
        public XObject Iocr { get; set; }          = null;
        public XObject Ltocr { get; set; }         = null;
        /* StartFailJudgeEn  */
        public XObject StartCommandCheck { get; set; }      = null;
        public XObject RunCheckBack { get; set; }           = null;
        public XObject StopCommandCheck { get; set; }       = null;
        public XObject StopCheckBack { get; set; }          = null;
        public XObject OperTimeLimit { get; set; }          = null;
        public XObject NonOperTimeLimit { get; set; }       = null;
        /* OperatorEn        */
        public XObject StartsCountLimit { get; set; }       = null;
        public XObject AvgStartCurrLimit { get; set; }      = null;
        public XObject AvgStartTimeLimit { get; set; }      = null;
        /* OptionEn          */
        public XObject ExternalAlarm { get; set; }          = null;
        /* InverterEn        */
        public XObject MccbTrip { get; set; }               = null;
        public XObject InvMccbTrip { get; set; }            = null;
        public XObject InvFault1 { get; set; }              = null;
        public XObject InvFault2 { get; set; }              = null;
    }
}
