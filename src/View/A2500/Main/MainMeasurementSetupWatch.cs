/*
 * Groups the display fields for a measurement setup into two shared voltage fields, an AC group
 * and a DC group, and lets callers switch each group between editable with comparison and
 * display-only. EnableAc and EnableDc set the same two flags on every field of their group, in
 * opposite sense: true clears DisplayOnly and turns comparison on, false does the reverse.
 * VoltageDivider is made display-only without comparison by the constructor, and neither method
 * touches it or VoltageType. The two methods are independent, so they can be called in any order,
 * and the last call for a group wins.
 */
using LanvoNix.Modbus.A2500.Main;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Main
{
    public class MainMeasurementSetupWatch : WatchableSmart<StuffMainMeasurementSetup>
    {
        public XObject VoltageType { get; set; }
        public XObject VoltageDivider { get; set; }

        public XObject AcWiringMode { get; set; }
        public XObject AcVoltageMinMeasure { get; set; }
        public XObject AcVoltagePrimary { get; set; }
        public XObject AcVoltageSecondary { get; set; }
        public XObject AcRefVoltageMode { get; set; }
        public XObject AcRefVoltage { get; set; }
        public XObject AcDemandSubInterval { get; set; }
        public XObject AcDemandSubIntervalNum { get; set; }
        public XObject AcDemandPowerType { get; set; }
        public XObject AcPhasePowerCalc { get; set; }
        public XObject AcTotalPowerCalc { get; set; }
        public XObject AcPowerFactorSign { get; set; }
        public XObject AcPowerFactorNoLoad { get; set; }
        public XObject AcThermalDemandRespIndex { get; set; }
        public XObject AcDemandSyncMode { get; set; }

        public XObject DcWiringMode { get; set; }
        public XObject DcVoltageMinMeasure { get; set; }
        public XObject DcRefVoltage { get; set; }
        public XObject DcSubFrameType { get; set; }
        public XObject DcTrendDataType { get; set; }
        public XObject DcVoltageDividerEnable { get; set; }

        public MainMeasurementSetupWatch()
        {
            // VoltageDivider is dereferenced here, so it must already be non-null when the
            // constructor body runs.
            VoltageDivider.ShowComparison = false;
            VoltageDivider.DisplayOnly = true;
        }

        public void EnableDc(bool enable)
        {
            // The array is built on each call, so it holds whatever objects the properties
            // reference at that moment.
            var all = new[] {
                DcWiringMode,
                DcVoltageMinMeasure,
                DcRefVoltage,
                DcSubFrameType,
                DcTrendDataType,
                DcVoltageDividerEnable
            };
            foreach (var item in all)
            {
                // The two flags always stay opposite: enable=false gives DisplayOnly=true and
                // ShowComparison=false.
                item.DisplayOnly = !enable;
                item.ShowComparison = enable;
            }
        }

        public void EnableAc(bool enable)
        {
            // Lists the fifteen AC fields, which share the DC pattern.
            var all = new[] {
                AcWiringMode,
                AcVoltageMinMeasure,
                AcVoltagePrimary,
                AcVoltageSecondary,
                AcRefVoltageMode,
                AcRefVoltage,
                AcDemandSubInterval,
                AcDemandSubIntervalNum,
                AcDemandPowerType,
                AcPhasePowerCalc,
                AcTotalPowerCalc,
                AcPowerFactorSign,
                AcPowerFactorNoLoad,
                AcThermalDemandRespIndex,
                AcDemandSyncMode
            };
            foreach (var item in all)
            {
                item.DisplayOnly = !enable;
                item.ShowComparison = enable;
            }
        }
    }
}
