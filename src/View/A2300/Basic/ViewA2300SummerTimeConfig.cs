using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2300.Basic
{
    /// <summary>
    /// Summer time rule of the main unit: start and end as month, week, day of week and minute of
    /// the day, and the offset applied between them.
    /// </summary>
    [ToolboxItem(false)]
    public class ViewA2300SummerTimeConfig : ViewA2300SetupBase<StuffA2300SummerTimeConfig, WatchA2300SummerTimeConfig>
    {
        public ViewA2300SummerTimeConfig()
            : base("Summer Time Setup")
        {
            AddRow("Summer Time", MakeCombo<EnableState>(_EnumModbus.ToDisplayString), Info.Enable);
            AddRow("Start Month", MakeCombo<SummerTimeMonth>(f => f.ToDisplayString()), Info.StartMonth);
            AddRow("Start Week", MakeCombo<SummerTimeWeek>(f => f.ToDisplayString()), Info.StartWeek);
            AddRow("Start Day", MakeCombo<SummerTimeDayOfWeek>(f => f.ToString()), Info.StartDayOfWeek);
            AddRow("Start Time", MakeText("[min]"), Info.StartMinuteOfDay, new ProviderUshort(0, 1439));
            AddRow("End Month", MakeCombo<SummerTimeMonth>(f => f.ToDisplayString()), Info.EndMonth);
            AddRow("End Week", MakeCombo<SummerTimeWeek>(f => f.ToDisplayString()), Info.EndWeek);
            AddRow("End Day", MakeCombo<SummerTimeDayOfWeek>(f => f.ToString()), Info.EndDayOfWeek);
            AddRow("End Time", MakeText("[min]"), Info.EndMinuteOfDay, new ProviderUshort(0, 1439));
            AddRow("Time Offset", MakeText("[min]"), Info.TimeOffset, new ProviderUshort(0, 120));
        }

        protected override StuffA2300SummerTimeConfig GetStuff(A2300Device device) => device.GetSummerTimeConfig();

        protected override void SetStuff(A2300Device device, StuffA2300SummerTimeConfig r) => device.SetSummerTimeConfig(r);
    }
}
