namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// LED colours and buzzer settings for an LC module.
    /// </summary>
    public class StuffUnitUISetupLC : IStuff
    {
        public ushort SubunitID { get; set; }



        #region < Led & Buzzer >
        /// <summary>
        /// The RUN1, RUN2, STOP and test/reset LEDs each take their own colour.
        /// </summary>
        public LedColorLC Run1LedColorLC { get; set; }            // RUN1 LED 색상

        public LedColorLC Run2LedColorLC { get; set; }            // RUN2 LED 색상

        public LedColorLC StopLedColorLC { get; set; }            // STOP LED 색상

        public LedColorLC TestResetLedColorLC { get; set; }       // 테스트/리셋 LED 색상

        public EnableState BuzzerForButtonLC { get; set; }          // 버튼 동작 부저 사용

        public EnableState BuzzerForFaultAlarmLC { get; set; }      // Fault/Alarm 부저 사용

        /// <summary>
        /// The buzzer period and on-time are in ms, and the on-time is presumably meant to fit
        /// within the period.
        /// </summary>
        public ushort BuzzerPeriodLC { get; set; }              // 부저 반복 주기[ms]

        public ushort BuzzerOnTimeLC { get; set; }	            // 부저 ON 시간[ms]
        #endregion
    }
}
