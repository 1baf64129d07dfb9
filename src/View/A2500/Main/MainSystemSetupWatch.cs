/*
 * Exposes the main system setup record as observable XObject properties for the view, one per
 * setting. The constructor gives each LED's on-time and period their own converters. It also
 * subscribes to each period's PropertyChanged so that SetUpperLimit caps that LED's on-time at the
 * current period. The cap is only applied when a period raises PropertyChanged, not at
 * construction.
 */
using System;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Main
{
    public class MainSystemSetupWatch : WatchableSmart<Modbus.A2500.Main.StuffMainSystemSetup>
    {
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
        public XObject TempUnit { get; set; }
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
        public XObject ModuleLedPeriod { get; set; }
        public XObject ModuleLedOnTime { get; set; }
        public XObject EventLedHoldTime { get; set; }
        public XObject BacklightTimeout { get; set; }
        public XObject BacklightLowLevel { get; set; }
        public XObject BuzzerButton { get; set; }
        public XObject A2550BacklightTimeout { get; set; }
        public XObject A2550SetupExitTimeout { get; set; }
        public XObject A2550ScreenSelection { get; set; }

        public MainSystemSetupWatch()
        {
            // Each LED is wired the same way; only the second argument is shared between on-time
            // and period converters.
            this.EthernetLedOnTime.Converter = new Parsers.ProviderUshortExponent(1, 50, 1, 5);
            this.EthernetLedPeriod.Converter = new Parsers.ProviderUshortExponent(2, 50, 1, 10);
            // Any PropertyChanged from the period triggers this, whatever property name it
            // carries. The identity lambda makes the on-time maximum equal to the period's raw
            // value.
            this.EthernetLedPeriod.PropertyChanged += (ss, ee) => SetUpperLimit(EthernetLedPeriod, EthernetLedOnTime, (f) => f);
            this.EventLedOnTime.Converter = new Parsers.ProviderUshortExponent(1, 50, 1, 5);
            this.EventLedPeriod.Converter = new Parsers.ProviderUshortExponent(2, 50, 1, 10);
            this.EventLedPeriod.PropertyChanged += (ss, ee) => SetUpperLimit(EventLedPeriod, EventLedOnTime, (f) => f);
            this.ModuleLedOnTime.Converter = new Parsers.ProviderUshortExponent(1, 50, 1, 5);
            this.ModuleLedPeriod.Converter = new Parsers.ProviderUshortExponent(2, 50, 1, 10);
            this.ModuleLedPeriod.PropertyChanged += (ss, ee) => SetUpperLimit(ModuleLedPeriod, ModuleLedOnTime, (f) => f);
        }

        /// <summary>
        /// Gives up silently when there is no limit function, the target's converter is not a
        /// ProviderUshortExponent, or the source parameter is not a ushort.
        /// </summary>
        private static void SetUpperLimit(XObject xoSrc, XObject xoDst, Func<ushort, ushort> getMaxValue)
        {
            if (getMaxValue == null) return;
            if (!(xoDst.Converter is Parsers.ProviderUshortExponent)) return;
            if (xoSrc == null || !(xoSrc.Parameter is ushort)) return;
            var cvt = (Parsers.ProviderUshortExponent)xoDst.Converter;
            var maxSrc = (ushort)xoSrc.Parameter;
            // An on-time with no ushort parameter yet is compared using the converter's Default.
            var paramDst = (xoDst.Parameter as ushort?) ?? cvt.Default;
            cvt.Maximum = getMaxValue(maxSrc);
            // Lowering only: with an on-time of 30 and a new period of 20, the maximum becomes 20
            // and the on-time is set to 20. Raising the period back to 40 lifts the maximum but
            // leaves the on-time at 20.
            if (paramDst > cvt.Maximum) xoDst.SetValue(cvt.Maximum, XObjectState.Changed);
        }
    }
}
