/*
 * Builds a display model for AC voltage measurements by giving each exposed value a converter
 * through _MethodsMeas.SetConv. Eight private provider instances each serve one group of related
 * readings, while the frequency, angle, THD, unbalance and residual values use shared constants
 * from _ConstantsMeas. SetFormat takes a StuffMeasVolAc snapshot and hands each group's values to
 * that group's provider, and ResetFormat clears the same eight providers. Values bound to the
 * constants are not touched by either call, so their conversion never changes after construction.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    public class MeasVolAcWatch : Watchable<StuffMeasVolAc>
    {
        /// <summary>
        /// Each provider is registered in the constructor for every property in its group, so a
        /// single SetFormat or ResetFormat call on it reaches all of those properties together.
        /// Phase (LN) and line (LL) groups are kept apart so each set of readings gets its own
        /// format.
        /// </summary>
        private readonly ProviderSingleAssociated ConvVLN = new();
        private readonly ProviderSingleAssociated ConvVFundLN = new();
        private readonly ProviderSingleAssociated ConvVPhasorLN = new();
        private readonly ProviderSingleAssociated ConvVSeqRmsLN = new();
        private readonly ProviderSingleAssociated ConvVLL = new();
        private readonly ProviderSingleAssociated ConvVFundLL = new();
        private readonly ProviderSingleAssociated ConvVPhasorLL = new();
        private readonly ProviderSingleAssociated ConvVSeqRmsLL = new();

        /// <summary>
        /// The bindings are made once, here, against whatever the XObject properties hold at
        /// construction time. The pairing of providers to properties must match the argument lists
        /// in SetFormat. For example, ConvVLN is bound to VLNA, VLNB, VLNC and VLNAverage here and
        /// is fed the same four values there.
        /// </summary>
        public MeasVolAcWatch()
        {
            // 주파수
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, Frequency);

            /* 상전압 */
            // RMS 3상 전압
            _MethodsMeas.SetConv(ConvVLN, VLNA, VLNB, VLNC, VLNAverage);
            // 기본파 전압
            _MethodsMeas.SetConv(ConvVFundLN, VFundLNA, VFundLNB, VFundLNC, VFundLNAverage);
            // Fundamental Phasor 3상 전압
            _MethodsMeas.SetConv(ConvVPhasorLN, VFundPhasorLNAX, VFundPhasorLNAY, VFundPhasorLNBX, VFundPhasorLNBY, VFundPhasorLNCX, VFundPhasorLNCY);
            // Fundamental Phasor 각도
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VFundLNAngleA, VFundLNAngleB, VFundLNAngleC);
            // THD
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VThdLNA, VThdLNB, VThdLNC);
            // 대칭성분
            _MethodsMeas.SetConv(ConvVSeqRmsLN, VSeqRmsLNPositive, VSeqRmsLNNegative, VSeqRmsLNZero);
            // 불평형률
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VLNUnbalance, VLNUnbalanceU2, VLNUnbalanceU0);
            // Residual(Fundamental)
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VLNResidual, VFundLNResidual);

            /* 선간전압 */
            // RMS 선간전압
            _MethodsMeas.SetConv(ConvVLL, VLLAB, VLLBC, VLLCA, VLLAverage);
            // Fundamental RMS 선간전압
            _MethodsMeas.SetConv(ConvVFundLL, VFundLLAB, VFundLLBC, VFundLLCA, VFundLLAverage);
            // Fundamental Phasor 선간 전압
            _MethodsMeas.SetConv(ConvVPhasorLL, VFundPhasorLLABX, VFundPhasorLLABY, VFundPhasorLLBCX, VFundPhasorLLBCY, VFundPhasorLLCAX, VFundPhasorLLCAY);
            // Fundamental Phasor 각도
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VFundLLAngleAB, VFundLLAngleBC, VFundLLAngleCA);
            // THD
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VThdLLAB, VThdLLBC, VThdLLCA);
            // 대칭성분
            _MethodsMeas.SetConv(ConvVSeqRmsLL, VSeqRmsLLPositive, VSeqRmsLLNegative);
            // 불평형률
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VLLUnbalance);
        }
        /// <summary>
        /// When v is null, every ?. access gives null, so each provider receives only nulls for its
        /// group rather than throwing. This method covers only the eight provider groups.
        /// Frequency, angles, THD, unbalance and residuals keep their constant converters whatever
        /// v holds.
        /// </summary>
        public void SetFormat(StuffMeasVolAc? v)
        {
            ConvVLN.SetFormat(v?.VLNA, v?.VLNB, v?.VLNC, v?.VLNAverage);
            ConvVFundLN.SetFormat(v?.VFundLNA, v?.VFundLNB, v?.VFundLNC, v?.VFundLNAverage);
            // Phasor X and Y components go to one provider in A-X, A-Y, B-X, B-Y, C-X, C-Y order,
            // matching the order used when the provider was bound in the constructor.
            ConvVPhasorLN.SetFormat(v?.VFundPhasorLNAX, v?.VFundPhasorLNAY, v?.VFundPhasorLNBX, v?.VFundPhasorLNBY, v?.VFundPhasorLNCX, v?.VFundPhasorLNCY);
            // The LN sequence group passes three values, including the zero-sequence one.
            ConvVSeqRmsLN.SetFormat(v?.VSeqRmsLNPositive, v?.VSeqRmsLNNegative, v?.VSeqRmsLNZero);
            ConvVLL.SetFormat(v?.VLLAB, v?.VLLBC, v?.VLLCA, v?.VLLAverage);
            ConvVFundLL.SetFormat(v?.VFundLLAB, v?.VFundLLBC, v?.VFundLLCA, v?.VFundLLAverage);
            ConvVPhasorLL.SetFormat(v?.VFundPhasorLLABX, v?.VFundPhasorLLABY, v?.VFundPhasorLLBCX, v?.VFundPhasorLLBCY, v?.VFundPhasorLLCAX, v?.VFundPhasorLLCAY);
            // The LL sequence group passes only positive and negative values, matching the two
            // properties bound to ConvVSeqRmsLL in the constructor.
            ConvVSeqRmsLL.SetFormat(v?.VSeqRmsLLPositive, v?.VSeqRmsLLNegative);

        }
        /// <summary>
        /// Resets the same eight providers that SetFormat sets and no others, so the
        /// constant-converter values are again left unchanged.
        /// </summary>
        public void ResetFormat()
        {
            ConvVLN.ResetFormat();
            ConvVFundLN.ResetFormat();
            ConvVPhasorLN.ResetFormat();
            ConvVSeqRmsLN.ResetFormat();
            ConvVLL.ResetFormat();
            ConvVFundLL.ResetFormat();
            ConvVPhasorLL.ResetFormat();
            ConvVSeqRmsLL.ResetFormat();
        }
