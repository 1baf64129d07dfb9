/*
 * Holds the UI settings shared by a subunit's units: a period and an on-time for each of five
 * LEDs, plus the button delay, the run and stop confirm window switches, and the stop extension
 * time.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitUISetupCommon : IStuff
    {
        public ushort SubunitID { get; set; }



        /// <summary>
        /// Each LED is set by a Period/OnTime pair, and the class does not check that the on-time
        /// fits within the period.
        /// </summary>
        public ushort EventLedPeriodC { get; set; }

        public ushort EventLedOnTimeC { get; set; }

        public ushort CommLedPeriodC { get; set; }

        public ushort CommLedOnTimeC { get; set; }

        public ushort AlarmLedPeriodC { get; set; }

        public ushort AlarmLedOnTimeC { get; set; }

        public ushort FaultLedPeriodC { get; set; }

        public ushort FaultLedOnTimeC { get; set; }

        public ushort DeviceLedPeriodC { get; set; }

        public ushort DeviceLedOnTimeC { get; set; }



        public ushort ControlButtonTimeDelay { get; set; }	// 버튼 지연 시간[s]

        public EnableState RunConfirmWindow { get; set; }        // RUN Confirm Window 표시 여부

        public EnableState StopConfirmWindow { get; set; }        // STOP Confirm Window 표시 여부

        public ushort StopExtensionTime { get; set; }
    }
}
