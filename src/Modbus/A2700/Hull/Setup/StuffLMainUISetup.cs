namespace LanvoNix.Modbus.A2700.Hull.Setup
{
    /// <summary>
    /// LD 화면 설정 데이터.
    /// </summary>
    public class StuffLMainUISetupLD
    {
        /// <summary>
        /// 0x0000.
        /// [0 ~ 60000, Unit: 10ms = ACDU 인식값.]
        /// </summary>
        public ushort Rs485LedPeriod { get; set; }

        /// <summary>
        /// 0x0001.
        /// [0 ~ 60000, Unit: 10ms = ACDU 인식값.]
        /// </summary>
        public ushort Rs485LedOnTime { get; set; }

        /// <summary>
        /// 0x0002.
        /// [0 ~ 60000, Unit: 10ms = ACDU 인식값.]
        /// </summary>
        public ushort EventLedPeriod { get; set; }

        /// <summary>
        /// 0x0003.
        /// [0 ~ 60000, Unit: 10ms = ACDU 인식값.]
        /// </summary>
        public ushort EventLedOnTime { get; set; }

        /// <summary>
        /// 0x0004.
        /// [0 ~ 60000, Unit: 10ms = ACDU 인식값.]
        /// </summary>
        public ushort ModuleLedPeriod { get; set; }

        /// <summary>
        /// 0x0005.
        /// [0 ~ 60000, Unit: 10ms = ACDU 인식값.]
        /// </summary>
        public ushort ModuleLedOnTime { get; set; }
    }

    /// <summary>
    /// LM LED timing settings; every value is in 10 ms units, so 100 means 1 second.
    /// </summary>
    public class StuffLMainUISetupLM
    {
        /// <summary>
        /// 0x0000.
        /// [0 ~ 60000, Unit: 10ms = ACDU 인식값.]
        /// </summary>
        public ushort DeviceLedPeriod { get; set; }

        /// <summary>
        /// 0x0001.
        /// [0 ~ 60000, Unit: 10ms = ACDU 인식값.]
        /// </summary>
        public ushort DeviceLedOnTime { get; set; }

        /// <summary>
        /// 0x0002.
        /// [0 ~ 60000, Unit: 10ms = ACDU 인식값.]
        /// </summary>
        public ushort Rs485LedPeriod { get; set; }

        /// <summary>
        /// 0x0003.
        /// [0 ~ 60000, Unit: 10ms = ACDU 인식값.]
        /// </summary>
        public ushort Rs485LedOnTime { get; set; }
    }

    /// <summary>
    /// Flat form combining the LM and LD LED settings; the LM or LD suffix tells which module a
    /// field belongs to.
    /// </summary>
    public class StuffLMainUISetupWhole
    {
        public ushort DeviceLedPeriodLM { get; set; }
        public ushort DeviceLedOnTimeLM { get; set; }
        public ushort Rs485LedPeriodLM { get; set; }
        public ushort Rs485LedOnTimeLM { get; set; }
        public ushort Rs485LedPeriodLD { get; set; }
        public ushort Rs485LedOnTimeLD { get; set; }
        public ushort EventLedPeriodLD { get; set; }
        public ushort EventLedOnTimeLD { get; set; }
        public ushort ModuleLedPeriodLD { get; set; }
        public ushort ModuleLedOnTimeLD { get; set; }

        /// <summary>
        /// Builds a new LD object each call, so changes to the result do not flow back into this
        /// object.
        /// </summary>
        public StuffLMainUISetupLD GetLD()
        {
            return new StuffLMainUISetupLD()
            {
                Rs485LedPeriod = Rs485LedPeriodLD,
                Rs485LedOnTime = Rs485LedOnTimeLD,
                EventLedPeriod = EventLedPeriodLD,
                EventLedOnTime = EventLedOnTimeLD,
                ModuleLedPeriod = ModuleLedPeriodLD,
                ModuleLedOnTime = ModuleLedOnTimeLD,
            };
        }
        /// <summary>
        /// Builds a new LM object each call, so changes to the result do not flow back into this
        /// object.
        /// </summary>
        public StuffLMainUISetupLM GetLM()
        {
            return new StuffLMainUISetupLM()
            {
                DeviceLedPeriod = DeviceLedPeriodLM,
                DeviceLedOnTime = DeviceLedOnTimeLM,
                Rs485LedPeriod = Rs485LedPeriodLM,
                Rs485LedOnTime = Rs485LedOnTimeLM,
            };
        }

        /// <summary>
        /// Returns null if either part is missing, so a Whole is never half filled.
        /// </summary>
        public static StuffLMainUISetupWhole From(StuffLMainUISetupLM m, StuffLMainUISetupLD d)
        {
            if (m == null)
                return null;
            if (d == null)
                return null;

            StuffLMainUISetupWhole sum = new StuffLMainUISetupWhole();
            sum.DeviceLedPeriodLM = m.DeviceLedPeriod;
            sum.DeviceLedOnTimeLM = m.DeviceLedOnTime;
            sum.Rs485LedPeriodLM = m.Rs485LedPeriod;
            sum.Rs485LedOnTimeLM = m.Rs485LedOnTime;
            sum.Rs485LedPeriodLD = d.Rs485LedPeriod;
            sum.Rs485LedOnTimeLD = d.Rs485LedOnTime;
            sum.EventLedPeriodLD = d.EventLedPeriod;
            sum.EventLedOnTimeLD = d.EventLedOnTime;
            sum.ModuleLedPeriodLD = d.ModuleLedPeriod;
            sum.ModuleLedOnTimeLD = d.ModuleLedOnTime;
            return sum;
        }
    }
}
