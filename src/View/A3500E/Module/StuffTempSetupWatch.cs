/*
 * Exposes LED period and LED on time of a temperature module setup as editable watched values. The
 * constructor gives each its converter and subscribes to period changes so the on-time maximum
 * follows the period. A current on-time above the new limit is lowered to it and marked Changed.
 */
using System;
using System.ComponentModel;
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E.Module;
using StuffTempSetup = LanvoNix.Modbus.A3700N.Module.StuffTempSetup;

namespace LanvoNix.View.A3500E.Module
{
    public class StuffTempSetupWatch : Watchable<StuffTempSetup>
    {
        [DisplayName("LED Period")]
        public XObject LedPeriod { get; set; }

        [DisplayName("LED On Time")]
        public XObject LedOnTime { get; set; }

        public StuffTempSetupWatch()
        {
            // Period shares the static ConvPeriod, but on-time gets its own instance because
            // SetUpperLimit changes its Maximum, which sharing would spread to every watch.
            LedPeriod.Converter = ConvPeriod;
            LedOnTime.Converter = new ProviderUshortExponent(1, 50, 1, 1);

            // Identity cap: period 20 sets the on-time maximum to 20, and an on-time of 30 drops
            // to 20.
            LedPeriod.PropertyChanged += (ss, ee) => SetUpperLimit(LedPeriod, LedOnTime, f => f); ;
        }

        static void SetUpperLimit(XObject xoSrc, XObject xoDst, Func<ushort, ushort> getMaxValue)
        {
            // Does nothing unless the target converter is ProviderUshortExponent and the source
            // holds a ushort.
            if (getMaxValue == null) return;
            if (!(xoDst.Converter is ProviderUshortExponent)) return;
            if (xoSrc == null) return;
            if (!(xoSrc.Parameter is ushort)) return;

            var min = (ProviderUshortExponent)xoDst.Converter;
            var current = (ushort)xoSrc.Parameter;
            // Without a ushort on the target, its converter Default stands in for the comparison.
            var pValue = (xoDst.Parameter as ushort?) ?? min.Default;
            min.Maximum = getMaxValue(current);

            if (pValue > min.Maximum)
                xoDst.SetValue(min.Maximum, XObjectState.Changed);
        }

        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);

        public static ProviderUshortExponent ConvPeriod = new ProviderUshortExponent(2, 50, 1, 10);
        public static ProviderUshortExponent ConvOnTime = new ProviderUshortExponent(1, 50, 1, 1);
    }
}
