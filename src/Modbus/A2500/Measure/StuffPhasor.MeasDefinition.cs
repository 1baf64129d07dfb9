/*
 * Holds one module's fundamental phasor snapshot: identity and wiring fields, the phase each
 * voltage and current channel is on, and X/Y pairs for line-to-neutral and line-to-line voltages,
 * currents and impedances. BizPhasor.MakeStuff creates and fills it. The MeasDefinition attributes
 * tag each phasor component with its domain, its feeder and an X or Y trait.
 */
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2500.Measure
{
    public sealed class StuffPhasor : IStuff, IGraphPhase
    {
        /// <summary>
        /// Starts empty, and BizPhasor.MakeStuff does not set it.
        /// </summary>
        public string ModuleDescription { get; set; } = string.Empty;

        public ushort ModuleID { get; set; }

        public ModuleType ModuleType { get; set; }

        public VoltageType ModuleVoltage { get; set; }

        /// <summary>
        /// Defaults to 0xFFFF, the same value BizPhasor holds before its constructor assigns one.
        /// </summary>
        public ushort ModuleWiringValue { get; set; } = 0xFFFF;

        /// <summary>
        /// Defaults to 0x64 (100), the ID that BizPhasor maps to register base 10001.
        /// </summary>
        public ushort ParentModuleID { get; set; } = 0x64;

        /// <summary>
        /// Null by default; BizPhasor.MakeStuff leaves it unset.
        /// </summary>
        public ushort? ModuleChnlMvm { get; set; }

        /// <summary>
        /// BizPhasor.MakeStuff sets neither the voltage measured type nor the voltage phase labels,
        /// so they keep their enum defaults there.
        /// </summary>
        public MeasVoltageType VMeasuredType { get; set; }

        public PhaseType VPhaseA { get; set; }

        public PhaseType VPhaseB { get; set; }

        public PhaseType VPhaseC { get; set; }

        public MeasVoltageType IMeasuredType { get; set; }

        /// <summary>
        /// BizPhasor sets these to fixed A, B and C or from the feeder info bytes, depending on the
        /// module type; single-phase types leave B and C at their default.
        /// </summary>
        public PhaseType IPhaseA { get; set; }

        public PhaseType IPhaseB { get; set; }

        public PhaseType IPhaseC { get; set; }

        /// <summary>
        /// Line-to-neutral voltage pairs, filled for every module that passes BizPhasor's guards.
        /// </summary>
        [MeasDefinition(Domain.VPhasorFund, Feeder.A, Trait.X)]
        public float VFundPhasorLNAX { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.A, Trait.Y)]
        public float VFundPhasorLNAY { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.B, Trait.X)]
        public float VFundPhasorLNBX { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.B, Trait.Y)]
        public float VFundPhasorLNBY { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.C, Trait.X)]
        public float VFundPhasorLNCX { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.C, Trait.Y)]
        public float VFundPhasorLNCY { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.AB, Trait.X)]
        public float VFundPhasorLLABX { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.AB, Trait.Y)]
        public float VFundPhasorLLABY { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.BC, Trait.X)]
        public float VFundPhasorLLBCX { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.BC, Trait.Y)]
        public float VFundPhasorLLBCY { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.CA, Trait.X)]
        public float VFundPhasorLLCAX { get; set; }

        [MeasDefinition(Domain.VPhasorFund, Feeder.CA, Trait.Y)]
        public float VFundPhasorLLCAY { get; set; }

        [MeasDefinition(Domain.IPhasorFund, Feeder.A, Trait.X)]
        public float IFundPhasorAX { get; set; }

        [MeasDefinition(Domain.IPhasorFund, Feeder.A, Trait.Y)]
        public float IFundPhasorAY { get; set; }

        [MeasDefinition(Domain.IPhasorFund, Feeder.B, Trait.X)]
        public float IFundPhasorBX { get; set; }

        [MeasDefinition(Domain.IPhasorFund, Feeder.B, Trait.Y)]
        public float IFundPhasorBY { get; set; }

        [MeasDefinition(Domain.IPhasorFund, Feeder.C, Trait.X)]
        public float IFundPhasorCX { get; set; }

        [MeasDefinition(Domain.IPhasorFund, Feeder.C, Trait.Y)]
        public float IFundPhasorCY { get; set; }

        /// <summary>
        /// Impedance pairs: for the three-phase impedance types only A is filled, while SAL fills
        /// A, B, C and residual.
        /// </summary>
        [MeasDefinition(Domain.ZPhasorFund, Feeder.A, Trait.X)]
        public float ZFundPhasorAX { get; set; }

        [MeasDefinition(Domain.ZPhasorFund, Feeder.A, Trait.Y)]
        public float ZFundPhasorAY { get; set; }

        [MeasDefinition(Domain.ZPhasorFund, Feeder.B, Trait.X)]
        public float ZFundPhasorBX { get; set; }

        [MeasDefinition(Domain.ZPhasorFund, Feeder.B, Trait.Y)]
        public float ZFundPhasorBY { get; set; }

        [MeasDefinition(Domain.ZPhasorFund, Feeder.C, Trait.X)]
        public float ZFundPhasorCX { get; set; }

        [MeasDefinition(Domain.ZPhasorFund, Feeder.C, Trait.Y)]
        public float ZFundPhasorCY { get; set; }

        [MeasDefinition(Domain.ZPhasorFund, Feeder.Res, Trait.X)]
        public float ZFundPhasorResX { get; set; }

        [MeasDefinition(Domain.ZPhasorFund, Feeder.Res, Trait.Y)]
        public float ZFundPhasorResY { get; set; }

        public StuffPhasor()
        {
        }
    }
}
