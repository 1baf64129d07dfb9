/*
 * Holds the A2500 settings shared across the app (time conversion, voltage type and AC measurement
 * setup) and refreshes them over Modbus. TryUpdate picks the reads for a category, and each read
 * stores its new value and reports whether it differs from the old one. Event-clear categories
 * report a change without any read, and any exception during the reads becomes false.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Main;
using System;
using LanvoNix.Modbus.A3500E;

namespace LanvoNix.Modbus.SharedV2
{
    public class SharedDataA2500 : SharedData_Base
    {
        public ITimeConverter TimeConverter { get; set; }
        public VoltageType? VoltageType { get; set; }
        public WiringModeAc? AcWiringMode { get; set; }
        public RefVoltageModeAc? AcRefVoltageMode { get; set; }
        public UInt32? AcRefVoltage { get; set; }

        /// <summary>
        /// If one read in All throws, the reads before it have already stored their values, but the
        /// method still returns false.
        /// </summary>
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
                    case SharedCategory.MainVoltageType: return HasChangesAfterUpdateVoltageType(alias, modbus);
                    case SharedCategory.MainMeasurementSetup: return HasChangesAfterUpdateRefVoltage(alias, modbus);
                    // The non-short-circuit | runs every read even when an earlier one already
                    // found a change; measurement setup is included in All here.
                    case SharedCategory.All: return HasChangesAfterUpdateTimeSetup(alias, modbus) | HasChangesAfterUpdateVoltageType(alias, modbus) | HasChangesAfterUpdateRefVoltage(alias, modbus);
                    default: return false;
                }
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Counts a change whenever the device call returns a different instance from the stored
        /// one, so a new object with equal content still counts as changed.
        /// </summary>
        private bool HasChangesAfterUpdateTimeSetup(AccuraType alias, ModbusTcpClient modbus)
        {
            // Time offset
            var main = (A2500Main)new TamperedModbus(alias, modbus);
            var time = main.GetMainTimeData();
            var check = this.TimeConverter;
            this.TimeConverter = time;

            return !ReferenceEquals(check, time);
        }
        /// <summary>
        /// Compares the nullable voltage types by value; on the first read the stored value is
        /// null, so any non-null result reports a change.
        /// </summary>
        private bool HasChangesAfterUpdateVoltageType(AccuraType alias, ModbusTcpClient modbus)
        {
            var main = (A2500Main)new TamperedModbus(alias, modbus);
            var type = main.GetMainVoltageType();
            var check = this.VoltageType;
            this.VoltageType = type;

            return !(check == type);
        }

        private bool HasChangesAfterUpdateRefVoltage(AccuraType alias, ModbusTcpClient modbus)
        {
            var main = (A2500Main)new TamperedModbus(alias, modbus);
            var setup = main.GetMainMeasurementSetup();

            // Snapshots the three stored setup values before they are overwritten with the
            // device's.
            var check = Tuple.Create(this.AcWiringMode, this.AcRefVoltageMode, this.AcRefVoltage);
            this.AcWiringMode = setup.AcWiringMode;
            this.AcRefVoltageMode = setup.AcRefVoltageMode;
            this.AcRefVoltage = setup.AcRefVoltage;
            var now = Tuple.Create(this.AcWiringMode, this.AcRefVoltageMode, this.AcRefVoltage);

            return !ReferenceEquals(check, now);
        }
    }
}
