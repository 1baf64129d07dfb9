/*
 * Extends Watchable over StuffMainSourceSelectionSetup with eight settable XObject properties,
 * grouped as voltage then current.
 */
using LanvoNix.Modbus.A3300EN.Main;

namespace LanvoNix.View.A3300EN.Main
{
    public class MainSourceSelectionSetupWatch : Watchable<StuffMainSourceSelectionSetup>
    {
        public XObject VoltageSequence { get; set; }
        public XObject VoltageDirecionA { get; set; }
        public XObject VoltageDirecionB { get; set; }
        public XObject VoltageDirecionC { get; set; }
        /// <summary>
        /// The current properties mirror the voltage set: one sequence and A, B and C directions.
        /// </summary>
        public XObject CurrentSequence { get; set; }
        public XObject CurrentDirecionA { get; set; }
        public XObject CurrentDirecionB { get; set; }
        public XObject CurrentDirecionC { get; set; }
    }
}
