/*
 * Holds six settable XObject properties on a Watchable subclass typed to StuffMainDescSetup, with
 * no logic of its own.
 */
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Setup
{
    public class MainDescSetupWatch : Watchable <StuffMainDescSetup>
    {
        public XObject MccName { get; set; }
        public XObject Location { get; set; }
        /// <summary>
        /// Year, Month and Day are three separate properties, not a single date value.
        /// </summary>
        public XObject Year { get; set; }
        public XObject Month { get; set; }
        public XObject Day { get; set; }
        public XObject UserArea { get; set; }

    }
}
