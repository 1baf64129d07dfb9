/*
 * Turns leakage measurement types, event reset modes and load directions into display labels, and
 * shows any unnamed value as its enum text in parentheses.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A2500.Module
{
    public static class ModuleEventLeakageEx
    {
        public static string ToDisplayString(this ModuleEventLeakage it)
        {
            switch (it)
            {
                case ModuleEventLeakage.Fund: return "Fund.";
                case ModuleEventLeakage.Rms: return "RMS";
                default: return string.Format("({0})", it);
            }
        }
    }

    public static class ModuleEventResetEx
    {
        public static string ToDisplayString(this ModuleEventReset it)
        {
            switch (it)
            {
                case ModuleEventReset.Disable: return "Disable";
                // The LED member is labelled "Event LED" rather than by its bare name.
                case ModuleEventReset.LED: return "Event LED";
                case ModuleEventReset.DO: return "DO";
                case ModuleEventReset.Both: return "Both";
                default: return string.Format("({0})", it);
            }
        }
    }

    public static class LoadDirectionEx
    {
        public static string ToDisplayString(this ModuleLoadDirection it)
        {
            switch (it)
            {
                // Each direction is drawn as an arrow string pointing the same way, so the label
                // reads as a picture, not a word.
                case ModuleLoadDirection.Right: return "▷▷▶";
                case ModuleLoadDirection.Left: return "◀◁◁";
                default: return string.Format("({0})", it);
            }
        }
    }
}
