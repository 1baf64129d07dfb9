/*
 * Base for peak records. It adds a connection flag that starts as true.
 */
namespace LanvoNix.Modbus.A2500.Measure.Peak
{
    public abstract class StuffMeasPeak : StuffMeas
    {
        #region Property
        public bool IsConnected { get; set; } = true;
        #endregion

    }
}
