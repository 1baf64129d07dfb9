/*
 * Declares a watch class over Modbus.A2700.Main.StuffMainUISetupWhole with one settable XObject
 * property per setting: phase naming, temperature unit, buzzer options, LCD backlight settings,
 * and period and on-time pairs for several LEDs. The class adds no logic of its own and only
 * inherits from Watchable.
 */
namespace LanvoNix.View.A2700.Main.Setup
{
    public class MainUISetupWatch : Watchable<Modbus.A2700.Main.StuffMainUISetupWhole>
    {
        public XObject PhaseNaming { get; set; }
        public XObject TemperatureUnitSelection { get; set; }

        /// <summary>
        /// The M group holds only alarm and fault LED pairs, while the D group below repeats them
        /// and adds pairs for other LEDs.
        /// </summary>
        public XObject AlarmLedPeriodM { get; set; }
        public XObject AlarmLedOnTimeM { get; set; }
        public XObject FaultLedPeriodM { get; set; }
        public XObject FaultLedOnTimeM { get; set; }

        /// <summary>
        /// Properties ending in D form the larger group, covering buzzer, backlight and LED
        /// settings.
        /// </summary>
        public XObject BuzzerForButtonD { get; set; }
        public XObject BuzzerForFaultAlarmD { get; set; }
        public XObject BuzzerPeriodD { get; set; }
        public XObject BuzzerOnTimeD { get; set; }

        public XObject LcdBacklightTimeoutD { get; set; }
        public XObject LcdBacklightLowLevelD { get; set; }

        public XObject EventLedPeriodD { get; set; }
        public XObject EventLedOnTimeD { get; set; }
        public XObject AlarmLedPeriodD { get; set; }
        public XObject AlarmLedOnTimeD { get; set; }
        public XObject FaultLedPeriodD { get; set; }
        public XObject FaultLedOnTimeD { get; set; }
        public XObject EthernetLedPeriodD { get; set; }
        public XObject EthernetLedOnTimeD { get; set; }
        public XObject Rs485LedPeriodD { get; set; }
        public XObject Rs285LedOnTimeD { get; set; }
        public XObject CommLedPeriodD { get; set; }
        public XObject CommLedOnTimeD { get; set; }
    }
}
