/*
 * Holds measurement settings: wiring, voltage and current transformer ratings, reference and
 * minimum values, calculation methods, power factor handling and demand intervals. Display labels
 * cover seven of its enums. Each label method maps two known values and formats anything else
 * through the enum's own ToString.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public static class StuffMainMeasurementSetupEx
    {
        public static string ToDisplayString(this WiringMode it)
        {
            switch (it)
            {
                case WiringMode.Wiring_3P4W: return "3P4W";
                case WiringMode.Wiring_3P3W: return "3P3W";
            }
            // Unmatched values, including undefined numbers, show as the enum name or number in
            // parentheses.
            return string.Format("({0})", it);
        }

        public static string ToDisplayString(this QMethod it)
        {
            switch (it)
            {
                case QMethod.Fundamental: return "Fundamental Calc.";
                case QMethod.Harmonics: return "Harmonics Calc.";
            }
            return string.Format("({0})", it);
        }

        public static string ToDisplayString(this SMethod it)
        {
            switch (it)
            {
                case SMethod.Arithmetic: return "Arithmetic sum";
                case SMethod.Vector: return "Vector sum";
            }
            return string.Format("({0})", it);
        }

        public static string ToDisplayString(this DemandPowerSource it)
        {
            switch (it)
            {
                case DemandPowerSource.Receive: return "Received";
                case DemandPowerSource.Net: return "Net";
            }
            return string.Format("({0})", it);
        }

        public static string ToDisplayString(this TddSource it)
        {
            switch (it)
            {
                case TddSource.ReferenceCurrent: return "Ref. current/FLC";
                case TddSource.PeakDemandCurrent: return "Peak dmd. current";
            }
            return string.Format("({0})", it);
        }

        public static string ToDisplayString(this PowerFactorSign it)
        {
            switch (it)
            {
                case PowerFactorSign.NoSign: return "Unsigned PF";
                case PowerFactorSign.Sign: return "Signed PF";
            }
            return string.Format("({0})", it);
        }

        public static string ToDisplayString(this PowerFactorInvalid it)
        {
            switch (it)
            {
                case PowerFactorInvalid.PF_1: return "PF 1 Display";
                case PowerFactorInvalid.PF_0: return "PF 0 Display";
            }
            // Unlike the other six methods, this fallback wraps the value in single quotes, not
            // parentheses.
            return string.Format("'{0}'", it);
        }
    }

    public class StuffMainMeasurementSetup
    {
        public WiringMode WiringMode { get; set; }
        /// <summary>
        /// Primary ratings are 32-bit and secondary ratings 16-bit, so primaries can exceed 65535
        /// while secondaries cannot.
        /// </summary>
        public uint PrimaryVoltage { get; set; }
        public ushort SecondaryVoltage { get; set; }
        public uint ReferenceVoltage { get; set; }
        public ushort MinimumMeasuredVoltage { get; set; }
        public uint CtPrimary { get; set; }
        public ushort CtSecondary { get; set; }
        /// <summary>
        /// CurrentDirection is the one enum here without a display method in this file.
        /// </summary>
        public CurrentDirection CurrentDirection { get; set; }
        public uint ReferenceCurrent { get; set; }
        public ushort MinimumMeasuredCurrent { get; set; }
        /// <summary>
        /// TddReferenceSelection, PowerFactorValueAtNoLoad and DemandPowerSelection use enum types
        /// named differently from the properties, which matters when looking up their labels above.
        /// </summary>
        public TddSource TddReferenceSelection { get; set; }
        public QMethod PhasePowerCalculationMethod { get; set; }
        public SMethod TotalPowerCalculationMethod { get; set; }
        public PowerFactorSign PowerFactorSign { get; set; }
        public PowerFactorInvalid PowerFactorValueAtNoLoad { get; set; }
        /// <summary>
        /// The three Reserved_ values are plain 16-bit numbers with no enum or label.
        /// </summary>
        public ushort Reserved_EnergyUnitM { get; set; }
        public ushort Reserved_EnergyUnitP { get; set; }
        public ushort Reserved_TemperatureUnit { get; set; }
        public DemandPowerSource DemandPowerSelection { get; set; }
        /// <summary>
        /// DemandSubinterval and NumberOfSubinterval are separate numbers; nothing here multiplies
        /// or checks them.
        /// </summary>
        public ushort DemandSubinterval { get; set; }
        public ushort NumberOfSubinterval { get; set; }
    }
}
