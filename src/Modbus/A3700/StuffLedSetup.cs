/*
 * Keeps LED timing for the Ethernet and RS485 indicators as period and on-time pairs, plus whether
 * the event LED blinks. A label helper covers the blink choice.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffLedSetupEx
    {
        public static String ToDisplayString(this BlinkType it)
        {
            switch (it)
            {
                case BlinkType.NoBlink: return "No Blink";
                case BlinkType.Blink: return "Blink";
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffLedSetup
    {
        /// <summary>
        /// Period and on-time are separate raw values, and nothing here keeps the on-time within
        /// the period.
        /// </summary>
        public UInt16 EthernetLedPeriod
        {
            get; set;
        }

        public UInt16 EthernetLedOnTime
        {
            get; set;
        }

        public UInt16 RS485LedPeriod
        {
            get; set;
        }

        public UInt16 RS485LedOnTime
        {
            get; set;
        }

        public BlinkType EventLedBlink
        {
            get; set;
        }
    }
}
