namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// One label of three channels: the validity mask, the label, the three values and their time
    /// stamps, bound together by MeasMvmSubviewPeak.
    /// </summary>
    internal sealed class PeakBinding<TValidity, TCtrl, TValue1, TValue2, TValue3, TStamp1, TStamp2, TStamp3>
    {
        public TValidity Validity { get; }
        public TCtrl Ctrl { get; }
        public TValue1 Value1 { get; }
        public TValue2 Value2 { get; }
        public TValue3 Value3 { get; }
        public TStamp1 Timestamp1 { get; }
        public TStamp2 Timestamp2 { get; }
        public TStamp3 Timestamp3 { get; }

        public PeakBinding(TValidity validity, TCtrl ctrl, TValue1 value1, TValue2 value2, TValue3 value3, TStamp1 timestamp1, TStamp2 timestamp2, TStamp3 timestamp3)
        {
            Validity = validity;
            Ctrl = ctrl;
            Value1 = value1;
            Value2 = value2;
            Value3 = value3;
            Timestamp1 = timestamp1;
            Timestamp2 = timestamp2;
            Timestamp3 = timestamp3;
        }
    }
}
