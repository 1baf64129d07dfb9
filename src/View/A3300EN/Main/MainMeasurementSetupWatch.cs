namespace LanvoNix.View.A3300EN.Main
{
    public class MainMeasurementSetupWatch : Watchable<Modbus.A3300EN.Main.StuffMainMeasSetup>
    {
        public XObject WiringMode { get; set; }
        public XObject PhaseSequence { get; set; }
        public XObject MinimumMeasuredVoltage { get; set; } 
        public XObject PrimaryVoltage { get; set; }
        public XObject SecondaryVoltage { get; set; }
        public XObject PrimaryCurrent { get; set; }
        public XObject SecondaryCurrent { get; set; }
        public XObject DemandEvaluationPowerSource { get; set; } 
        public XObject NumOfSubdemand { get; set; }
        public XObject SubDemandUpdatePeriod { get; set; }
        public XObject DemandPredictionResponse { get; set; }
        public XObject QMethod { get; set; }
        public XObject SMethod { get; set; }
        public XObject RefTdd { get; set; } 
        public XObject TddNominalCurrent { get; set; }
        public XObject MinimumMeasuredCurrent { get; set; } 
        public XObject RefVoltage { get; set; } 
        public XObject RefCurrent { get; set; } 
        public XObject PowerFactorSign { get; set; } 
        public XObject PowerFactorInvalid { get; set; } 
        public XObject ReactivePowerSign { get; set; }  
    }
}
