/*
 * Holds the editable user-interface settings (backlight duty levels and timeout, display and LED
 * brightness, LED blink timing, event hold time, buzzer, energy type, display exit timeout) as
 * XObject values watched through WatchableSmart. The constructor gives most settings a ushort
 * converter. It also wires each period/on-time pair so that a change to the period re-caps the
 * on-time through SetUpperLimitAlter. The backlight handlers keep the middle duty level between
 * the low and high levels. Both static helpers act only on targets whose converter is a
 * ProviderUshortExponentV2.
 */
using LanvoNix.View.Parsers;
using LanvoNix.Modbus.A3500E.Main;
using LanvoNix.View.A3700N;
using System;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A3500E.Main
{
    public class MainUserInterfaceSetupWatch : WatchableSmart<StuffMainUserInterfaceSetup>
    {
        /// <summary>
        /// Backlight sequence
        /// </summary>
        #region LcdBacklightDutyHigh
        public XObject LcdBacklightDutyHigh { get; set; }
        public XObject LcdBacklightDutyMiddle { get; set; }
        public XObject LcdBacklightDutyLow { get; set; }
        public XObject BacklightTimeout { get; set; }

        public XObject LcdEventBacklightPeriod { get; set;}
        public XObject LcdEventBacklightOnTime { get; set;}

        #endregion

        /// <summary>
        /// Display sequence
        /// </summary>
        #region FND Brightness
        public XObject FndBrightness { get; set; }
        #endregion

        /// <summary>
        /// Led sequence
        /// </summary>
        #region Led Brightness
        public XObject LedBrightness { get; set; }
        #endregion
        public XObject CommunicationLedPeriod { get; set; }
        public XObject CommunicationLedOnTime { get; set; }
        /// <summary>
        /// This pair gets the same period-caps-on-time wiring in the constructor as the Ethernet,
        /// HGD event, RS485 and communication pairs.
        /// </summary>
        public XObject EventLedPeriodFND { get; set; }
        public XObject EventLedOnTimeFND { get; set; }
        #region EthernetEvent Led Control
        public XObject EthernetLedPeriod { get; set; }
        public XObject EthernetLedOnTime { get; set; }
        #endregion
        #region HGD Event Led Control
        public XObject EventLedPeriod { get; set; }
        public XObject EventLedOnTime { get; set; }
        #endregion

        #region RS485 Event Led Control
        public XObject RS485LedPeriod { get; set; }
        public XObject RS485LedOnTime { get; set; }
        #endregion

        #region EventStateHoldTime
        public XObject EventStateHoldTime { get; set; }
        #endregion

        #region BuzzerSetting
        /// <summary>
        /// BuzzerButton and EnergyType get no converter in the constructor below.
        /// </summary>
        public XObject BuzzerButton { get; set; }
        #endregion

        #region EnergyType
        public XObject EnergyType { get; set; }
        #endregion
        #region Display Exit TimeAndAccess Mode
        public XObject DisplayExitTimeOut { get; set; }
        #endregion

        public MainUserInterfaceSetupWatch()
        {
            #region LCD_Backlight_Sequence
            // Each setting gets its own converter instance because the helpers rewrite Minimum and
            // Maximum at runtime. A shared instance would let one setting's limit change leak into
            // every other setting that holds it.
            LcdBacklightDutyHigh.Converter = new ProviderUshortExponentV2(0, 99, 0, 0, 99);
            LcdBacklightDutyMiddle.Converter = new ProviderUshortExponentV2(0, 99, 0, 0, 40);
            LcdBacklightDutyLow.Converter = new ProviderUshortExponentV2(0, 99, 0, 0, 0);

            // High carries two handlers, so a single change to it re-caps both Middle and Low.
            LcdBacklightDutyHigh.PropertyChanged += (ss, ee) => SetUpperLimitAlter(LcdBacklightDutyHigh, LcdBacklightDutyMiddle, f => f);
            LcdBacklightDutyHigh.PropertyChanged += (ss, ee) => SetUpperLimitAlter(LcdBacklightDutyHigh, LcdBacklightDutyLow, f => f);
            // Low raises Middle's minimum, so Middle ends up between Low and High. For example, if
            // Low becomes 50 while Middle is 40, Middle's minimum becomes 50 and Middle is set to
            // 50.
            LcdBacklightDutyLow.PropertyChanged += (ss, ee) => SetBottomLimitAlter(LcdBacklightDutyLow, LcdBacklightDutyMiddle, f => f);
            // This uses the non-V2 converter, so it cannot be the target of the limit helpers,
            // which return early for it.
            BacklightTimeout.Converter = new ProviderUshortExponent(10, 999, 0, 60);
            LcdEventBacklightPeriod.Converter = new ProviderUshortExponentV2(2, 50, 1, 1, 10);
            LcdEventBacklightOnTime.Converter = new ProviderUshortExponentV2(1, 50, 1, 1, 5);

            // The on-time's maximum follows the period, so the on-time can never exceed the blink
            // period.
            LcdEventBacklightPeriod.PropertyChanged += (ss, ee) => SetUpperLimitAlter(LcdEventBacklightPeriod, LcdEventBacklightOnTime, f => f);
            #endregion

            #region FND_Brightness_Sequence
            FndBrightness.Converter = new ProviderUshortExponent(3, 10, 0, 10);
            #endregion

            #region Event_Led_Sequence
            LedBrightness.Converter = new ProviderUshortExponent(3, 10, 0, 10);

            EthernetLedPeriod.Converter = new ProviderUshortExponentV2(200, 5000, 3, 1, 400);
            EthernetLedOnTime.Converter = new ProviderUshortExponentV2(100, 5000, 3, 1, 200);

            // For example, if the period is set to 300 while the on-time is 350, the on-time's
            // maximum becomes 300 and the on-time is set to 300.
            EthernetLedPeriod.PropertyChanged += (ss, ee) => SetUpperLimitAlter(EthernetLedPeriod, EthernetLedOnTime, f => f);

            EventLedPeriod.Converter = new ProviderUshortExponentV2(200, 5000, 3, 1, 1000);
            EventLedOnTime.Converter = new ProviderUshortExponentV2(100, 5000, 3, 1, 500);

            EventLedPeriod.PropertyChanged += (ss, ee) => SetUpperLimitAlter(EventLedPeriod, EventLedOnTime, f => f);

            RS485LedPeriod.Converter = new ProviderUshortExponentV2(200, 5000, 3, 1, 400);
            RS485LedOnTime.Converter = new ProviderUshortExponentV2(100, 5000, 3, 1, 200);

            RS485LedPeriod.PropertyChanged += (ss, ee) => SetUpperLimitAlter(RS485LedPeriod, RS485LedOnTime, f => f);

            CommunicationLedPeriod.Converter = new ProviderUshortExponentV2(200, 5000, 3, 1, 400);
            CommunicationLedOnTime.Converter = new ProviderUshortExponentV2(100, 5000, 3, 1, 200);

            CommunicationLedPeriod.PropertyChanged += (ss, ee) => SetUpperLimitAlter(CommunicationLedPeriod, CommunicationLedOnTime, f => f);

            EventLedPeriodFND.Converter = new ProviderUshortExponentV2(200, 5000, 3, 1, 1000);
            EventLedOnTimeFND.Converter = new ProviderUshortExponentV2(100, 5000, 3, 1, 500);

            EventLedPeriodFND.PropertyChanged += (ss, ee) => SetUpperLimitAlter(EventLedPeriodFND, EventLedOnTimeFND, f => f);
            #endregion

            #region EventStatus
            EventStateHoldTime.Converter = new ProviderUshortExponent(5, 60000, 3, 60000);
            #endregion
            #region Display TimeAndAccess Mode
            DisplayExitTimeOut.Converter = new ProviderUshortExponent(60, 3600, 0, 600);
            #endregion
        }

        /// <summary>
        /// Runs on every PropertyChanged of the source, whatever property changed, and re-applies
        /// the cap each time. It returns without effect when the selector is null, the target's
        /// converter is not ProviderUshortExponentV2, or the source value is not a ushort.
        /// </summary>
        private static void SetUpperLimitAlter(XObject xoSrc, XObject xoDst, Func<ushort, ushort> getMaxValue)
        {
            if (getMaxValue == null) return;
            if (!(xoDst.Converter is ProviderUshortExponentV2)) return;
            if (xoSrc == null || !(xoSrc.Parameter is ushort)) return;
            var cnvrt = xoDst.Converter as ProviderUshortExponentV2;
            var src = (ushort)xoSrc.Parameter;
            // When the target has no ushort value yet, the converter's Default is compared in its
            // place.
            var cur = xoDst.Parameter as ushort? ?? cnvrt.Default;
            // With the identity selector the maximum simply equals the source value. Raising the
            // source raises the cap again, but it does not restore a target value that was lowered
            // earlier.
            cnvrt.Maximum = getMaxValue(src);
            // The comparison is strict, so a target equal to the new maximum is left as it is. A
            // lowered target is marked Changed.
            if (cur > cnvrt.Maximum)
                xoDst.SetValue(cnvrt.Maximum, XObjectState.Changed);
        }
        /// <summary>
        /// Mirror of SetUpperLimitAlter: it sets the target's Minimum from the source and raises
        /// the target when it falls below that minimum.
        /// </summary>
        private static void SetBottomLimitAlter(XObject xoSrc, XObject xoDst, Func<ushort, ushort> getMinValue)
        {
            if (getMinValue == null) return;
            if (!(xoDst.Converter is ProviderUshortExponentV2)) return;
            if (xoSrc == null || !(xoSrc.Parameter is ushort)) return;
            var cnvrt = xoDst.Converter as ProviderUshortExponentV2;
            var src = (ushort)xoSrc.Parameter;
            var cur = xoDst.Parameter as ushort? ?? cnvrt.Default;
            // With the identity selector the minimum equals the source value, and it moves in both
            // directions as the source changes.
            cnvrt.Minimum = getMinValue(src);
            if (cur < cnvrt.Minimum)
                xoDst.SetValue(cnvrt.Minimum, XObjectState.Changed);
        }
    }
}
