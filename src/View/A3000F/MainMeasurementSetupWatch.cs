/*
 * Holds main measurement setup values as fifteen settable XObject properties on a class built on
 * Watchable over StuffMainMeasSetup, covering wiring, voltage and current, demand, Q and S method,
 * and sign settings.
 */
using LanvoNix.Modbus.A3000F;

namespace LanvoNix.View.A3000F
{
    /// <summary>
    /// Adds no logic of its own; any watching behavior comes from the Watchable base class.
    /// </summary>
    public class MainMeasurementSetupWatch : Watchable<StuffMainMeasSetup>
    {
        public XObject WiringMode { get; set; }
        public XObject MinimumMeasuredVoltage { get; set; }
        public XObject PrimaryVoltage { get; set; }
        public XObject SecondaryVoltage { get; set; }
        public XObject PrimaryCurrent { get; set; }
        public XObject SecondaryCurrent { get; set; }
        public XObject DemandEvaluationPowerSource { get; set; }
        public XObject NumOfSubdemand { get; set; }
        public XObject SubDemandUpdatePeriod { get; set; }
        public XObject QMethod { get; set; }
        public XObject SMethod { get; set; }
        public XObject MinimumMeasuredCurrent { get; set; }
        public XObject PowerFactorSign { get; set; }
        public XObject PowerFactorInvalid { get; set; }
        public XObject ReactivePowerSign { get; set; }
    }
}
