/*
 * Declares a watch object for StuffMeasGw, imported from the Modbus A2500 measure namespace,
 * holding three module-level fields and sixty numbered data-value slots, each typed XObject. Every
 * member is a public auto-property with no logic of its own, so whatever fills or reads them lives
 * outside this class.
 */
using LanvoNix.Modbus.A2500.Measure;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// Adds nothing to Watchable&lt;StuffMeasGw&gt; but properties. With no constructor or
    /// initializers, each property holds XObject's default until something assigns it.
    /// </summary>
    public class MeasGwWatch : Watchable<StuffMeasGw>
    {
        /// <summary>
        /// Module ID, type and voltage sit apart from the numbered slots. Any caller may replace
        /// them through the public setters.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject ModuleVoltage { get; set; }
        /// <summary>
        /// The slots run from DataValue01 to DataValue60, sixty in all, with no gaps or duplicates.
        /// The two-digit padding keeps them in numeric order when names are sorted as text, so
        /// DataValue09 comes before DataValue10 rather than after DataValue1.
        /// </summary>
        public XObject DataValue01 { get; set; }
        public XObject DataValue02 { get; set; }
        public XObject DataValue03 { get; set; }
        public XObject DataValue04 { get; set; }
        public XObject DataValue05 { get; set; }
        public XObject DataValue06 { get; set; }
        public XObject DataValue07 { get; set; }
        public XObject DataValue08 { get; set; }
        public XObject DataValue09 { get; set; }
        public XObject DataValue10 { get; set; }
        public XObject DataValue11 { get; set; }
        public XObject DataValue12 { get; set; }
        public XObject DataValue13 { get; set; }
        public XObject DataValue14 { get; set; }
        public XObject DataValue15 { get; set; }
        public XObject DataValue16 { get; set; }
        public XObject DataValue17 { get; set; }
        public XObject DataValue18 { get; set; }
        public XObject DataValue19 { get; set; }
        public XObject DataValue20 { get; set; }
        public XObject DataValue21 { get; set; }
        public XObject DataValue22 { get; set; }
        public XObject DataValue23 { get; set; }
        public XObject DataValue24 { get; set; }
        public XObject DataValue25 { get; set; }
        public XObject DataValue26 { get; set; }
        public XObject DataValue27 { get; set; }
        public XObject DataValue28 { get; set; }
        public XObject DataValue29 { get; set; }
        public XObject DataValue30 { get; set; }
        public XObject DataValue31 { get; set; }
        public XObject DataValue32 { get; set; }
        public XObject DataValue33 { get; set; }
        public XObject DataValue34 { get; set; }
        public XObject DataValue35 { get; set; }
        public XObject DataValue36 { get; set; }
        public XObject DataValue37 { get; set; }
        public XObject DataValue38 { get; set; }
        public XObject DataValue39 { get; set; }
        public XObject DataValue40 { get; set; }
        public XObject DataValue41 { get; set; }
        public XObject DataValue42 { get; set; }
        public XObject DataValue43 { get; set; }
        public XObject DataValue44 { get; set; }
        public XObject DataValue45 { get; set; }
        public XObject DataValue46 { get; set; }
        public XObject DataValue47 { get; set; }
        public XObject DataValue48 { get; set; }
        public XObject DataValue49 { get; set; }
        /// <summary>
        /// This is the last slot. The count is fixed by these declarations, so holding more values
        /// means adding properties here, keeping the same two-digit pattern.
        /// </summary>
        public XObject DataValue50 { get; set; }
        public XObject DataValue51 { get; set; }
        public XObject DataValue52 { get; set; }
        public XObject DataValue53 { get; set; }
        public XObject DataValue54 { get; set; }
        public XObject DataValue55 { get; set; }
        public XObject DataValue56 { get; set; }
        public XObject DataValue57 { get; set; }
        public XObject DataValue58 { get; set; }
        public XObject DataValue59 { get; set; }
        public XObject DataValue60 { get; set; }
    }
}
