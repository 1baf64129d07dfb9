/*
 * Groups the XObject values for the subunit ID, EEPROM save-enable time and charging reference
 * voltage.
 */
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.View.A2700.Unit.Setup
{
    public class UnitSystemWatch : Watchable<StuffUnitSystemSetup>
    {
        public XObject SubunitID { get; set; }
        public XObject EepromSaveEnableTime { get; set; }
        public XObject ChargingRefVoltage { get; set; }
    }
}
