using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Main
{
    /// <summary>
    /// Dip, swell, fuse fail, phase missing and the PQ curve detections of the main unit. The
    /// thresholds keep the ranges of MainEventSetupWatch; the DO notifications and the reference
    /// voltage are shown as read.
    /// </summary>
    [ToolboxItem(false)]
    public class MainEventSetupView : MainSetupViewBase<StuffMainEventSetup, MainEventSetupWatch>
    {
        private static readonly Provider<ModuleDONotification, string> ConvNotification = new Provider<ModuleDONotification, string>(f => f?.ToString());

        public MainEventSetupView() : base("Event Setup — Main")
        {
            AddGroup("Dip");
            AddCombo<EnableState>(Watch.DipDetection, "Detection", f => f.ToDisplayString());
            AddText(Watch.DipThreshold, "Threshold [%]", Watch.DipThreshold.Converter);
            AddText(Watch.DipHysteresis, "Hysteresis [%]", Watch.DipHysteresis.Converter);
            AddText(Watch.DipNotification, "DO Notification", ConvNotification, true);

            AddGroup("Swell");
            AddCombo<EnableState>(Watch.SwellDetection, "Detection", f => f.ToDisplayString());
            AddText(Watch.SwellThreshold, "Threshold [%]", Watch.SwellThreshold.Converter);
            AddText(Watch.SwellHysteresis, "Hysteresis [%]", Watch.SwellHysteresis.Converter);
            AddText(Watch.SwellNotification, "DO Notification", ConvNotification, true);

            AddGroup("Fuse Fail / Phase Missing");
            AddCombo<EnableState>(Watch.FuseFailDetection, "Fuse Fail Detection", f => f.ToDisplayString());
            AddText(Watch.FuseFailNotification, "Fuse Fail DO Notification", ConvNotification, true);
            AddCombo<EnableState>(Watch.PhaseMissingDetection, "Phase Missing Detection", f => f.ToDisplayString());
            AddText(Watch.PhaseMissingNotification, "Phase Missing DO Notification", ConvNotification, true);

            AddGroup("PQ Curves");
            AddCombo<EnableState>(Watch.SemiF47Mode, "SEMI F47", f => f.ToDisplayString());
            AddCombo<EnableState>(Watch.IticMode, "ITIC", f => f.ToDisplayString());
            AddCombo<EnableState>(Watch.Iec61000Mode, "IEC 61000-4-11/34", f => f.ToDisplayString());

            AddGroup("Reference");
            AddCombo<RefVoltageModeAc>(Watch.RefVoltageMode, "Reference Voltage Mode", f => f.ToDisplayString()).Enabled = false;
            AddText(Watch.RefVoltage, "Reference Voltage [V]", new ProviderSingle(1), true);
        }

        protected override StuffMainEventSetup GetData(ModbusTcpClient d)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            return a2500.GetMainEventSetup();
        }

        protected override void SetData(ModbusTcpClient d, StuffMainEventSetup r, List<SectionType> filter)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            a2500.UnlockControl();
            a2500.UnlockSetup();
            a2500.SetMainEventSetup(r, filter);
        }
    }
}
