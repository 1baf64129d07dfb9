/*
 * Declares a single call that switches the view to another AggregationType.
 */
using LanvoNix.Modbus.A2500;

namespace LanvoNix.View.A2500.Measure.Peak
{
    public interface IMeasAggregation
    {
        void AlterAggregation(AggregationType type);
    }
}
