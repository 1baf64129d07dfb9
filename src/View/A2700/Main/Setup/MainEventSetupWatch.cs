/*
 * Keeps the dip and swell event thresholds in a consistent order. Each threshold gets a ushort
 * range converter, and when either threshold of a pair changes its Parameter, the end threshold is
 * clamped against the start threshold and its converter bound is moved to match. Dip end stays at
 * least 10 raw units above dip start, and swell end at least 10 below swell start; start values
 * are never altered here.
 */
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2700.Main.Setup
{
    public class MainEventSetupWatch : Watchable<Modbus.A2700.Main.StuffMainProtectionSetup>
    {
        public XObject DipAlarmFunction { get; set; }

        public XObject DipStartThreshold { get; set; }

        public XObject DipEndThreshold { get; set; }

        public XObject SwellAlarmFunction { get; set; }

        public XObject SwellStartThreshold { get; set; }

        public XObject SwellEndThreshold { get; set; }

        public MainEventSetupWatch()
        {
            // Both thresholds of a pair share one update, so a change to either side re-checks the
            // same ordering.
            DipStartThreshold.PropertyChanged += DipStartVoltageRatio_PropertyChanged;
            DipEndThreshold.PropertyChanged += DipEndThreshold_PropertyChanged;
            SwellStartThreshold.PropertyChanged += SwellStartThreshold_PropertyChanged;
            SwellEndThreshold.PropertyChanged += SwellEndThreshold_PropertyChanged;

            // Raw values are tenths of a percent, so the default step of 10 in the update helpers
            // equals one percent.
            DipStartThreshold.Converter = new ProviderUshortExponent(10, 990, 1);//10~990 => 1-99%
            DipEndThreshold.Converter = new ProviderUshortExponent(20, 1000, 1);//20~1000 => 2-100%
            SwellStartThreshold.Converter = new ProviderUshortExponent(1010, 9990, 1);//1010~9990 => 101-999%;
            SwellEndThreshold.Converter = new ProviderUshortExponent(1000, 9980, 1);//1000~9980 => 100 ~ 998%
        }

        private void DipStartVoltageRatio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Other property notifications are ignored; only a new Parameter value can break the
            // ordering.
            if (e.PropertyName != "Parameter") return;

            UpdateRatioUpper(DipEndThreshold, DipStartThreshold);
        }

        private void DipEndThreshold_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Parameter") return;

            UpdateRatioUpper(DipEndThreshold, DipStartThreshold);
        }

        private void SwellStartThreshold_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Parameter") return;
            
            UpdateRatioLower(SwellEndThreshold, SwellStartThreshold);
        }

        private void SwellEndThreshold_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "Parameter") return;

            UpdateRatioLower(SwellEndThreshold, SwellStartThreshold);
        }

        /// <summary>
        /// Here src is the dip end and upper is the dip start, despite the local names. Example:
        /// start 500, end 480 gives min 510, so end is raised to 510 and its converter Minimum
        /// becomes 510.
        /// </summary>
        private static void UpdateRatioUpper(XObject src, XObject upper, ushort div = 10)
        {
            if(src.Parameter is ushort && upper.Parameter is ushort)
            {
                ushort lowerSrc = (ushort)upper.Parameter;
                ushort upperSrc = (ushort)src.Parameter;
                // A zero in either value skips everything, including the converter bound.
                if (lowerSrc == 0 || upperSrc == 0) return;

                ushort min = (ushort)(lowerSrc + div);
                if(upperSrc < min) src.SetValue(min, XObjectState.Changed);

                if (src.Converter is ProviderUshortExponent)
                {
                    var providerExponent = (src.Converter as ProviderUshortExponent);
                    providerExponent.Minimum = min;
                }  
            }
        }

        /// <summary>
        /// Mirror of UpdateRatioUpper for swell: src is the swell end and lower is the swell start.
        /// Example: start 1100, end 1200 gives max 1090, so end drops to 1090 and its converter
        /// Maximum becomes 1090.
        /// </summary>
        private static void UpdateRatioLower(XObject src, XObject lower, ushort div = 10)
        {
            if (src.Parameter is ushort && lower.Parameter is ushort)
            {
                ushort upperSrc = (ushort)lower.Parameter;
                ushort lowerSrc = (ushort)src.Parameter;

                if (upperSrc == 0 || lowerSrc == 0) return;

                ushort max = (ushort)(upperSrc - div);
                if (lowerSrc > max) src.SetValue(max, XObjectState.Changed);
    
                // The bound is moved even when no clamping happened, so later edits of the end
                // value are limited by the current start.
                if (src.Converter is ProviderUshortExponent)
                {
                    var providerExponent = (src.Converter as ProviderUshortExponent);
                    providerExponent.Maximum = max;
                }
            }
        }
    }
}
