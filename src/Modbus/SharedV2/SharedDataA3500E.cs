/*
 * Keeps the A3500E settings shared across the app and refreshes them through the A3700N register
 * map, which the TamperedModbus alias points to. Each read stores the new value and reports
 * whether it differs. TryUpdate chooses the reads by category, and GetModelDetail turns the stored
 * display mode into text.
 */
using LanvoNix.Modbus.A3500E;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using TamperedModbus = LanvoNix.Modbus.A3700N.TamperedModbus;

namespace LanvoNix.Modbus.SharedV2
{
    public class SharedDataA3500E : SharedData_BasedOnA3700N, IModelDetail
    {
        public StuffMainMeasurementSetup MeasurementSetup { get; set; }
        public DisplayMode? DisplayType { get; set; }

        public override bool TryUpdate(AccuraType alias, ModbusTcpClient modbus, SharedCategory cate)
        {
            if (modbus == null) return false;

            try
            {
                switch (cate)
                {
                    case SharedCategory.None: return false;
                    case SharedCategory.EventClearAll: return true;
                    case SharedCategory.EventClearSystem: return true;
                    case SharedCategory.EventClearMeasurement: return true;
                    case SharedCategory.EventClearPowerQuality: return true;
                    case SharedCategory.MainTimeOffset: return HasChangesAfterUpdateTimeSetup(alias, modbus);
                    case SharedCategory.MainMeasurementSetup: return HasChangesAfterUpdateMainMeasurementSetup(alias, modbus);
                    case SharedCategory.MainTemperatureUnit: return HasChangesAfterUpdateTemperatureUnit(alias, modbus);
                    case SharedCategory.MainDisplayMode: return HasChangesAfterUpdateDisplayMode(alias, modbus);
                    // The non-short-circuit | runs all four reads, so every stored value is
                    // refreshed even after one has already reported a change. An exception in any
                    // read makes the whole call false, although the earlier reads have already
                    // stored their values.
                    case SharedCategory.All: return HasChangesAfterUpdateTimeSetup(alias, modbus)
                                                  | HasChangesAfterUpdateTemperatureUnit(alias, modbus)
                                                  | HasChangesAfterUpdateDisplayMode(alias, modbus)
                                                  | HasChangesAfterUpdateMainMeasurementSetup(alias, modbus);
                    default: return false;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Derives the display mode by casting the product ID from the main info block, so any
        /// product ID maps to a DisplayMode value, whether or not that value is named.
        /// </summary>
        private bool HasChangesAfterUpdateDisplayMode(AccuraType alias, ModbusTcpClient modbus)
        {
            var main = (A3700NMain)new TamperedModbus(alias, modbus);
            var type = (DisplayMode)main.GetMainInfo().ProductID;
            var check = this.DisplayType;
            this.DisplayType = type;

            return !(check == type);
        }
        /// <summary>
        /// Counts a change whenever the returned converter is a different object from the stored
        /// one.
        /// </summary>
        private bool HasChangesAfterUpdateTimeSetup(AccuraType alias, ModbusTcpClient modbus)
        {
            // Time offset
            var main = (A3700NMain)new TamperedModbus(alias, modbus);
            var time = main.GetMainTimeData();
            var check = this.TimeConverter;
            this.TimeConverter = time;

            return !ReferenceEquals(check, time);
        }
        private bool HasChangesAfterUpdateTemperatureUnit(AccuraType alias, ModbusTcpClient modbus)
        {
            var main = (A3700NMain)new TamperedModbus(alias, modbus);
            var type = main.GetMainTempType();
            var check = this.TemperatureUnit;
            this.TemperatureUnit = type;

            return !(check == type);
        }
        /// <summary>
        /// On the first read MeasurementSetup is null, so each check?. comparison sets null against
        /// the device value, and a change is reported unless all three device values are null. A
        /// null setup from the device throws, and TryUpdate turns that into false.
        /// </summary>
        private bool HasChangesAfterUpdateMainMeasurementSetup(AccuraType alias, ModbusTcpClient modbus)
        {
            var main = (A3700NMain)new TamperedModbus(alias, modbus);
            var setup = main.GetMainMeasurementSetup();
            var check = this.MeasurementSetup;
            this.MeasurementSetup = setup;

            return !(check?.WiringMode == setup.WiringMode
                  && check?.RefVoltageMode == setup.RefVoltageMode
                  && check?.RefVoltage == setup.RefVoltage);
        }
        /// <summary>
        /// Stays empty until a display-mode read has stored a value.
        /// </summary>
        public string GetModelDetail() => this.DisplayType.HasValue ? this.DisplayType.Value.ToDisplayString() : string.Empty;
    }
}
