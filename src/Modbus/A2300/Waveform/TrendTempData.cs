/*
 * Holds one temperature trend record: unit and sensor ids, valid count, unit and raw short
 * samples.
 */
namespace LanvoNix.Modbus.A2300.Waveform
{
    public class TrendTempData
    {
        public ushort UnitID { get; set; }
        public ushort TsenID { get; set; }
        public ushort ValidDataCount { get; set; }
        public TempUnit TempUnit {  get; set; }
        public short[] TrendData { get; set; }      
    }
}
