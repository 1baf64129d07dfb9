using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Main
{
    /// <summary>
    /// Demo mode of the main unit and how long it lasts.
    /// </summary>
    [ToolboxItem(false)]
    public class MainControlSetupView : MainSetupViewBase<StuffMainControlSetup, MainControlSetupWatch>
    {
        public MainControlSetupView() : base("Control Setup — Main")
        {
            AddGroup("Demo");
            AddCombo<MainDemoMode>(Watch.DemoMode, "Demo Mode", f => f.ToString());
            AddText(Watch.DemoTimeout, "Demo Timeout [min]", new ProviderUshort(0, 1440, 60));
        }

        protected override StuffMainControlSetup GetData(ModbusTcpClient d)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            return a2500.GetMainControlSetup();
        }

        protected override void SetData(ModbusTcpClient d, StuffMainControlSetup r, List<SectionType> filter)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            a2500.UnlockControl();
            a2500.UnlockSetup();
            a2500.SetMainControlSetup(r, filter);
        }
    }
}
