/*
 * Plain description record; the date is kept as separate Year, Month and Day numbers, with no
 * check that they form a real date.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public class StuffMainDescSetup
    {
        public string MccName { get; set; }        
        public string Location { get; set; }
        public ushort Year { get; set; }
        public ushort Month { get; set; }
        public ushort Day { get; set; }
        public string UserArea { get; set; }
    }
}
