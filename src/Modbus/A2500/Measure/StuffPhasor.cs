/*
 * Carries phasor X and Y parts for line-to-neutral and line-to-line voltage, current and
 * impedance, along with per-phase PhaseType values and module identity fields. It holds no parsing
 * logic; every value is assigned from outside.
 */
using System;

namespace LanvoNix.Modbus.A2500.Measure
{
    public sealed class StuffPhasor : IGraphMeas, IGraph
    {
        #region // INFO
        public UInt16 ModuleID { get; set; }
        /// <summary>
        /// Until a caller assigns them, a new instance has an empty description rather than null,
        /// option None, parent ID 100 and wiring value 0xffff.
        /// </summary>
        public string ModuleDescription { get; set; } = string.Empty;
        public MeasModuleType ModuleType { get; set; }
        public MeasDisplayOption ModuleOption { get; set; } = MeasDisplayOption.None;
        public UInt16 ParentModuleID { get; set; } = 100;
        public UInt16 ModuleWiringValue { get; set; } = 0xffff;
        public VoltageType ModuleVoltage { get; set; }
        #endregion

        #region // GRAPH
        public PhaseType IPhaseA { get; set; }
        public PhaseType IPhaseB { get; set; }
        public PhaseType IPhaseC { get; set; }
        // V, LN
        public float VFundPhasorLNAX { get; set; }
        public float VFundPhasorLNAY { get; set; }
        public float VFundPhasorLNBX { get; set; }
        public float VFundPhasorLNBY { get; set; }
        public float VFundPhasorLNCX { get; set; }
        public float VFundPhasorLNCY { get; set; }
        // V, LL
        public float VFundPhasorLLABX { get; set; }
        public float VFundPhasorLLABY { get; set; }
        public float VFundPhasorLLBCX { get; set; }
        public float VFundPhasorLLBCY { get; set; }
        public float VFundPhasorLLCAX { get; set; }
        public float VFundPhasorLLCAY { get; set; }
        // I
        public float IFundPhasorAX { get; set; }
        public float IFundPhasorAY { get; set; }
        public float IFundPhasorBX { get; set; }
        public float IFundPhasorBY { get; set; }
        public float IFundPhasorCX { get; set; }
        public float IFundPhasorCY { get; set; }
        // Z
        public float ZFundPhasorAX { get; set; }
        public float ZFundPhasorAY { get; set; }
        public float ZFundPhasorBX { get; set; }
        public float ZFundPhasorBY { get; set; }
        public float ZFundPhasorCX { get; set; }
        public float ZFundPhasorCY { get; set; }
        public float ZFundPhasorResX { get; set; }
        public float ZFundPhasorResY { get; set; }
        #endregion
    }
}