#pragma warning disable CS1591 // 공개된 형식 또는 멤버에 대한 XML 주석이 없습니다.
        /// <summary>
        /// No converter is registered for ModuleID in the constructor, and neither SetFormat nor
        /// ResetFormat refers to it.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject VLNA { get; set; }
        public XObject VLNB { get; set; }
        public XObject VLNC { get; set; }
        public XObject VLNAverage { get; set; }
        /// <summary>
        /// VLNResidual and VFundLNResidual are bound to the ConvDigit1 constant rather than to an
        /// associated provider. They therefore stay outside the LN RMS formatting group despite
        /// sitting beside it.
        /// </summary>
        public XObject VLNResidual { get; set; }
        public XObject VLLAB { get; set; }
        public XObject VLLBC { get; set; }
        public XObject VLLCA { get; set; }
        public XObject VLLAverage { get; set; }
        public XObject VFundLNA { get; set; }
        public XObject VFundLNB { get; set; }
        public XObject VFundLNC { get; set; }
        public XObject VFundLNAverage { get; set; }
        public XObject VFundLNResidual { get; set; }
        public XObject VFundLLAB { get; set; }
        public XObject VFundLLBC { get; set; }
        public XObject VFundLLCA { get; set; }
        public XObject VFundLLAverage { get; set; }
        public XObject Frequency { get; set; }
        public XObject VThdLNA { get; set; }
        public XObject VThdLNB { get; set; }
        public XObject VThdLNC { get; set; }
        public XObject VThdLLAB { get; set; }
        public XObject VThdLLBC { get; set; }
        public XObject VThdLLCA { get; set; }
        public XObject VLNUnbalance { get; set; }
        public XObject VLLUnbalance { get; set; }
        public XObject VLNUnbalanceU0 { get; set; }
        public XObject VLNUnbalanceU2 { get; set; }
        /// <summary>
        /// Only the LN side has a zero-sequence property. The LL side exposes positive and negative
        /// sequence values only.
        /// </summary>
        public XObject VSeqRmsLNPositive { get; set; }
        public XObject VSeqRmsLNNegative { get; set; }
        public XObject VSeqRmsLNZero { get; set; }
        public XObject VSeqRmsLLPositive { get; set; }
        public XObject VSeqRmsLLNegative { get; set; }
        public XObject VFundPhasorLNAX { get; set; }
        public XObject VFundPhasorLNAY { get; set; }
        public XObject VFundPhasorLNBX { get; set; }
        public XObject VFundPhasorLNBY { get; set; }
        public XObject VFundPhasorLNCX { get; set; }
        public XObject VFundPhasorLNCY { get; set; }
        public XObject VFundPhasorLLABX { get; set; }
        public XObject VFundPhasorLLABY { get; set; }
        public XObject VFundPhasorLLBCX { get; set; }
        public XObject VFundPhasorLLBCY { get; set; }
        public XObject VFundPhasorLLCAX { get; set; }
        public XObject VFundPhasorLLCAY { get; set; }
        /// <summary>
        /// The angle properties all use the ConvDigit1 constant, so unlike the phasor X/Y
        /// components, they are not reformatted by SetFormat.
        /// </summary>
        public XObject VFundLNAngleA { get; set; }
        public XObject VFundLNAngleB { get; set; }
        public XObject VFundLNAngleC { get; set; }
        public XObject VFundLLAngleAB { get; set; }
        public XObject VFundLLAngleBC { get; set; }
        public XObject VFundLLAngleCA { get; set; }
#pragma warning restore CS1591 // 공개된 형식 또는 멤버에 대한 XML 주석이 없습니다.
    }
}
