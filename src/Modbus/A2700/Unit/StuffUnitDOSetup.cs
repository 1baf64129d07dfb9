
/*
 * Holds one subunit's thirteen digital output use assignments and supplies a display label and a
 * general-output test for the DigitalOutputUse enum. StuffUnitDIOSetup.From copies DO_Use_01 to
 * DO_Use_13 from this record into its combined setup after matching SubunitID.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public static class StuffUnitDOSetupEx
    {
        /// <summary>
        /// Named uses get fixed labels, and the switch has no default, so any other value reaches
        /// the final return and is shown in parentheses through enum formatting; for example, an
        /// undefined 50 gives (50). Unlike the input version there is no ushort cast, so a defined
        /// member missing from the switch shows its name.
        /// </summary>
        public static string ToDisplayString(this DigitalOutputUse it)
        {
            switch (it)
            {
                case DigitalOutputUse.NoUse: return "No Use";
                case DigitalOutputUse.Run1: return "RUN1";
                case DigitalOutputUse.Run2: return "RUN2";
                case DigitalOutputUse.Alarm: return "Alarm";
                case DigitalOutputUse.Fault: return "Fault";
                case DigitalOutputUse.InvRun1: return "INV RUN1";
                case DigitalOutputUse.InvRun2: return "INV RUN2";
                case DigitalOutputUse.MccbTrip: return "MCCB Trip";
                case DigitalOutputUse.Mht: return "MHT";
                case DigitalOutputUse.AutoRestart: return "AUTO RESTART";
                case DigitalOutputUse.General1: return "General Output 1";
                case DigitalOutputUse.General2: return "General Output 2";
                case DigitalOutputUse.General3: return "General Output 3";
                case DigitalOutputUse.General4: return "General Output 4";
                case DigitalOutputUse.General5: return "General Output 5";
                case DigitalOutputUse.General6: return "General Output 6";
                case DigitalOutputUse.General7: return "General Output 7";
                case DigitalOutputUse.General8: return "General Output 8";
                case DigitalOutputUse.General9: return "General Output 9";
                case DigitalOutputUse.General10: return "General Output 10";
                case DigitalOutputUse.General11: return "General Output 11";
                case DigitalOutputUse.General12: return "General Output 12";
                case DigitalOutputUse.General13: return "General Output 13";
            }
            return string.Format("({0})", it);
        }
        /// <summary>
        /// Returns true only for General1 through General13, the same thirteen values that
        /// ToDisplayString labels as General Output; NoUse, the fixed-function uses and undefined
        /// values all return false.
        /// </summary>
        public static bool IsGeneralOutput(this DigitalOutputUse it)
        {
            switch (it)
            {
                case DigitalOutputUse.General1:
                case DigitalOutputUse.General2:
                case DigitalOutputUse.General3:
                case DigitalOutputUse.General4:
                case DigitalOutputUse.General5:
                case DigitalOutputUse.General6:
                case DigitalOutputUse.General7:
                case DigitalOutputUse.General8:
                case DigitalOutputUse.General9:
                case DigitalOutputUse.General10:
                case DigitalOutputUse.General11:
                case DigitalOutputUse.General12:
                case DigitalOutputUse.General13:
                    return true;
            }
            return false;
        }
    }
    /// <summary>
    /// Unlike the input record, this one has no polarity properties, so the combined record takes
    /// only uses from here.
    /// </summary>
    public class StuffUnitDOSetup : IStuff
    {
        /// <summary>
        /// StuffUnitDIOSetup.From checks this key against the input record's SubunitID, and a
        /// mismatch makes that merge return null.
        /// </summary>
        public ushort SubunitID { get; set; }
        public DigitalOutputUse DO_Use_01 { get; set; }
        public DigitalOutputUse DO_Use_02 { get; set; }
        public DigitalOutputUse DO_Use_03 { get; set; }
        public DigitalOutputUse DO_Use_04 { get; set; }
        public DigitalOutputUse DO_Use_05 { get; set; }
        public DigitalOutputUse DO_Use_06 { get; set; }
        public DigitalOutputUse DO_Use_07 { get; set; }
        public DigitalOutputUse DO_Use_08 { get; set; }
        public DigitalOutputUse DO_Use_09 { get; set; }
        public DigitalOutputUse DO_Use_10 { get; set; }
        public DigitalOutputUse DO_Use_11 { get; set; }
        public DigitalOutputUse DO_Use_12 { get; set; }
        public DigitalOutputUse DO_Use_13 { get; set; }
    }
}
