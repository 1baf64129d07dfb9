namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// One side (max or min) of the three-phase peak summary: its caption, the current, leakage
    /// and power values, and the group panel whose colours it takes.
    /// </summary>
    internal sealed class PeakSideSource<TIsMax, TText, TI, TZ, TP, TCtrl>
    {
        public TIsMax IsMax { get; }
        public TText TextMaxMin { get; }
        public TI SrcI { get; }
        public TZ SrcZ { get; }
        public TP SrcP { get; }
        public TCtrl SrcCtrl { get; }

        public PeakSideSource(TIsMax isMax, TText textMaxMin, TI srcI, TZ srcZ, TP srcP, TCtrl srcCtrl)
        {
            IsMax = isMax;
            TextMaxMin = textMaxMin;
            SrcI = srcI;
            SrcZ = srcZ;
            SrcP = srcP;
            SrcCtrl = srcCtrl;
        }
    }
}
