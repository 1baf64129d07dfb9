using System;
using Setup = LanvoNix;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Custom
{
    public static class StuffCustomExpressionSetupEx
    {
        public static string ToDisplayString(this CustomExprAggregation it, string splitter = " ")
        {
            switch (it)
            {
                case CustomExprAggregation.BaseAggr: return $"Base Aggr.{splitter}[0.2 sec]";
                case CustomExprAggregation.Aggr1: return $"Aggr. 1{splitter}[1 sec]";
                case CustomExprAggregation.Aggr2: return $"Aggr. 2{splitter}[5 sec]";
                case CustomExprAggregation.Aggr3: return $"Aggr. 3{splitter}[1 min]";
                case CustomExprAggregation.Aggr4: return $"Aggr. 4{splitter}[5 min]";
                case CustomExprAggregation.Aggr5: return $"Aggr. 5{splitter}[1 hr]";
                case CustomExprAggregation.Aggr6: return $"Aggr. 6{splitter}[6 hr]";
                default: return $"({it})";
            }
        }

        public static string ToDisplayString(this CustomExprVolumeType it)
        {
            switch (it)
            {
                case CustomExprVolumeType.Millilitre: return "mL";
                case CustomExprVolumeType.Litre: return "L";
                case CustomExprVolumeType.CubicMetre: return "m³";
                case CustomExprVolumeType.CubicCentimetre: return "cm³";
                case CustomExprVolumeType.CubicInch: return "in³";
                case CustomExprVolumeType.CubicFoot: return "ft³";
                case CustomExprVolumeType.Gallon: return "gal";
                case CustomExprVolumeType.Barrel: return "bbl";
                default: return $"'{it}'";
            }
        }

        public static double ToUnitRatio(this CustomExprVolumeType it)
        {
            switch (it)
            {
                case CustomExprVolumeType.Millilitre: return 1.0;
                case CustomExprVolumeType.Litre: return 1000.0;
                case CustomExprVolumeType.CubicMetre: return 1000000.0;
                case CustomExprVolumeType.CubicCentimetre: return 1.0;
                case CustomExprVolumeType.CubicInch: return 1.0 * 2.54 * 2.54 * 2.54;
                case CustomExprVolumeType.CubicFoot: return 1.0 * 12 * 12 * 12 * 2.54 * 2.54 * 2.54;
                case CustomExprVolumeType.Gallon: return 3785.411784;
                case CustomExprVolumeType.Barrel: return 158987.294928;
                default: return 1.0;
            }
        }
    }

    public class StuffCustomExpressionSetup : IAddress
    {
        public string IPAddress { get; set; }
        public ushort Index { get; set; }

        public EnableState Enable { get; set; }
        public CustomExprVoltageType Voltage { get; set; }

        public CustomExprAggregation Aggregation { get; set; }

        public CustomExprResultType ResultType { get; set; }
        public EnableState EnableFinalScale { get; set; }
        public object FinalScale { get; set; }

        public byte[] Script { get; set; }

        public UInt16 GWModuleID { get; set; }
        public CustomExprFlowType FlowType { get; set; }
        public UInt16 UniqueNumber { get; set; }
        public CustomExprScaleType ScaleGather { get; set; }
        public CustomExprVolumeType VolumeGather { get; set; }
        public CustomExprScaleType ScaleIntegrate { get; set; }
        public CustomExprVolumeType VolumeIntegrate { get; set; }

        public byte[] Description { get; set; }


        internal void Nullify()
        {
            this.Enable = EnableState.Disable;
            this.Voltage = CustomExprVoltageType.AC;
            this.Aggregation = CustomExprAggregation.Aggr1;
            this.ResultType = CustomExprResultType.Double64;
            this.EnableFinalScale = EnableState.Disable;
            this.FinalScale = 0.0;
            this.Script = new byte[0];

            this.FlowType = CustomExprFlowType.PCW;
            this.UniqueNumber = 0;
            this.VolumeIntegrate = CustomExprVolumeType.Millilitre;
            this.VolumeGather = CustomExprVolumeType.Millilitre;
            this.Description = new byte[0];
        }

        public StuffCustomExprResult ResultData { get; set; } = null;
    }
}
