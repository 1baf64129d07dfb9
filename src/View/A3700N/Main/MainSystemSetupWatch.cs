/*
 * Presents the A3700N main system-setup registers as XObject properties for a view, and keeps each
 * LED's on-time from exceeding its period. The constructor gives the LED fields ushort converters.
 * It then subscribes to PropertyChanged on each period field, so every period change re-runs a
 * limit helper. The helper copies the period value into the on-time converter's Maximum and pulls
 * any on-time above it down to that maximum, marking it Changed.
 */
using System;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3700N.Main
{
    public class MainSystemSetupWatch : WatchableSmart<LanvoNix.Modbus.A3700N.Main.StuffMainSystemSetup> {
        public XObject SummerTimeEnable { get; set; }
        public XObject StartMonth { get; set; }
        public XObject StartWeek { get; set; }
        public XObject StartDayOfWeek { get; set; }
        public XObject StartMinuteOfDay { get; set; }
        public XObject EndMonth { get; set; }
        public XObject EndWeek { get; set; }
        public XObject EndDayOfWeek { get; set; }
        public XObject EndMinuteOfDay { get; set; }
        public XObject SummerTimeOffset { get; set; }
        public XObject TimezoneOffset { get; set; }
        public XObject TemperatureUnit { get; set; }
        public XObject MeasurementUnit { get; set; }
        public XObject EnergyUnit { get; set; }
        public XObject NtpServer { get; set; }
        public XObject NtpSyncMode { get; set; }
        public XObject NtpSyncPeriod { get; set; }
        public XObject NtpSyncMaxDrift { get; set; }
        public XObject Name { get; set; }
        public XObject Location { get; set; }
        public XObject Install { get; set; }
        public XObject Description { get; set; }

        public XObject EthernetLedPeriod { get; set; }
        public XObject EthernetLedOnTime { get; set; }
        public XObject EventLedPeriod { get; set; }
        public XObject EventLedOnTime { get; set; }
        public XObject RS485LedPeriod { get; set; }
        public XObject RS485LedOnTime { get; set; }
        public XObject EventLedHoldTime { get; set; }
        public XObject BacklightTimeout { get; set; }
        public XObject BacklightLowLevel { get; set; }
        public XObject BuzzerButton { get; set; }

        public XObject CbOnLamp { get; set; }
        public XObject CbOffLamp { get; set; }
        public XObject CbOnDi { get; set; }
        public XObject CbOnDiType { get; set; }
        public XObject CbOffDi { get; set; }
        public XObject CbOffDiType { get; set; }


        public MainSystemSetupWatch() {
            EthernetLedPeriod.Converter = new LanvoNix.View.Parsers.ProviderUshortExponentV2(200, 5000, 3, 1, 400);
            EthernetLedOnTime.Converter = new LanvoNix.View.Parsers.ProviderUshortExponentV2(100, 5000, 3, 1, 200);
            // The identity mapping makes the on-time ceiling equal the period: with the period at
            // 1000 and the on-time at 1500, the on-time becomes 1000.
            EthernetLedPeriod.PropertyChanged += ((ss, ee) => SetUpperLimitAlter(EthernetLedPeriod, EthernetLedOnTime, f=>f));

            EventLedPeriod.Converter = new LanvoNix.View.Parsers.ProviderUshortExponent(2, 50, 1, 10);
            EventLedOnTime.Converter = new LanvoNix.View.Parsers.ProviderUshortExponent(1, 50, 1, 5);
            // Event LEDs use the ProviderUshortExponent converter rather than the V2 one, so they
            // go through SetUpperLimit. Each helper checks the exact converter type and does
            // nothing on a mismatch, so the helper must match the converter.
            EventLedPeriod.PropertyChanged += ((ss, ee) => SetUpperLimit(EventLedPeriod, EventLedOnTime, f=>f));

            RS485LedPeriod.Converter = new LanvoNix.View.Parsers.ProviderUshortExponentV2(200, 5000, 3, 1, 400);
            RS485LedOnTime.Converter = new LanvoNix.View.Parsers.ProviderUshortExponentV2(100, 5000, 3, 1, 200);
            RS485LedPeriod.PropertyChanged += ((ss, ee) => SetUpperLimitAlter(RS485LedPeriod, RS485LedOnTime, f=>f));

            // The circuit-breaker DI type fields are shown but not edited, and no comparison is
            // shown for them.
            CbOnDiType.DisplayOnly = true;
            CbOffDiType.DisplayOnly = true;
            CbOnDiType.ShowComparison = false;
            CbOffDiType.ShowComparison = false;
        }

        /// <summary>
        /// Returns without effect when the mapping is null, when the target's converter is of
        /// another type, or when the source is null or not holding a ushort.
        /// </summary>
        private static void SetUpperLimit(XObject xoSrc, XObject xoDst, Func<ushort,ushort> getMaxValue) {
            if( getMaxValue==null ) return;
            if( !(xoDst.Converter is LanvoNix.View.Parsers.ProviderUshortExponent) ) return;
            if( xoSrc==null || !(xoSrc.Parameter is ushort) ) return;

            var converter = (LanvoNix.View.Parsers.ProviderUshortExponent)xoDst.Converter;

            var src = (ushort)xoSrc.Parameter;
            // A target that holds no ushort value is compared using the converter's Default.
            var oldDstVal = xoDst.Parameter as ushort? ?? converter.Default;

            // The maximum is replaced on each call, so it follows the latest period both upward
            // and downward.
            converter.Maximum = getMaxValue(src);

            // Only lowers the value: raising the maximum leaves the current on-time as it is.
            if( oldDstVal > converter.Maximum )
                xoDst.SetValue( converter.Maximum, XObjectState.Changed );
        }

        /// <summary>
        /// Follows the same steps as SetUpperLimit, for targets whose converter is
        /// ProviderUshortExponentV2.
        /// </summary>
        private static void SetUpperLimitAlter(XObject xoSrc, XObject xoDst, Func<ushort,ushort> getMaxValue) {
            if( getMaxValue==null ) return;
            if( !(xoDst.Converter is LanvoNix.View.Parsers.ProviderUshortExponentV2) ) return;
            if( xoSrc==null || !(xoSrc.Parameter is ushort) ) return;

            var converter = (LanvoNix.View.Parsers.ProviderUshortExponentV2)xoDst.Converter;

            var src = (ushort)xoSrc.Parameter;
            var oldDstVal = xoDst.Parameter as ushort? ?? converter.Default;

            converter.Maximum = getMaxValue(src);

            if( oldDstVal > converter.Maximum )
                xoDst.SetValue( converter.Maximum, XObjectState.Changed );
        }
    }
}
