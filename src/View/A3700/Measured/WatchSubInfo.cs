using LanvoNix.Modbus.A3700.Measured;

namespace LanvoNix.View.A3700.Measured
{
    /// <summary>
    /// The header of a frame of measured data: its index, aggregation and times. AggregationText
    /// is not read from the device; it follows AggregationSelection.
    /// </summary>
    public class WatchSubInfo : Watchable<MeasuredDataInfo>
    {
        public XObject MeasuredDataIndex { get; set; }
        public XObject AggregationSelection { get; set; }
        public XObject AggregationText { get; set; }
        public XObject StartFrameUtc { get; set; }
        public XObject EndFrameUtc { get; set; }

        public WatchSubInfo()
        {
            AggregationSelection.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName != BizBinding.GetPropertyName<XObject>(x => x.Parameter)) return;
                var text = AggregationSelection.Parameter is Modbus.A3700.Measured.AggregationSelection a ? a.ToDisplayString() : string.Empty;
                AggregationText.SetValue(text, XObjectState.Default);
            };
        }
    }
}
