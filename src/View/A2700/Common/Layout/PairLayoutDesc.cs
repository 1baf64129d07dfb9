/*
 * Pairs a list of DataLayout entries with a list of unit setup descriptions, as plain data.
 */
namespace LanvoNix.View.A2700.Common.Layout
{
    public class PairLayoutDesc
    {
        public System.Collections.Generic.List<DataLayout> ListLayout { get; set; }
        public System.Collections.Generic.List<Modbus.A2700.Unit.StuffUnitDescSetup> ListDesc { get; set; }
    }
}
