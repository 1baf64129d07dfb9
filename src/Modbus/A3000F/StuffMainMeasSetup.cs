using System;

namespace LanvoNix.Modbus.A3000F
{
    public class StuffMainMeasSetup
    {
        public WiringMode WiringMode { get; set; }
        public UInt16 MinimumMeasuredVoltage { get; set; }
        public UInt32 PrimaryVoltage { get; set; }
        public UInt16 SecondaryVoltage { get; set; }
        public UInt32 PrimaryCurrent { get; set; }
        public UInt16 SecondaryCurrent { get; set; }
        public DemandEvaluationPowerSource DemandEvaluationPowerSource { get; set; }
        public UInt16 NumOfSubdemand { get; set; }
        public UInt16 SubDemandUpdatePeriod { get; set; }
        public QMethod QMethod { get; set; }
        public SMethod SMethod { get; set; }
        public UInt16 MinimumMeasuredCurrent { get; set; }
        public PowerFactorSign PowerFactorSign { get; set; }
        public PowerFactorInvalid PowerFactorInvalid { get; set; }
        public ReactivePowerSign ReactivePowerSign { get; set; }
    }

    public static class StuffMainMeasSetupEx
    {
        public static string ToDisplayString(this WiringMode it)
        {
            switch (it)
            {
                case WiringMode.Wiring_1P3W: return "1P3W";
                case WiringMode.Wiring_3P4W: return "3P4W";
                case WiringMode.Wiring_3P3W: return "3P3W";
                case WiringMode.Wiring_1P2W: return "1P2W";
            }
            return $"'{it}'";
        }

        public static string ToDisplayString(this DemandEvaluationPowerSource it)
        {
            switch (it)
            {
                case DemandEvaluationPowerSource.Received: return "Received";
                case DemandEvaluationPowerSource.Net:      return "Net";

            }
            return $"'{it}'";
        }

        public static string ToDisplayString(this QMethod it)
        {
            switch (it)
            {
                case QMethod.QMethod1: return "Fundamental";
                case QMethod.QMethod2: return "RMS";
            }
            return $"'{it}'";
        }

        public static string ToDisplayString(this SMethod it)
        {
            switch (it)
            {
                case SMethod.SMethod1: return "Vector sum";
                case SMethod.SMethod2: return "Arithmetic sum";
            }
            return $"'{it}'";
        }

        public static string ToDisplayString(this PowerFactorSign it)
        {
            switch (it)
            {
                case PowerFactorSign.Off: return "Off";
                case PowerFactorSign.On: return "On";
            }
            return $"'{it}'";
        }

        public static string ToDisplayString(this PowerFactorInvalid it)
        {
            switch (it)
            {
                case PowerFactorInvalid.PF_1: return "PF=1";
                case PowerFactorInvalid.PF_0: return "PF=0";
            }
            return $"'{it}'";
        }

        public static string ToDisplayString(this ReactivePowerSign it)
        {
            switch (it)
            {
                case ReactivePowerSign.On: return "On";
                case ReactivePowerSign.Off: return "Off";
            }
            return $"'{it}'";
        }
    }
}
