/*
 * Holds one starter function entry of a subunit (order slot, starter type and name), with
 * MAX_ORDER set to 10.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class ItemUnitStarterFunc
    {
        public const int MAX_ORDER = 10;

        public ushort SubunitID { get; set; }
        public ushort Order { get; set; }
        public StarterType StarterType { get; set; }
        public string StarterName { get; set; }
    }
}
