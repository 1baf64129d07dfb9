/*
 * Holds front-panel display settings and supplies labels for four of its enums. The settings cover
 * backlight levels and timeouts, the setup exit timeout, the energy display choice, the local
 * setup lock, the display mode, and how the backlight and LED react to events. LockType has no
 * helper here. Each helper follows the same pattern: a switch on the named members, then the
 * quoted enum text for anything else.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffUserInterfaceSetupEx
    {
        public static String ToDisplayString(this EnergyDisplayType it)
        {
            switch (it)
            {
                case EnergyDisplayType.KWhReceived: return "kWh Received";
                case EnergyDisplayType.KWhDelivered: return "kWh Delivered";
                case EnergyDisplayType.KWhSum: return "kWh Sum";
                case EnergyDisplayType.KWhNet: return "kWh Net";
            }
            return String.Format("'{0}'", it);
        }
        /// <summary>
        /// Each combined member name maps to a short list of the groups it shows, e.g.
        /// V0Mode_A0Mode_EtcInfo_Module becomes V0, A0, Module.
        /// </summary>
        public static String ToDisplayString(this DisplayModeType it)
        {
            switch (it)
            {
                case DisplayModeType.AllPage: return "All page";
                case DisplayModeType.Module_Network: return "Network, Module";
                case DisplayModeType.V0Mode_EtcInfo_Module: return "V0, Module";
                case DisplayModeType.A0Mode_EtcInfo_Module: return "A0, Module";
                case DisplayModeType.V0Mode_A0Mode_EtcInfo_Module: return "V0, A0, Module";
            }
            return String.Format("'{0}'", it);
        }
        /// <summary>
        /// EventLedMode and EventBacklightMode are separate enums with identical label texts, so
        /// changing one set of labels does not change the other.
        /// </summary>
        public static String ToDisplayString(this EventLedMode it)
        {
            switch (it)
            {
                case EventLedMode.KeepOff: return "No On (KeepOff)";
                case EventLedMode.KeepOn: return "No Off (KeepOn)";
                case EventLedMode.UserDefined: return "User Defined";
            }
            return String.Format("'{0}'", it);
        }
        public static String ToDisplayString(this EventBacklightMode it)
        {
            switch (it)
            {
                case EventBacklightMode.KeepOff: return "No On (KeepOff)";
                case EventBacklightMode.KeepOn: return "No Off (KeepOn)";
                case EventBacklightMode.UserDefined: return "User Defined";
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffUserInterfaceSetup
    {
        public UInt16 BackLightOffTimeout
        {
            get; set;
        }
        public UInt16 BackLightHigh
        {
            get; set;
        }

        public UInt16 BackLightMiddle
        {
            get; set;
        }

        public UInt16 BackLightLow
        {
            get; set;
        }
        public UInt16 SetupExitTimeout
        {
            get; set;
        }
        public EnergyDisplayType EnergyDisplayType
        {
            get; set;
        }

        public LockType LocalSetupLock
        {
            get; set;
        }

        public EventBacklightMode EventBacklightMode
        {
            get; set;
        }

        /// <summary>
        /// EventBacklightTime and EventLedTime are signed 16-bit, unlike the unsigned backlight and
        /// setup timeouts, so negative values can be stored.
        /// </summary>
        public Int16 EventBacklightTime
        {
            get; set;
        }

        public DisplayModeType DisplayMode
        {
            get; set;
        }

        public EventLedMode EventLedMode
        {
            get; set;
        }

        public Int16 EventLedTime
        {
            get; set;
        }
    }
}
