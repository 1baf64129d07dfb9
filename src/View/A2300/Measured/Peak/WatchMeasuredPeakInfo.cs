/*
 * Peak-specific subtype of WatchMeasuredDataInfo; adds no members and only calls the base
 * constructor.
 */
using LanvoNix.Modbus.A2300.Measured.Peak;

namespace LanvoNix.View.A2300.Measured.Peak
{
    public class WatchMeasuredPeakInfo : WatchMeasuredDataInfo
    {
        public WatchMeasuredPeakInfo() : base()
        {
        }
    }
}
