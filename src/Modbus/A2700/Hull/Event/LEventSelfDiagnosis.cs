/*
 * Hull self-diagnosis codes, 16-bit, with zero Invalid; codes 1 to 4 pair load and save errors for
 * EEPROM and data flash.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventSelfDiagnosis : ushort
    {
        Invalid = 0,
        LOAD_EEPROM_ERROR = 1,
        SAVE_EEPROM_ERROR = 2,
        LOAD_DATA_FLASH_ERROR = 3,
        SAVE_DATA_FLASH_ERROR = 4
    }
}
