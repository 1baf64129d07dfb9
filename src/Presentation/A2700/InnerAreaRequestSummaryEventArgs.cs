/*
 * Gathers summary values for handlers to set: a current ratio and average, two main-event flags,
 * and unit counts by Mcc, event, lock and motor state. Every property has a public setter with no
 * checks and starts at zero or false.
 */
using System;

namespace LanvoNix.Presentation.A2700
{
    public class InnerAreaRequestSummaryEventArgs : EventArgs
    {
        public float CurrRatio { get; set; }

        public float CurrAvg { get; set; }

        public bool MainEvent_Alarm { get; set; }

        public bool MainEvent_Caution { get; set; }

        public int UnitMcc_NoDraw { get; set; }

        public int UnitMcc_NoExist { get; set; }

        public int UnitEvent_Caution { get; set; }

        public int UnitEvent_Alarm { get; set; }

        public int UnitEvent_Fault { get; set; }

        public int UnitLock_Enable { get; set; }

        public int UnitLock_Disable { get; set; }

        public int UnitLock_NoNeed { get; set; }

        public int UnitLock_NoLC { get; set; }

        public int UnitMotor_NotReady { get; set; }

        public int UnitMotor_Stop { get; set; }

        public int UnitMotor_Start { get; set; }

        public int UnitMotor_Run { get; set; }
    }
}
