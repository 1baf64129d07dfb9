/*
 * Bundles one main layout record with a list of DataLayout entries and a list of per-unit layout
 * records, as plain settable properties.
 */
namespace LanvoNix.View.A2700.Common.Layout
{
    public class PairLayoutDescTwo
    {
        public Modbus.A2700.Main.StuffMainLayoutTwo MainData { get; set; }
        public System.Collections.Generic.List<DataLayout> ListLayout { get; set; }
        public System.Collections.Generic.List<Modbus.A2700.Unit.StuffUnitLayoutTwo> ListData { get; set; }
    }
}
