/*
 * Holds the main meter measurement setup settings as read-write XObject properties on a Watchable
 * specialised for StuffMainMeasurementSetup. The class adds no methods or logic of its own, only
 * these properties.
 */
using LanvoNix.Modbus.A2700.Main;

namespace LanvoNix.View.A2700.Main.Setup
{
    /// <summary>
    /// Watched setting items of the main meter measurement setup
    /// </summary>
    public class MainMeterSetupWatch : Watchable<StuffMainMeasurementSetup>
    {
        #region fields
        /// <summary>
        /// Voltage-side settings come first: wiring mode, the primary and secondary voltage pair,
        /// and the reference and minimum measured voltage.
        /// </summary>
        public XObject WiringMode { get; set; }
        public XObject PrimaryVoltage { get; set; }
        public XObject SecondaryVoltage { get; set; }
        public XObject ReferenceVoltage { get; set; }
        public XObject MinimumMeasuredVoltage { get; set; }

        /// <summary>
        /// The current-side group mirrors the voltage group, with a current direction item in place
        /// of a wiring mode.
        /// </summary>
        public XObject CtPrimary { get; set; }
        public XObject CtSecondary { get; set; }
        public XObject CurrentDirection { get; set; }
        public XObject ReferenceCurrent { get; set; }
        public XObject MinimumMeasuredCurrent { get; set; }

        public XObject TddReferenceSelection { get; set; }

        /// <summary>
        /// Power settings are split into phase and total calculation methods, plus two power factor
        /// items.
        /// </summary>
        public XObject PhasePowerCalculationMethod { get; set; }
        public XObject TotalPowerCalculationMethod { get; set; }
        public XObject PowerFactorSign { get; set; }
        public XObject PowerFactorValueAtNoLoad { get; set; }


        /// <summary>
        /// Demand settings sit last: the power selection and the subinterval length and count.
        /// </summary>
        public XObject DemandPowerSelection { get; set; }
        public XObject DemandSubinterval { get; set; }
        public XObject NumberOfSubinterval { get; set; }
        #endregion
    }
}
