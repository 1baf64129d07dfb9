using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3500E;
using LanvoNix.View.A2500.Module;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Main
{
    /// <summary>
    /// Voltage type and the AC and DC measurement settings of the main unit. The ranges of the AC
    /// fields are those of the VOL module, which measures the same way.
    /// </summary>
    [ToolboxItem(false)]
    public class MainMeasurementSetupView : MainSetupViewBase<StuffMainMeasurementSetup, MainMeasurementSetupWatch>
    {
        public MainMeasurementSetupView() : base("Measurement Setup — Main")
        {
            AddGroup("Voltage");
            AddCombo<VoltageType>(Watch.VoltageType, "Voltage Type", f => f.ToString());
            AddCombo<EnableState>(Watch.VoltageDivider, "Voltage Divider", f => f.ToDisplayString()).Enabled = false;

            AddGroup("AC");
            AddCombo<WiringModeAc>(Watch.AcWiringMode, "Wiring", f => f.ToDisplayString());
            AddText(Watch.AcVoltageMinMeasure, "Min Measured Voltage [V]", UnitVolMeasurementSetupWatch.ConvVMinMeasure);
            AddText(Watch.AcVoltagePrimary, "PT Primary L-L Voltage [V]", UnitVolMeasurementSetupWatch.ConvVPrimary);
            AddText(Watch.AcVoltageSecondary, "PT Secondary L-L Voltage [V]", UnitVolMeasurementSetupWatch.ConvVSecondary);
            AddCombo<RefVoltageModeAc>(Watch.AcRefVoltageMode, "Reference Voltage Mode", f => f.ToDisplayString());
            AddText(Watch.AcRefVoltage, "Reference Primary Voltage [V]", UnitVolMeasurementSetupWatch.ConvRefVoltage);
            AddText(Watch.AcDemandSubInterval, "Demand Sub-Interval [min]", new ProviderUshort(1, 60, 15));
            AddText(Watch.AcDemandSubIntervalNum, "Number of Demand Sub-Intervals", new ProviderUshort(1, 12, 1));
            AddCombo<DemandPowerType>(Watch.AcDemandPowerType, "Demand Power Type", f => f.ToString());
            AddCombo<PhasePowerCalcAc>(Watch.AcPhasePowerCalc, "Phase Power Calculation", f => f.ToDisplayString());
            AddCombo<TotalPowerCalcAc>(Watch.AcTotalPowerCalc, "Total Power Calculation", f => f.ToDisplayString());
            AddCombo<PowerFactorSignAc>(Watch.AcPowerFactorSign, "PF Sign", f => f.ToDisplayString());
            AddCombo<PowerFactorNoLoadAc>(Watch.AcPowerFactorNoLoad, "PF Value at No-Load", f => f.ToDisplayString());
            AddText(Watch.AcThermalDemandRespIndex, "Thermal Demand Response Index [%]", new ProviderUshort(0, 100, 90));
            AddCombo<DemandSyncMode>(Watch.AcDemandSyncMode, "Demand Sync Mode", f => f.ToDisplayString());

            AddGroup("DC");
            AddCombo<WiringModeDc>(Watch.DcWiringMode, "Wiring", f => f.ToDisplayString());
            AddText(Watch.DcVoltageMinMeasure, "Min Measured Voltage [V]", new ProviderUshort(0, 50, 5));
            AddText(Watch.DcRefVoltage, "Reference Voltage [V]", new ProviderUint(1, 999999, 380));
            AddCombo<SubFrameTypeDc>(Watch.DcSubFrameType, "Sub-Frame Type", f => f.ToDisplayString());
            AddCombo<TrendDataTypeDc>(Watch.DcTrendDataType, "Trend Data Type", f => f.ToDisplayString());
            AddCombo<EnableState>(Watch.DcVoltageDividerEnable, "Voltage Divider", f => f.ToDisplayString());
        }

        protected override StuffMainMeasurementSetup GetData(ModbusTcpClient d)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            return a2500.GetMainMeasurementSetup();
        }

        protected override void SetData(ModbusTcpClient d, StuffMainMeasurementSetup r, List<SectionType> filter)
        {
            A2500Main a2500 = new TamperedModbus(Alias, d);
            a2500.UnlockControl();
            a2500.UnlockSetup();
            a2500.SetMainMeasurementSetup(r, filter);
        }
    }
}
