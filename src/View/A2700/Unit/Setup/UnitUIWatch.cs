namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// The fields of StuffUnitUISetupWhole the views bind, one XObject each.
    /// </summary>
    public class UnitUIWatch : Watchable<LanvoNix.Modbus.A2700.Unit.StuffUnitUISetupWhole>
    {
        public XObject SubunitID { get; set; }
        public XObject EventLedPeriodC { get; set; }
        public XObject EventLedOnTimeC { get; set; }
        public XObject CommLedPeriodC { get; set; }
        public XObject CommLedOnTimeC { get; set; }
        public XObject AlarmLedPeriodC { get; set; }
        public XObject AlarmLedOnTimeC { get; set; }
        public XObject FaultLedPeriodC { get; set; }
        public XObject FaultLedOnTimeC { get; set; }
        public XObject DeviceLedPeriodC { get; set; }
        public XObject DeviceLedOnTimeC { get; set; }
        public XObject LcdBacklightTimeoutP { get; set; }
        public XObject SetupExitTimeoutP { get; set; }
        public XObject SelfRotationDisplayP { get; set; }
        public XObject PageOfRemoteControlP { get; set; }
        public XObject LcdBacklightTimeoutD { get; set; }
        public XObject LcdBacklightBrightnessD { get; set; }
        public XObject LcdBacklightContrastD { get; set; }
        public XObject LcdDisplayControlD { get; set; }
        public XObject ModeOfControlD { get; set; }
        public XObject ColumnOfModeD { get; set; }
        public XObject PageOfColumnD { get; set; }
        public XObject LcdForcesBlinkD { get; set; }
        public XObject BuzzerForButtonD { get; set; }
        public XObject BuzzerForFaultAlarmD { get; set; }
        public XObject BuzzerPeriodD { get; set; }
        public XObject BuzzerOnTimeD { get; set; }
        public XObject SetupExitTimeoutD { get; set; }
        public XObject MotorLedD { get; set; }
        public XObject Run1LedColorLC { get; set; }
        public XObject Run2LedColorLC { get; set; }
        public XObject StopLedColorLC { get; set; }
        public XObject TestResetLedColorLC { get; set; }
        public XObject BuzzerForButtonLC { get; set; }
        public XObject BuzzerForFaultAlarmLC { get; set; }
        public XObject BuzzerPeriodLC { get; set; }
        public XObject BuzzerOnTimeLC { get; set; }
        public XObject ControlButtonTimeDelay { get; set; }
        public XObject RunConfirmWindow { get; set; }
        public XObject StopConfirmWindow { get; set; }
        public XObject StopExtensionTime { get; set; }
    }
}
