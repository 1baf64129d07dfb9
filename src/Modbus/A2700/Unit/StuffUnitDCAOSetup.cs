
/*
 * Holds one subunit's analog output setup and gives display labels for its source and range enums.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public static class StuffUnitDCAOSetupEx
    {
        /// <summary>
        /// Maps the two known ranges to fixed labels; any other value falls to the default and is
        /// shown in single quotes, so an undefined value 5 prints as '5'.
        /// </summary>
        public static string ToDisplayString(this AnalogInputRangeType it)
        {
            switch (it)
            {
                case AnalogInputRangeType.FromZeroToTwenty:
                    return "0 ~ 20mA";
                case AnalogInputRangeType.FromFourToTwenty:
                    return "4 ~ 20mA";
                default: return string.Format("'{0}'", it);
            }
        }
        public static string ToDisplayString(this AnalogInputSourceType it)
        {
            switch (it)
            {
                case AnalogInputSourceType.Disable:
                    return "Disable";
                case AnalogInputSourceType.CurrentA:
                    return "I A";
                case AnalogInputSourceType.CurrentB:
                    return "I B";
                case AnalogInputSourceType.CurrentC:
                    return "I C";
                case AnalogInputSourceType.CurrentAverage:
                    return "I Average";
                default: return string.Format("'{0}'", it);
            }
        }
    }
    /// <summary>
    /// The three-argument StuffUnitDIOSetup.From copies SourceType, RangeType, HighValue and
    /// LowValue from this record into its AO_ fields.
    /// </summary>
    public class StuffUnitDCAOSetup : IStuff
    {
        public ushort SubunitID { get; set; }
        public AnalogInputSourceType SourceType { get; set; }
        public AnalogInputRangeType RangeType { get; set; }
        public ushort HighValue { get; set; }
        public ushort LowValue { get; set; }
    }
}
