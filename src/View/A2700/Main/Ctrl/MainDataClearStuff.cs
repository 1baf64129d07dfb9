/*
 * Holds five independent clear options as booleans and combines them on demand into one
 * CommandMotorClearType flag value, rebuilt on every read.
 */
using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700.Main.Ctrl
{
    public class MainDataClearStuff
    {
        public CommandMotorClearType CommandMotorClear
        {
            get
            {
                // Starting from None means no set option yields None; each true option ORs in its
                // own flag, so ClearMaxMin and ClearEnergy both true give MaxMinClear |
                // EnergyClear.
                CommandMotorClearType r = CommandMotorClearType.None;
                if (ClearMaxMin)
                    r |= CommandMotorClearType.MaxMinClear;
                if (ClearFaultAlarmCounter)
                    r |= CommandMotorClearType.AlarmFaultCounterClear;
                if (ClearEvent)
                    r |= CommandMotorClearType.EventClear;
                if (ClearEnergy)
                    r |= CommandMotorClearType.EnergyClear;
                if (ClearSupercap)
                    r |= CommandMotorClearType.SupercapClear;
                return r;
            }
        }

        /// <summary>
        /// Every option starts false, so a fresh instance requests no clearing.
        /// </summary>
        public bool ClearMaxMin { get; set; } = false;
        public bool ClearFaultAlarmCounter { get; set; } = false;
        public bool ClearEvent { get; set; } = false;
        public bool ClearEnergy { get; set; } = false;
        public bool ClearSupercap { get; set; } = false;
    }
}
