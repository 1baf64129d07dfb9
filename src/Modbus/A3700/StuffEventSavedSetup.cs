/*
 * Holds the event-saving switch and the invert-command settings, with a label helper for the saved
 * state. Three of its properties start from fixed initial values rather than their type defaults.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffEventSavedSetupEx
    {
        /// <summary>
        /// Any value other than the two named states is shown in single quotes.
        /// </summary>
        public static String ToDisplayString(this EventSavedState it)
        {
            switch (it)
            {
                case EventSavedState.Enable: return "Enable";
                case EventSavedState.Disable: return "Disable";
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffEventSavedSetup
    {
        public EventSavedState EventSavedEnable
        {
            get; set;
        }

        public EnableState InvertCommandUse
        {
            get; set;
        } = EnableState.Enable;

        public UInt16 InvertCommandOffsetTime
        {
            get; set;
        } = 0;
        
        public UInt16 CommandsPeriod
        {
            get; set;
        } = 1000;
    }
}
