using System;

namespace LanvoNix.Modbus.A3000F
{
    using LanvoNix.Main.Meas;

    public class StuffMeasData
    {
        public Boolean Validity { get; set; }

        [MeasDefinition(Domain.VLN, Feeder.A)]
        public float VLNA { get; set; }
        [MeasDefinition(Domain.VLN, Feeder.B)]
        public float VLNB { get; set; }
        [MeasDefinition(Domain.VLN, Feeder.C)]
        public float VLNC { get; set; }
        [MeasDefinition(Domain.VLN, Trait.AVG)]
        public float VLNAverage { get; set; }

        [MeasDefinition(Domain.I, Feeder.A)]
        public float IA { get; set; }
        [MeasDefinition(Domain.I, Feeder.B)]
        public float IB { get; set; }
        [MeasDefinition(Domain.I, Feeder.C)]
        public float IC { get; set; }
        [MeasDefinition(Domain.I, Trait.AVG)]
        public float IAverage { get; set; }

        [MeasDefinition(Domain.VLL, Feeder.AB)]
        public float VLLAB { get; set; }
        [MeasDefinition(Domain.VLL, Feeder.BC)]
        public float VLLBC { get; set; }
        [MeasDefinition(Domain.VLL, Feeder.CA)]
        public float VLLCA { get; set; }
        [MeasDefinition(Domain.VLL, Trait.AVG)]
        public float VLLAverage { get; set; }

        [MeasDefinition(Domain.P, Feeder.A)]
        public float PA { get; set; }
        [MeasDefinition(Domain.P, Feeder.B)]
        public float PB { get; set; }
        [MeasDefinition(Domain.P, Feeder.C)]
        public float PC { get; set; }
        [MeasDefinition(Domain.P, Trait.TOT)]
        public float PTotal { get; set; }

        [MeasDefinition(Domain.Q, Feeder.A)]
        public float QA { get; set; }
        [MeasDefinition(Domain.Q, Feeder.B)]
        public float QB { get; set; }
        [MeasDefinition(Domain.Q, Feeder.C)]
        public float QC { get; set; }
        [MeasDefinition(Domain.Q, Trait.TOT)]
        public float QTotal { get; set; }

        [MeasDefinition(Domain.S, Feeder.A)]
        public float SA { get; set; }
        [MeasDefinition(Domain.S, Feeder.B)]
        public float SB { get; set; }
        [MeasDefinition(Domain.S, Feeder.C)]
        public float SC { get; set; }
        [MeasDefinition(Domain.S, Trait.TOT)]
        public float STotal { get; set; }

        [MeasDefinition(Domain.PF, Feeder.A)]
        public float PfA { get; set; }
        [MeasDefinition(Domain.PF, Feeder.B)]
        public float PfB { get; set; }
        [MeasDefinition(Domain.PF, Feeder.C)]
        public float PfC { get; set; }
        [MeasDefinition(Domain.PF, Trait.TOT)]
        public float PfTotal { get; set; }

        [MeasDefinition(Domain.PF, Trait.Status, Feeder.A)]
        public PhaseAngle PfStatusA { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.B)]
        public PhaseAngle PfStatusB { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Feeder.C)]
        public PhaseAngle PfStatusC { get; set; }
        [MeasDefinition(Domain.PF, Trait.Status, Trait.TOT)]
        public PhaseAngle PfStatusTotal { get; set; }

        [MeasDefinition(Domain.PE, Trait.REC)]
        public Int32 PERec { get; set; }
        [MeasDefinition(Domain.PE, Trait.DEL)]
        public Int32 PEDel { get; set; }
        [MeasDefinition(Domain.PE, Trait.SUM)]
        public Int32 PESum { get; set; }
        [MeasDefinition(Domain.PE, Trait.NET)]
        public Int32 PENet { get; set; }

        [MeasDefinition(Domain.QE, Trait.REC)]
        public Int32 QERec { get; set; }
        [MeasDefinition(Domain.QE, Trait.DEL)]
        public Int32 QEDel { get; set; }
        [MeasDefinition(Domain.QE, Trait.SUM)]
        public Int32 QESum { get; set; }
        [MeasDefinition(Domain.QE, Trait.NET)]
        public Int32 QENet { get; set; }

        [MeasDefinition(Domain.SE)]
        public Int32 SE { get; set; }

        public Int32 PERecA { get; set; }
        public Int32 PERecB { get; set; }
        public Int32 PERecC { get; set; }
        public Int32 PEDelA { get; set; }
        public Int32 PEDelB { get; set; }
        public Int32 PEDelC { get; set; }
        public Int32 QEPosA { get; set; }
        public Int32 QEPosB { get; set; }
        public Int32 QEPosC { get; set; }
        public Int32 QENegA { get; set; }
        public Int32 QENegB { get; set; }
        public Int32 QENegC { get; set; }
        public Int32 SEA { get; set; }
        public Int32 SEB { get; set; }
        public Int32 SEC { get; set; }

        [MeasDefinition(Domain.PDemand, Feeder.A)]
        public float PDemandA { get; set; }
        [MeasDefinition(Domain.PDemand, Feeder.B)]
        public float PDemandB { get; set; }
        [MeasDefinition(Domain.PDemand, Feeder.C)]
        public float PDemandC { get; set; }
        [MeasDefinition(Domain.PDemand, Trait.TOT)]
        public float PDemandTotal { get; set; }

        [MeasDefinition(Domain.IDemand, Feeder.A)]
        public float IDemandA { get; set; }
        [MeasDefinition(Domain.IDemand, Feeder.B)]
        public float IDemandB { get; set; }
        [MeasDefinition(Domain.IDemand, Feeder.C)]
        public float IDemandC { get; set; }
        [MeasDefinition(Domain.IDemand, Trait.AVG)]
        public float IDemandAverage { get; set; }

        public float VFundA { get; set; }
        public float VFundB { get; set; }
        public float VFundC { get; set; }
        public float VFundAverage { get; set; }

        public float IFundA { get; set; }
        public float IFundB { get; set; }
        public float IFundC { get; set; }
        public float IFundAverage { get; set; }

        [MeasDefinition(Domain.Freq)]
        public float Frequency { get; set; }
    }

    public static class StuffMeasDataEx
    {
        public static string ToDisplayString(this PhaseAngle it)
        {
            switch (it)
            {
                case PhaseAngle.None:    return "―";
                case PhaseAngle.Invalid: return "Invalid";
                case PhaseAngle.Lead:    return "Lead";
                case PhaseAngle.Lag:     return "Lag";
            }

            return $"'{it}'";
        }
    }

}
