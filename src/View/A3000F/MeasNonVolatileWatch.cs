using LanvoNix.Modbus.A3000F;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A3000F
{
    /// <summary>
    /// Display model of the stored maximum and minimum readings (StuffMeasNonVolatile) shown by
    /// MeasNonVolatileView; each value gets the converter of its kind, as in MeasBaseWatch.
    /// </summary>
    public class MeasNonVolatileWatch : Watchable<StuffMeasNonVolatile>
    {
        public XObject VLNA_Max { get; set; }
        public XObject VLNB_Max { get; set; }
        public XObject VLNC_Max { get; set; }
        public XObject VLNAverage_Max { get; set; }
        public XObject VLLAB_Max { get; set; }
        public XObject VLLBC_Max { get; set; }
        public XObject VLLCA_Max { get; set; }
        public XObject VLLAverage_Max { get; set; }
        public XObject Frequency_Max { get; set; }
        public XObject VLNA_Min { get; set; }
        public XObject VLNB_Min { get; set; }
        public XObject VLNC_Min { get; set; }
        public XObject VLNAverage_Min { get; set; }
        public XObject VLLAB_Min { get; set; }
        public XObject VLLBC_Min { get; set; }
        public XObject VLLCA_Min { get; set; }
        public XObject VLLAverage_Min { get; set; }
        public XObject Frequency_Min { get; set; }
        public XObject IA_Max { get; set; }
        public XObject IB_Max { get; set; }
        public XObject IC_Max { get; set; }
        public XObject IAverage_Max { get; set; }
        public XObject PA_Max { get; set; }
        public XObject PB_Max { get; set; }
        public XObject PC_Max { get; set; }
        public XObject PTotal_Max { get; set; }
        public XObject QA_Max { get; set; }
        public XObject QB_Max { get; set; }
        public XObject QC_Max { get; set; }
        public XObject QTotal_Max { get; set; }
        public XObject SA_Max { get; set; }
        public XObject SB_Max { get; set; }
        public XObject SC_Max { get; set; }
        public XObject STotal_Max { get; set; }
        public XObject PfA_Max { get; set; }
        public XObject PfB_Max { get; set; }
        public XObject PfC_Max { get; set; }
        public XObject PfTotal_Max { get; set; }
        public XObject PfStatusA_Max { get; set; }
        public XObject PfStatusB_Max { get; set; }
        public XObject PfStatusC_Max { get; set; }
        public XObject PfStatusTotal_Max { get; set; }
        public XObject PDemandA_Max { get; set; }
        public XObject PDemandB_Max { get; set; }
        public XObject PDemandC_Max { get; set; }
        public XObject PDemandTotal_Max { get; set; }
        public XObject IDemandA_Max { get; set; }
        public XObject IDemandB_Max { get; set; }
        public XObject IDemandC_Max { get; set; }
        public XObject IDemandAverage_Max { get; set; }
        public XObject IA_Min { get; set; }
        public XObject IB_Min { get; set; }
        public XObject IC_Min { get; set; }
        public XObject IAverage_Min { get; set; }
        public XObject PA_Min { get; set; }
        public XObject PB_Min { get; set; }
        public XObject PC_Min { get; set; }
        public XObject PTotal_Min { get; set; }
        public XObject QA_Min { get; set; }
        public XObject QB_Min { get; set; }
        public XObject QC_Min { get; set; }
        public XObject QTotal_Min { get; set; }
        public XObject SA_Min { get; set; }
        public XObject SB_Min { get; set; }
        public XObject SC_Min { get; set; }
        public XObject STotal_Min { get; set; }
        public XObject PfA_Min { get; set; }
        public XObject PfB_Min { get; set; }
        public XObject PfC_Min { get; set; }
        public XObject PfTotal_Min { get; set; }
        public XObject PfStatusA_Min { get; set; }
        public XObject PfStatusB_Min { get; set; }
        public XObject PfStatusC_Min { get; set; }
        public XObject PfStatusTotal_Min { get; set; }
        public XObject VFundA_Max { get; set; }
        public XObject VFundB_Max { get; set; }
        public XObject VFundC_Max { get; set; }
        public XObject VFundAverage_Max { get; set; }
        public XObject IFundA_Max { get; set; }
        public XObject IFundB_Max { get; set; }
        public XObject IFundC_Max { get; set; }
        public XObject IFundAverage_Max { get; set; }
        public XObject VFundA_Min { get; set; }
        public XObject VFundB_Min { get; set; }
        public XObject VFundC_Min { get; set; }
        public XObject VFundAverage_Min { get; set; }
        public XObject IFundA_Min { get; set; }
        public XObject IFundB_Min { get; set; }
        public XObject IFundC_Min { get; set; }
        public XObject IFundAverage_Min { get; set; }

        public MeasNonVolatileWatch()
        {
            var digit3 = _ConstantsMeas.ConvDigit3;
            var unit_common = _ConstantsMeas.ConvStdUnitCommon;
            var unit_power = _ConstantsMeas.ConvStdUnitPower;
            var phase = _ConstantsMeas.ConvPhase;
            var pf = new ProviderSinglePf { IsDevelop = false };

            VLNA_Max.Converter = unit_common;
            VLNB_Max.Converter = unit_common;
            VLNC_Max.Converter = unit_common;
            VLNAverage_Max.Converter = unit_common;
            VLLAB_Max.Converter = unit_common;
            VLLBC_Max.Converter = unit_common;
            VLLCA_Max.Converter = unit_common;
            VLLAverage_Max.Converter = unit_common;
            Frequency_Max.Converter = digit3;
            VLNA_Min.Converter = unit_common;
            VLNB_Min.Converter = unit_common;
            VLNC_Min.Converter = unit_common;
            VLNAverage_Min.Converter = unit_common;
            VLLAB_Min.Converter = unit_common;
            VLLBC_Min.Converter = unit_common;
            VLLCA_Min.Converter = unit_common;
            VLLAverage_Min.Converter = unit_common;
            Frequency_Min.Converter = digit3;
            IA_Max.Converter = unit_common;
            IB_Max.Converter = unit_common;
            IC_Max.Converter = unit_common;
            IAverage_Max.Converter = unit_common;
            PA_Max.Converter = unit_power;
            PB_Max.Converter = unit_power;
            PC_Max.Converter = unit_power;
            PTotal_Max.Converter = unit_power;
            QA_Max.Converter = unit_power;
            QB_Max.Converter = unit_power;
            QC_Max.Converter = unit_power;
            QTotal_Max.Converter = unit_power;
            SA_Max.Converter = unit_power;
            SB_Max.Converter = unit_power;
            SC_Max.Converter = unit_power;
            STotal_Max.Converter = unit_power;
            PfA_Max.Converter = pf;
            PfB_Max.Converter = pf;
            PfC_Max.Converter = pf;
            PfTotal_Max.Converter = pf;
            PfStatusA_Max.Converter = phase;
            PfStatusB_Max.Converter = phase;
            PfStatusC_Max.Converter = phase;
            PfStatusTotal_Max.Converter = phase;
            PDemandA_Max.Converter = unit_power;
            PDemandB_Max.Converter = unit_power;
            PDemandC_Max.Converter = unit_power;
            PDemandTotal_Max.Converter = unit_power;
            IDemandA_Max.Converter = unit_common;
            IDemandB_Max.Converter = unit_common;
            IDemandC_Max.Converter = unit_common;
            IDemandAverage_Max.Converter = unit_common;
            IA_Min.Converter = unit_common;
            IB_Min.Converter = unit_common;
            IC_Min.Converter = unit_common;
            IAverage_Min.Converter = unit_common;
            PA_Min.Converter = unit_power;
            PB_Min.Converter = unit_power;
            PC_Min.Converter = unit_power;
            PTotal_Min.Converter = unit_power;
            QA_Min.Converter = unit_power;
            QB_Min.Converter = unit_power;
            QC_Min.Converter = unit_power;
            QTotal_Min.Converter = unit_power;
            SA_Min.Converter = unit_power;
            SB_Min.Converter = unit_power;
            SC_Min.Converter = unit_power;
            STotal_Min.Converter = unit_power;
            PfA_Min.Converter = pf;
            PfB_Min.Converter = pf;
            PfC_Min.Converter = pf;
            PfTotal_Min.Converter = pf;
            PfStatusA_Min.Converter = phase;
            PfStatusB_Min.Converter = phase;
            PfStatusC_Min.Converter = phase;
            PfStatusTotal_Min.Converter = phase;
            VFundA_Max.Converter = unit_common;
            VFundB_Max.Converter = unit_common;
            VFundC_Max.Converter = unit_common;
            VFundAverage_Max.Converter = unit_common;
            IFundA_Max.Converter = unit_common;
            IFundB_Max.Converter = unit_common;
            IFundC_Max.Converter = unit_common;
            IFundAverage_Max.Converter = unit_common;
            VFundA_Min.Converter = unit_common;
            VFundB_Min.Converter = unit_common;
            VFundC_Min.Converter = unit_common;
            VFundAverage_Min.Converter = unit_common;
            IFundA_Min.Converter = unit_common;
            IFundB_Min.Converter = unit_common;
            IFundC_Min.Converter = unit_common;
            IFundAverage_Min.Converter = unit_common;
        }
    }
}
