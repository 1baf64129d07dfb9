/*
 * Declares three classes, each a Watchable over one summary type from the imported Modbus
 * namespace, exposing only settable XObject auto-properties with no logic of their own.
 */
using LanvoNix.Modbus.A2700.Hull.Summary;

namespace LanvoNix.View.A2700.Hull.Summary
{
   /// <summary>
   /// Unlike the two unit classes below, this one has no SubunitID property.
   /// </summary>
   public class SumStatusWatchLMain : Watchable<StuffLMainSummary>
    {
        public XObject MismatchAlarm { get; set; }
        public XObject DIStatus { get; set; }
        public XObject DOStatus { get; set; }

    }

    /// <summary>
    /// Holds SubunitID plus twelve AIStatus properties numbered 01 to 12; none of them has
    /// validation or defaults.
    /// </summary>
    public class SumStatusWatchLUnitAI2 : Watchable<StuffLUnitSummaryAI2>
    {
        public XObject SubunitID { get; set; }

        public XObject AIStatus01 { get; set; }
        public XObject AIStatus02 { get; set; }
        public XObject AIStatus03 { get; set; }
        public XObject AIStatus04 { get; set; }
        public XObject AIStatus05 { get; set; }
        public XObject AIStatus06 { get; set; }
        public XObject AIStatus07 { get; set; }
        public XObject AIStatus08 { get; set; }
        public XObject AIStatus09 { get; set; }
        public XObject AIStatus10 { get; set; }
        public XObject AIStatus11 { get; set; }
        public XObject AIStatus12 { get; set; }
        
    }

    /// <summary>
    /// Follows the SubunitID pattern of the AI2 class but carries only DIStatus and DOStatus.
    /// </summary>
    public class SumStatusWatchLUnitDIO : Watchable<StuffLUnitSummaryDIO>
    {
        public XObject SubunitID {get;set;}

        public XObject DIStatus { get; set; }
        public XObject DOStatus { get; set; }
    }
}
