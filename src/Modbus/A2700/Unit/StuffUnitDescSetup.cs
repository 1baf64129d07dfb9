/*
 * Holds a subunit's descriptive text fields and a date stored as separate ushort year, month and
 * day values, with no validation here.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitDescSetup : IStuff
    {
        public ushort SubunitID { get; set; }
        public string PanelName { get; set; }
        public string MotorName { get; set; }
        public string Location { get; set; }
        public ushort Year { get; set; }
        public ushort Month { get; set; }
        public ushort Day { get; set; }
        public string UserArea { get; set; }
    }
}
