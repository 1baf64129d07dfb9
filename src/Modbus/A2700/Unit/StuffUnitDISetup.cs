
/*
 * Holds one subunit's digital input configuration, fifteen use assignments and fifteen polarities,
 * and supplies display labels and a general-input test for the two enums. StuffUnitDIOSetup.From
 * copies these properties by name into its combined record, so their declaration order does not
 * affect that merge.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public static class StuffUnitDISetupEx
    {
        /// <summary>
        /// Unknown polarity values fall to the default and are shown in parentheses; enum
        /// formatting prints the number for an undefined value, so 9 becomes (9).
        /// </summary>
        public static string ToDisplayString(this DigitalInputPolarity it)
        {
            switch (it)
            {
                case DigitalInputPolarity.Normal: return "Normal";
                case DigitalInputPolarity.Reverse: return "Reverse";
                default: return string.Format("({0})", it);
            }
        }
        /// <summary>
        /// Each named use has a fixed label, and the switch has no default, so any other value
        /// reaches the return after it. That fallback casts to ushort before formatting, which
        /// gives a numeric label such as Reserved 40 rather than an enum name.
        /// </summary>
        public static string ToDisplayString(this DigitalInputUse it)
        {
            switch (it)
            {
                case DigitalInputUse.NoUse: return "No Use";
                case DigitalInputUse.Run1: return "RUN1";
                case DigitalInputUse.Run2: return "RUN2";
                case DigitalInputUse.Stop: return "STOP";
                case DigitalInputUse.RemoteSelect: return "REMOTE Select";
                case DigitalInputUse.OffSelect: return "OFF Select";
                case DigitalInputUse.Run1Status: return "RUN1 Status";
                case DigitalInputUse.Run2Status: return "RUN2 Status";
                case DigitalInputUse.EmergencyStart: return "Emergency Start";
                case DigitalInputUse.EventReset: return "Event Reset";
                case DigitalInputUse.MccbTrip: return "MCCB Trip/";
                case DigitalInputUse.ExternalAlarm: return "External Alarm";
                case DigitalInputUse.ControlPowerMonitoring: return "Control Power Monitor";
                case DigitalInputUse.InvMccbTrip: return "INV MCCB Trip/";
                case DigitalInputUse.InvRun1Status: return "INV RUN1 Status";
                case DigitalInputUse.InvRun2Status: return "INV RUN2 Status";
                case DigitalInputUse.InvFault1: return "INV Fault1";
                case DigitalInputUse.InvFault2: return "INV Fault2";
                case DigitalInputUse.ControlBlocking: return "Control Blocking";
                // General1 to General15 become General Input 1 to General Input 15.
                case DigitalInputUse.General1: return "General Input 1";
                case DigitalInputUse.General2: return "General Input 2";
                case DigitalInputUse.General3: return "General Input 3";
                case DigitalInputUse.General4: return "General Input 4";
                case DigitalInputUse.General5: return "General Input 5";
                case DigitalInputUse.General6: return "General Input 6";
                case DigitalInputUse.General7: return "General Input 7";
                case DigitalInputUse.General8: return "General Input 8";
                case DigitalInputUse.General9: return "General Input 9";
                case DigitalInputUse.General10: return "General Input 10";
                case DigitalInputUse.General11: return "General Input 11";
                case DigitalInputUse.General12: return "General Input 12";
                case DigitalInputUse.General13: return "General Input 13";
                case DigitalInputUse.General14: return "General Input 14";
                case DigitalInputUse.General15: return "General Input 15";
            }
            // This line is also reached for enum members that have no case above, so adding a
            // member without a case shows it as Reserved followed by its number.
            return string.Format("Reserved {0}", (ushort)it);
        }
        /// <summary>
        /// Returns true only for General1 through General15 and false for every other value,
        /// including NoUse and undefined numbers; this is the same set that ToDisplayString labels
        /// as General Input.
        /// </summary>
        public static bool IsGeneralInput(this DigitalInputUse it)
        {
            switch (it)
            {
                case DigitalInputUse.General1:
                case DigitalInputUse.General2:
                case DigitalInputUse.General3:
                case DigitalInputUse.General4:
                case DigitalInputUse.General5:
                case DigitalInputUse.General6:
                case DigitalInputUse.General7:
                case DigitalInputUse.General8:
                case DigitalInputUse.General9:
                case DigitalInputUse.General10:
                case DigitalInputUse.General11:
                case DigitalInputUse.General12:
                case DigitalInputUse.General13:
                case DigitalInputUse.General14:
                case DigitalInputUse.General15:
                    return true;
            }
            return false;
        }
    }
    /// <summary>
    /// The properties are declared as uses and polarities 01 to 10, then uses and polarities 11 to
    /// 15; StuffUnitDIOSetup.From copies each one by name.
    /// </summary>
    public class StuffUnitDISetup : IStuff
    {
        /// <summary>
        /// StuffUnitDIOSetup.From compares this with the DO and DCAO records' SubunitID and returns
        /// null on a mismatch.
        /// </summary>
        public ushort SubunitID { get; set; }
        public DigitalInputUse DI_Use_01 { get; set; }
        public DigitalInputUse DI_Use_02 { get; set; }
        public DigitalInputUse DI_Use_03 { get; set; }
        public DigitalInputUse DI_Use_04 { get; set; }
        public DigitalInputUse DI_Use_05 { get; set; }
        public DigitalInputUse DI_Use_06 { get; set; }
        public DigitalInputUse DI_Use_07 { get; set; }
        public DigitalInputUse DI_Use_08 { get; set; }
        public DigitalInputUse DI_Use_09 { get; set; }
        public DigitalInputUse DI_Use_10 { get; set; }
        public DigitalInputPolarity DI_Polarity_01 { get; set; }
        public DigitalInputPolarity DI_Polarity_02 { get; set; }
        public DigitalInputPolarity DI_Polarity_03 { get; set; }
        public DigitalInputPolarity DI_Polarity_04 { get; set; }
        public DigitalInputPolarity DI_Polarity_05 { get; set; }
        public DigitalInputPolarity DI_Polarity_06 { get; set; }
        public DigitalInputPolarity DI_Polarity_07 { get; set; }
        public DigitalInputPolarity DI_Polarity_08 { get; set; }
        public DigitalInputPolarity DI_Polarity_09 { get; set; }
        public DigitalInputPolarity DI_Polarity_10 { get; set; }
        public DigitalInputUse DI_Use_11 { get; set; }
        public DigitalInputUse DI_Use_12 { get; set; }
        public DigitalInputUse DI_Use_13 { get; set; }
        public DigitalInputUse DI_Use_14 { get; set; }
        public DigitalInputUse DI_Use_15 { get; set; }
        public DigitalInputPolarity DI_Polarity_11 { get; set; }
        public DigitalInputPolarity DI_Polarity_12 { get; set; }
        public DigitalInputPolarity DI_Polarity_13 { get; set; }
        public DigitalInputPolarity DI_Polarity_14 { get; set; }
        public DigitalInputPolarity DI_Polarity_15 { get; set; }
    }
}
