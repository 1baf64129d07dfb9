/*
 * Declares a Watchable over StuffMainClientS7Setup holding sixteen XObject properties in two sets
 * of eight, suffixed _1ry and _2ry, with the same fields: IPAddress, Enable, Rack, Slot, DataDB,
 * DataAddr, ControlDB and ControlAddr.
 */
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Setup
{
    /// <summary>
    /// Adds no logic of its own; any behavior comes from the Watchable base.
    /// </summary>
    public class MainS7SetupWatch : Watchable<StuffMainClientS7Setup>
    {
        public XObject IPAddress_1ry { get; set; }
        public XObject Enable_1ry { get; set; }
        public XObject Rack_1ry { get; set; }
        public XObject Slot_1ry { get; set; }
        public XObject DataDB_1ry { get; set; }
        public XObject DataAddr_1ry { get; set; }
        public XObject ControlDB_1ry { get; set; }
        public XObject ControlAddr_1ry { get; set; }
        /// <summary>
        /// The _2ry set declares Enable after Rack and Slot, unlike the _1ry order.
        /// </summary>
        public XObject IPAddress_2ry { get; set; }
        public XObject Rack_2ry { get; set; }
        public XObject Slot_2ry { get; set; }
        public XObject Enable_2ry { get; set; }
        public XObject DataDB_2ry { get; set; }
        public XObject DataAddr_2ry { get; set; }
        public XObject ControlDB_2ry { get; set; }
        public XObject ControlAddr_2ry { get; set; }
    }
}
