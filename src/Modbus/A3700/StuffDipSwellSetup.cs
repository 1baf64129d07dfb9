/*
 * Holds the dip, swell and interruption settings as plain get/set properties, plus a label helper
 * for the reference voltage mode. Nothing is validated or converted here, so each value is stored
 * exactly as the caller sets it and starts at its type's default.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffDipSwellSetupEx
    {
        /// <summary>
        /// Maps the two known modes to short labels. Any other value falls through to its own text
        /// in single quotes, so a cast number with no member name, e.g. 5, becomes '5'.
        /// </summary>
        public static String ToDisplayString(this ReferenceVoltageModeType it)
        {
            switch (it)
            {
                case ReferenceVoltageModeType.ReferenceVoltage: return "Ref. Voltage";
                case ReferenceVoltageModeType.Auto: return "Auto";
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffDipSwellSetup
    {
        public EnableState DipEnable
        {
            get; set;
        }

        public EnableState _3PhaseDipEnable
        {
            get; set;
        }

        public EnableState SwellEnable
        {
            get; set;
        }
        
        public UInt16 DipStartVoltageRatio
        {
            get; set;
        }

        public UInt16 DipEndVoltageRatio
        {
            get; set;
        }

        public UInt16 SwellStartVoltageRatio
        {
            get; set;
        }

        public UInt16 SwellEndVoltageRatio
        {
            get; set;
        }

        public ReferenceVoltageModeType ReferenceVoltageMode
        {
            get; set;
        }

        public UInt16 InterruptionRatio
        {
            get; set;
        }
        
        public UInt16 InterruptionDelayTime
        {
            get; set;
        }

        /// <summary>
        /// The three per-phase reference voltages are 32-bit, unlike the 16-bit ratio and time
        /// fields above.
        /// </summary>
        public UInt32 ReferenceVoltageA
        {
            get; set;
        }

        public UInt32 ReferenceVoltageB
        {
            get; set;
        }

        public UInt32 ReferenceVoltageC
        {
            get; set;
        }
    }
}
