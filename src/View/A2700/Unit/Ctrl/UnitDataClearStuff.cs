using LanvoNix.Modbus.A2700;

namespace LanvoNix.View.A2700.Unit.Ctrl
{
    /// <summary>
    /// The clear boxes of one unit; CommandMotorClear combines the ticked ones into the unit's
    /// clear command (None when nothing is ticked).
    /// </summary>
    public class UnitDataClearStuff : IStuff
    {
        public ushort SubunitID { get; set; }

        public CommandMotorClearType CommandMotorClear
        {
            get
            {
                CommandMotorClearType r = CommandMotorClearType.None;
                if (ClearMaxMin) r |= CommandMotorClearType.MaxMinClear;
                if (ClearMotorHistory) r |= CommandMotorClearType.MotorHistoryClear;
                if (ClearFaultAlarmCounter) r |= CommandMotorClearType.AlarmFaultCounterClear;
                if (ClearThermalLevel) r |= CommandMotorClearType.ThermalLevelClear;
                if (ClearEvent) r |= CommandMotorClearType.EventClear;
                if (ClearEnergy) r |= CommandMotorClearType.EnergyClear;
                if (ClearSupercap) r |= CommandMotorClearType.SupercapClear;
                return r;
            }
        }

        public bool ClearMaxMin { get; set; } = false;
        public bool ClearMotorHistory { get; set; } = false;
        public bool ClearFaultAlarmCounter { get; set; } = false;
        public bool ClearThermalLevel { get; set; } = false;
        public bool ClearEvent { get; set; } = false;
        public bool ClearEnergy { get; set; } = false;
        public bool ClearSupercap { get; set; } = false;
    }
}
