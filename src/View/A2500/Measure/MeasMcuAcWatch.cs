/*
 * Presents the AC measurements of a StuffMeasMcuAc record as XObject properties and sets how their
 * numbers are formatted. The constructor binds each group of properties to a converter. Angles,
 * THD, unbalance and residual values share the one-digit converter, and frequency uses the
 * three-digit one. Each voltage group gets its own ProviderSingleAssociated field: line-neutral
 * and line-line RMS, fundamental, phasor components and sequence RMS. SetFormat feeds each of
 * those eight converters the record's values for its group, and ResetFormat resets all eight,
 * leaving the shared digit converters untouched.
 */
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    ///     Все измерения кроме гармоник на MCU
    /// </summary>
    public class MeasMcuAcWatch : Watchable<StuffMeasMcuAc>
    {
        /// <summary>
        /// Not passed to any converter in this constructor, so SetFormat and ResetFormat have no
        /// effect on it.
        /// </summary>
        public XObject ModuleID { get; set; }
        public XObject VLNA { get; set; }
        public XObject VLNB { get; set; }
        public XObject VLNC { get; set; }
        public XObject VLNAverage { get; set; }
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

        public XObject VFundLNAngleA { get; set; }
        public XObject VFundLNAngleB { get; set; }
        public XObject VFundLNAngleC { get; set; }
        public XObject VFundLLAngleAB { get; set; }
        public XObject VFundLLAngleBC { get; set; }
        public XObject VFundLLAngleCA { get; set; }

        /// <summary>
        /// One provider per voltage group, held per instance. SetFormat can change a group's format
        /// without touching other instances or the shared digit converters in _ConstantsMeas.
        /// </summary>
        private readonly ProviderSingleAssociated ConvVLN = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVFundLN = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVPhasorLN = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVSeqRmsLN = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVLL = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVFundLL = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVPhasorLL = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvVSeqRmsLL = new ProviderSingleAssociated();

        /// <summary>
        /// Binding is done once here. SetFormat and ResetFormat later act on the provider objects
        /// passed in these calls rather than binding again.
        /// </summary>
        public MeasMcuAcWatch()
        {
            // Frequency is the sole property bound to the three-digit converter.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit3, Frequency);

            // The average is bound to the same provider as the three phases, so all four values
            // are formatted together.
            _MethodsMeas.SetConv(ConvVLN, VLNA, VLNB, VLNC, VLNAverage);
            _MethodsMeas.SetConv(ConvVFundLN, VFundLNA, VFundLNB, VFundLNC, VFundLNAverage);
            _MethodsMeas.SetConv(ConvVPhasorLN, VFundPhasorLNAX, VFundPhasorLNAY, VFundPhasorLNBX, VFundPhasorLNBY,
                VFundPhasorLNCX, VFundPhasorLNCY);
            // Angles and THD use the shared one-digit converter instead of a per-group provider,
            // so neither SetFormat nor ResetFormat alters their format.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VFundLNAngleA, VFundLNAngleB, VFundLNAngleC);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VThdLNA, VThdLNB, VThdLNC);
            // The line-neutral sequence group has three members, including the zero sequence. The
            // line-line group bound below has only positive and negative.
            _MethodsMeas.SetConv(ConvVSeqRmsLN, VSeqRmsLNPositive, VSeqRmsLNNegative, VSeqRmsLNZero);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VLNUnbalance, VLNUnbalanceU2, VLNUnbalanceU0);
            // The residuals use the fixed one-digit converter, not ConvVLN or ConvVFundLN. Their
            // format stays fixed even though the other line-neutral values are reformatted by
            // SetFormat.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VLNResidual, VFundLNResidual);

            _MethodsMeas.SetConv(ConvVLL, VLLAB, VLLBC, VLLCA, VLLAverage);
            _MethodsMeas.SetConv(ConvVFundLL, VFundLLAB, VFundLLBC, VFundLLCA, VFundLLAverage);
            _MethodsMeas.SetConv(ConvVPhasorLL, VFundPhasorLLABX, VFundPhasorLLABY, VFundPhasorLLBCX, VFundPhasorLLBCY,
                VFundPhasorLLCAX, VFundPhasorLLCAY);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VFundLLAngleAB, VFundLLAngleBC, VFundLLAngleCA);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VThdLLAB, VThdLLBC, VThdLLCA);
            _MethodsMeas.SetConv(ConvVSeqRmsLL, VSeqRmsLLPositive, VSeqRmsLLNegative);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VLLUnbalance);
        }

        /// <summary>
        /// Each provider receives the record's values for exactly the properties it was bound to in
        /// the constructor, in the same order. Adding a property to a group means changing both
        /// places.
        /// </summary>
        public void SetFormat(StuffMeasMcuAc v)
        {
            // Because of the null-conditional access, a null record passes null for every value
            // instead of throwing here. What a provider does with nulls depends on
            // ProviderSingleAssociated.
            ConvVLN.SetFormat(v?.VLNA, v?.VLNB, v?.VLNC, v?.VLNAverage);
            ConvVFundLN.SetFormat(v?.VFundLNA, v?.VFundLNB, v?.VFundLNC, v?.VFundLNAverage);
            ConvVPhasorLN.SetFormat(v?.VFundPhasorLNAX, v?.VFundPhasorLNAY, v?.VFundPhasorLNBX, v?.VFundPhasorLNBY, v?.VFundPhasorLNCX, v?.VFundPhasorLNCY);
            ConvVSeqRmsLN.SetFormat(v?.VSeqRmsLNPositive, v?.VSeqRmsLNNegative, v?.VSeqRmsLNZero);

            ConvVLL.SetFormat(v?.VLLAB, v?.VLLBC, v?.VLLCA, v?.VLLAverage);
            ConvVFundLL.SetFormat(v?.VFundLLAB, v?.VFundLLBC, v?.VFundLLCA, v?.VFundLLAverage);
            ConvVPhasorLL.SetFormat(v?.VFundPhasorLLABX, v?.VFundPhasorLLABY, v?.VFundPhasorLLBCX, v?.VFundPhasorLLBCY, v?.VFundPhasorLLCAX, v?.VFundPhasorLLCAY);
            ConvVSeqRmsLL.SetFormat(v?.VSeqRmsLLPositive, v?.VSeqRmsLLNegative);
        }

        /// <summary>
        /// Resets the same eight providers that SetFormat configures. The shared converters from
        /// _ConstantsMeas are not fields of this class and are left alone.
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
    }
}
