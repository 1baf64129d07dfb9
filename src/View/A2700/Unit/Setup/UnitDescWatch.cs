/*
 * Holds a unit's description fields as settable XObject properties on a Watchable of
 * StuffUnitDescSetup.
 */
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class UnitDescWatch : Watchable<StuffUnitDescSetup>
    {
        public XObject SubunitID { get; set; }

        public XObject PanelName { get; set; }

        public XObject MotorName { get; set; }

        public XObject Location { get; set; }

        /// <summary>
        /// The date is kept as three separate properties: year, month and day.
        /// </summary>
        public XObject Year { get; set; }
        public XObject Month { get; set; }
        public XObject Day { get; set; }

        public XObject UserArea { get; set; }
    }
}
