/*
 * Bundles one-shot measurement commands as Boolean flags, together with the demo mode and its
 * timeout. The commands are sub-demand sync and the demand, min/max and energy resets. The label
 * helper turns each demo mode into its menu text, showing the numbered Dip and Swell members as
 * short and long variants.
 */
using System;

namespace LanvoNix.Modbus.A3700
{
    public static class StuffMeasurementControlEx
    {
        public static String ToDisplayString(this DemoModeA3700Type it)
        {
            switch (it)
            {
                case DemoModeA3700Type.Off: return "Off";
                case DemoModeA3700Type.Balance: return "Balance";
                case DemoModeA3700Type.Unbalance: return "Unbalance";
                case DemoModeA3700Type.Dip1: return "Dip Short";
                case DemoModeA3700Type.Dip2: return "Dip Long";
                case DemoModeA3700Type.Swell1: return "Swell Short";
                case DemoModeA3700Type.Swell2: return "Swell Long";
                case DemoModeA3700Type.CurrentRms: return "Current RMS";
            }
            return String.Format("'{0}'", it);
        }
    }
    public class StuffMeasurementControl
    {
        public Boolean SubDemandSyncCommand
        {
            get; set;
        }
        
        public Boolean DemandReset
        {
            get; set;
        }

        public Boolean MinMaxReset
        {
            get; set;
        }
        
        public Boolean EnergyReset
        {
            get; set;
        }
        public DemoModeA3700Type DemoMode
        {
            get; set;
        }

        /// <summary>
        /// Stored as a raw 16-bit count. The class does not tie it to DemoMode, so it keeps its
        /// value even when DemoMode is Off.
        /// </summary>
        public UInt16 DemoModeTimeout
        {
            get; set;
        }
    }
}
