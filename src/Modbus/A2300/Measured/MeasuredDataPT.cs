/*
 * Flat record of float voltage, frequency and temperature readings plus a validity flag; most
 * properties carry a MeasDefinition attribute that tags the value with a Domain and, where needed,
 * a Feeder and a Trait.
 */
using LanvoNix.Main.Meas;

namespace LanvoNix.Modbus.A2300.Measured
{
    public class MeasuredDataPT : IMeasured
    {
        /// <summary>
        /// Like Temperature, this has no MeasDefinition, so neither the flag nor the temperature
        /// carries a Domain tag.
        /// </summary>
        public bool Validity { get; set; }

        [MeasDefinition(Domain.VLN, Feeder.A)]
        public float Voltage_A { get; set; }

        [MeasDefinition(Domain.VLN, Feeder.B)]
        public float Voltage_B { get; set; }

        [MeasDefinition(Domain.VLN, Feeder.C)]
        public float Voltage_C { get; set; }

        /// <summary>
        /// Averages are tagged by Trait.AVG with no Feeder, which separates them from the per-phase
        /// entries sharing the same Domain.
        /// </summary>
        [MeasDefinition(Domain.VLN, Trait.AVG)]
        public float Voltage_LN_Average { get; set; }

        [MeasDefinition(Domain.VLL, Feeder.AB)]
        public float Voltage_AB { get; set; }

        [MeasDefinition(Domain.VLL, Feeder.BC)]
        public float Voltage_BC { get; set; }

        [MeasDefinition(Domain.VLL, Feeder.CA)]
        public float Voltage_CA { get; set; }

        [MeasDefinition(Domain.VLL, Trait.AVG)]
        public float Voltage_LL_Average { get; set; }

        [MeasDefinition(Domain.VFundLN, Feeder.A)]
        public float Fundamental_Voltage_A { get; set; }

        [MeasDefinition(Domain.VFundLN, Feeder.B)]
        public float Fundamental_Voltage_B { get; set; }

        [MeasDefinition(Domain.VFundLN, Feeder.C)]
        public float Fundamental_Voltage_C { get; set; }

        [MeasDefinition(Domain.VFundLN, Trait.AVG)]
        public float Fundamental_Voltage_Average { get; set; }

        [MeasDefinition(Domain.VThdLN, Feeder.A)]
        public float Voltage_THD_A { get; set; }

        [MeasDefinition(Domain.VThdLN, Feeder.B)]
        public float Voltage_THD_B { get; set; }

        [MeasDefinition(Domain.VThdLN, Feeder.C)]
        public float Voltage_THD_C { get; set; }

        /// <summary>
        /// Each phasor is split into X and Y parts, and the two are told apart only by Trait.X or
        /// Trait.Y alongside the Feeder.
        /// </summary>
        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.A)]
        public float Voltage_Phasor_A_X { get; set; }

        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.A)]
        public float Voltage_Phasor_A_Y { get; set; }

        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.B)]
        public float Voltage_Phasor_B_X { get; set; }

        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.B)]
        public float Voltage_Phasor_B_Y { get; set; }

        [MeasDefinition(Domain.VPhasorLN, Trait.X, Feeder.C)]
        public float Voltage_Phasor_C_X { get; set; }

        [MeasDefinition(Domain.VPhasorLN, Trait.Y, Feeder.C)]
        public float Voltage_Phasor_C_Y { get; set; }

        [MeasDefinition(Domain.VUnbalance, Trait.LN)]
        public float Voltage_LN_Unbalance { get; set; }

        [MeasDefinition(Domain.VUnbalance, Trait.LL)]
        public float Voltage_LL_Unbalance { get; set; }

        [MeasDefinition(Domain.VUnbalance, Trait.U0)]
        public float Voltage_U0_Unbalance { get; set; }

        [MeasDefinition(Domain.VUnbalance, Trait.U2)]
        public float Voltage_U2_Unbalance { get; set; }

        /// <summary>
        /// Frequency has only a Domain, with neither a Feeder nor a Trait.
        /// </summary>
        [MeasDefinition(Domain.Freq)]
        public float Frequency { get; set; }

        public float Temperature { get; set; }

        /// <summary>
        /// Shares Domain.VLN with the phase voltages and is distinguished only by Trait.Res; it is
        /// not grouped under VUnbalance with Voltage_U0_Unbalance.
        /// </summary>
        [MeasDefinition(Domain.VLN, Trait.Res)]
        public float Zero_Sequence_Component_Voltage { get; set; }
    }
}
