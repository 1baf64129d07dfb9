namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    /// One choice of the SAL summary: its order, its caption and the values of phases A, B, C and
    /// the residual.
    /// </summary>
    internal sealed class SalChoice<TOrder, TText, TA, TB, TC, TRes>
    {
        public TOrder Order { get; }
        public TText Text { get; }
        public TA SrcA { get; }
        public TB SrcB { get; }
        public TC SrcC { get; }
        public TRes SrcRes { get; }

        public SalChoice(TOrder order, TText text, TA srcA, TB srcB, TC srcC, TRes srcRes)
        {
            Order = order;
            Text = text;
            SrcA = srcA;
            SrcB = srcB;
            SrcC = srcC;
            SrcRes = srcRes;
        }
    }
}
