/*
 * Maps each LEventType to a readable label for display, and any value outside the named cases
 * becomes a hex label instead of throwing.
 */
using System;
using System.Windows;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public static class LEventTypeEx
    {
        public static string ToDisplayString(this LEventType it)
        {
            switch (it)
            {
                case LEventType.DI: return "DI";
                case LEventType.DO: return "DO";
                case LEventType.AI: return "AI";
                case LEventType.AO: return "AO";
                case LEventType.SetupChange: return "Setup Change";
                case LEventType.ModuleConnection: return "Module Connection";
                case LEventType.Redundancy: return "Redundancy";
                case LEventType.SelfDiagnosis: return "Self-Diagnosis";
                case LEventType.DataClear: return "Data Clear";
                case LEventType.ModuleManagement: return "Module Management";
                case LEventType.System: return "System";
                // For example, the value 0x1F gives "Invalid Type: 0x1F"; the X2 format pads to at
                // least two hex digits.
                default: return string.Format("Invalid Type: 0x{0:X2}", (ushort)it);
            }
        }
    }
}
