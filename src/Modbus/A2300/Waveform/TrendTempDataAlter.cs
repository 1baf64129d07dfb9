/*
 * Holds float temperature trend series for one unit: a main series and six sensor series, each set
 * by id through SetTrendData.
 */
namespace LanvoNix.Modbus.A2300.Waveform
{
    public class TrendTempDataAlter
    {
        public ushort UnitID { get; set; }
        public TempUnit TempUnit { get; set; }
        public float[] TempTrendData { get; set; }
        public float[] Tsen1TrendData { get; set; }
        public float[] Tsen2TrendData { get; set; }
        public float[] Tsen3TrendData { get; set; }
        public float[] Tsen4TrendData { get; set; }
        public float[] Tsen5TrendData { get; set; }
        public float[] Tsen6TrendData { get; set; }

        public void SetTrendData(ushort tsenID, float[] buffer) {
            // Id 0 sets the main series and ids 1 to 6 set the matching sensor series. Any other
            // id is ignored. The array reference is stored as given, so later changes to buffer
            // show up here.
            switch (tsenID) {
                case 0:
                    TempTrendData = buffer;
                    break;
                case 1:
                    Tsen1TrendData = buffer;
                    break;
                case 2:
                    Tsen2TrendData = buffer;
                    break;
                case 3:
                    Tsen3TrendData = buffer;
                    break;
                case 4:
                    Tsen4TrendData = buffer;
                    break;
                case 5:
                    Tsen5TrendData = buffer;
                    break;
                case 6:
                    Tsen6TrendData = buffer;
                    break;
            }
        }
    }
}
