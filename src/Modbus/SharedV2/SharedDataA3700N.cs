/*
 * Keeps the A3700N settings shared across the app and refreshes them over Modbus: time conversion,
 * measurement setup and temperature unit. Each read stores the new value and reports whether it
 * differs, and TryUpdate picks the reads by category. Event-clear categories return true with no
 * read, and there is no display-mode category.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;
using System.Collections.Concurrent;

namespace LanvoNix.Modbus.SharedV2
{
    public class SharedDataA3700N : SharedData_BasedOnA3700N
    {
        public StuffMainMeasurementSetup MeasurementSetup { get; set; }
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
                    // All runs the three reads without short-circuiting, in the order time,
                    // measurement setup, temperature unit. A throw in one of them skips the later
                    // reads and returns false.
                    case SharedCategory.All: return HasChangesAfterUpdateTimeSetup(alias, modbus) | HasChangesAfterUpdateMainMeasurementSetup(alias, modbus) | HasChangesAfterUpdateTemperatureUnit(alias, modbus);
                    default: return false;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Counts a change whenever the returned converter is a different instance from the stored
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
        /// When nothing is stored yet, the comparison is against a default-built setup. A first
        /// read that returns the default values therefore reports no change, whereas in the A3500E
        /// class any non-null first value counts as a change.
        /// </summary>
        private bool HasChangesAfterUpdateMainMeasurementSetup(AccuraType alias, ModbusTcpClient modbus)
        {
            var main = (A3700NMain)new TamperedModbus(alias, modbus);
            var setup = main.GetMainMeasurementSetup();
            var check = this.MeasurementSetup ?? new StuffMainMeasurementSetup();
            this.MeasurementSetup = setup;
            return !(check?.WiringMode == setup.WiringMode && check?.RefVoltageMode == setup.RefVoltageMode && check?.RefVoltage == setup.RefVoltage);
        }
    }
}
