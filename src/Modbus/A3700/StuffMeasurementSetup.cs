/*
 * Defines the measurement configuration and the display labels for the ten enum types it uses. The
 * configuration covers wiring, primary and secondary ratings, minimum measured thresholds, the
 * demand calculation, the reactive and apparent power methods, the TDD source and the power factor
 * conventions. StuffMeasurementSetupEx holds one ToDisplayString extension per enum, each a switch
 * over the named members that falls back to the enum text in single quotes. The settings class
 * only stores values; it checks no ranges and no relation between primary and secondary values.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffMeasurementSetupEx
    {
        /// <summary>
        /// Each label is the member name without its Wiring_ prefix, e.g. Wiring_3P4W becomes 3P4W.
        /// </summary>
        public static String ToDisplayString(this WiringMode it)
        {
            switch (it)
            {
                case WiringMode.Wiring_1P2W: return "1P2W";
                case WiringMode.Wiring_1P3W: return "1P3W";
                case WiringMode.Wiring_3P3O: return "3P3O";
                case WiringMode.Wiring_3P4W: return "3P4W";
                case WiringMode.Wiring_3P3W: return "3P3W";
            }
            return String.Format("'{0}'", it);
        }

        public static String ToDisplayString(this DemandPowerSource it)
        {
            switch (it)
            {
                case DemandPowerSource.Receive: return "Received";
                case DemandPowerSource.Net: return "Net";
            }
            return String.Format("'{0}'", it);
        }
        /// <summary>
        /// The labels show QMethod1 as Fundamental and QMethod2 as Harmonics.
        /// </summary>
        public static String ToDisplayString(this QMethod it)
        {
            switch (it)
            {
                case QMethod.QMethod1: return "Fundamental";
                case QMethod.QMethod2: return "Harmonics";
            }
            return String.Format("'{0}'", it);
        }
        /// <summary>
        /// SMethod1 is shown as Vector sum and SMethod2 as Arithmetic sum.
        /// </summary>
        public static String ToDisplayString(this SMethod it)
        {
            switch (it)
            {
                case SMethod.SMethod1: return "Vector sum";
                case SMethod.SMethod2: return "Arithmetic sum";
            }
            return String.Format("'{0}'", it);
        }
        /// <summary>
        /// SourceCurrent is labelled TDD Nominal, the same wording used by the NominalTddCurrent
        /// property below. PeakDemandCurrent is labelled Peak Demand.
        /// </summary>
        public static String ToDisplayString(this TddSource it)
        {
            switch (it)
            {
                case TddSource.SourceCurrent: return "TDD Nominal";
                case TddSource.PeakDemandCurrent: return "Peak Demand";
            }
            return String.Format("'{0}'", it);
        }
        public static String ToDisplayString(this PowerFactorSign it)
        {
            switch (it)
            {
                case PowerFactorSign.Unsigned: return "Unsigned PF";
                case PowerFactorSign.Signed: return "Signed PF";
            }
            return String.Format("'{0}'", it);
        }
        public static String ToDisplayString(this PowerFactorInvalid it)
        {
            switch (it)
            {
                case PowerFactorInvalid.PF_1: return "PF=1";
                case PowerFactorInvalid.PF_0: return "PF=0";
            }
            return String.Format("'{0}'", it);
        }
        public static String ToDisplayString(this ReactivePowerSign it)
        {
            switch (it)
            {
                case ReactivePowerSign.On: return "On";
                case ReactivePowerSign.Off: return "Off";
            }
            return String.Format("'{0}'", it);
        }
        public static String ToDisplayString(this DemandUpdateMode it)
        {
            switch (it)
            {
                case DemandUpdateMode.SubDemandInterval: return "Sub-demand";
                case DemandUpdateMode.InstantaneousInterval: return "Instantaneous";
            }
            return String.Format("'{0}'", it);
        }
        public static String ToDisplayString(this RotatingSequence it)
        {
            switch (it)
            {
                case RotatingSequence.Auto: return "Auto";
                case RotatingSequence.Positive: return "Positive";
                case RotatingSequence.Negative: return "Negative";
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffMeasurementSetup
    {
        public WiringMode WiringMode
        {
            get; set;
        }

        public UInt16 MinimumMeasuredVoltage
        {
            get; set;
        }

        /// <summary>
        /// Primary values are 32-bit while secondary values are 16-bit. A primary rating above
        /// 65535 therefore fits, but the same number does not fit as a secondary.
        /// </summary>
        public UInt32 PrimaryVoltage
        {
            get; set;
        }

        public UInt16 SecondaryVoltage
        {
            get; set;
        }

        public UInt32 PrimaryCurrent
        {
            get; set;
        }

        public UInt16 SecondaryCurrent
        {
            get; set;
        }

        public DemandPowerSource DemandPowerSource
        {
            get; set;
        }

        /// <summary>
        /// The number of sub-demand intervals and their update period are stored separately; this
        /// class does not combine them.
        /// </summary>
        public UInt16 NumOfSubdemand
        {
            get; set;
        }

        public UInt16 SubDemandUpdatePeriod
        {
            get; set;
        }

        public DemandUpdateMode DemandUpdate
        {
            get; set;
        }

        public UInt16 DemandPredictionResponse
        {
            get; set;
        }

        public QMethod QMethod
        {
            get; set;
        }

        public SMethod SMethod
        {
            get; set;
        }

        public TddSource TddSource
        {
            get; set;
        }

        /// <summary>
        /// Stored whatever TddSource is set to; nothing here clears it when PeakDemandCurrent is
        /// chosen.
        /// </summary>
        public UInt32 NominalTddCurrent
        {
            get; set;
        }

        public UInt16 MinimumMeasuredCurrent
        {
            get; set;
        }

        public UInt16 MinimumMeasuredPower
        {
            get; set;
        }

        /// <summary>
        /// Reference values here are UInt32, whereas the event setup keeps its reference voltage
        /// and current as Single.
        /// </summary>
        public UInt32 ReferenceVoltage
        {
            get; set;
        }

        public UInt32 ReferenceCurrent
        {
            get; set;
        }

        public PowerFactorSign PowerFactorSign
        {
            get; set;
        }

        public PowerFactorInvalid PowerFactorInvalid
        {
            get; set;
        }

        /// <summary>
        /// Typed ReactivePowerSign, whose labels are On and Off.
        /// </summary>
        public ReactivePowerSign ReactivePowerFactorSign
        {
            get; set;
        }

        public RotatingSequence PhaseRotatingSequence
        {
            get; set;
        }
    }
}
