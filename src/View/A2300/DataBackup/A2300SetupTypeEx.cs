/*
 * Turns each A2300SetupType value into either a label for display or a fixed ushort index, through
 * two switch-based extension methods that share no state. Both switches cover the same twenty
 * types but list them in different orders, so the order of labels says nothing about the index
 * order. Types with no case fall to defaults: an empty label, or index 21.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.DataBackup
{
    public static class A2300SetupTypeEx
    {
        /// <summary>
        /// Several labels differ from the enum name, e.g. Serial gives "RS-485" and ModuleSetup
        /// gives "A2350". Any value with no case returns string.Empty rather than throwing.
        /// </summary>
        public static string ToDisplayString(this A2300SetupType it)
        {
            switch (it)
            {
                case A2300SetupType.Measurement     : return "Measurement";
                case A2300SetupType.Aggregation     : return "Aggregation";
                case A2300SetupType.DIDO            : return "DI/DO";
                case A2300SetupType.Ethernet        : return "Ethernet";
                case A2300SetupType.Serial          : return "RS-485";
                case A2300SetupType.Ntp             : return "Ntp";
                case A2300SetupType.UI              : return "UI";
                case A2300SetupType.General         : return "General";
                case A2300SetupType.DipSwell        : return "Dip/Swell";
                case A2300SetupType.Event           : return "Event";
                case A2300SetupType.UserEvent       : return "User Event";
                case A2300SetupType.ModuleID        : return "Module ID";
                case A2300SetupType.ModuleGroup     : return "Module Group";
                // ModuleSetup and ModuleSetupGW share the "A2350" label and differ only by the
                // "(GW)" suffix.
                case A2300SetupType.ModuleSetup     : return "A2350";
                case A2300SetupType.EnergySet       : return "Energy Set (CT)";
                case A2300SetupType.EnergySetDCM    : return "Energy Set (DCM)";
                case A2300SetupType.ModuleSetupGW   : return "A2350 (GW)";
                case A2300SetupType.UserExpression  : return "User Expression";
                case A2300SetupType.SummerTime      : return "Summer Time";
                case A2300SetupType.LedControl      : return "Led Control";
                default                             : return string.Empty;
            }
        }

        /// <summary>
        /// The twenty listed types take the indexes 0 through 19, with ModuleID first at 0 and
        /// UserExpression last at 19.
        /// </summary>
        public static ushort ToIndexValue(this A2300SetupType it)
        {
            switch (it)
            {
                case A2300SetupType.ModuleID        : return 0;
                case A2300SetupType.Measurement     : return 1;
                case A2300SetupType.Aggregation     : return 2;
                case A2300SetupType.DIDO            : return 3;
                case A2300SetupType.Ethernet        : return 4;
                case A2300SetupType.Serial          : return 5;
                case A2300SetupType.Ntp             : return 6;
                case A2300SetupType.UI              : return 7;
                case A2300SetupType.SummerTime      : return 8;
                case A2300SetupType.LedControl      : return 9;
                case A2300SetupType.General         : return 10;
                case A2300SetupType.DipSwell        : return 11;
                case A2300SetupType.Event           : return 12;
                case A2300SetupType.ModuleGroup     : return 13;
                case A2300SetupType.ModuleSetup     : return 14;
                case A2300SetupType.ModuleSetupGW   : return 15;
                case A2300SetupType.EnergySet       : return 16;
                case A2300SetupType.EnergySetDCM    : return 17;
                case A2300SetupType.UserEvent       : return 18;
                case A2300SetupType.UserExpression  : return 19;
                // Every type without a case gets 21, as does any integer cast to the enum that is
                // not one of its members, so callers cannot tell such values apart by this index.
                default                             : return 21;
            }
        }
    }
}
