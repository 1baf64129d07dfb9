/*
 * Numbers the categories of shared data. The enum is not marked Flags, and its values count up
 * from 0 to 10 written in binary, so a category must be compared for equality and not tested by
 * bits.
 */
namespace LanvoNix.Modbus.SharedV2
{
    public enum SharedCategory
    {
        None                    = 0b0000_0000_0000_0000_0000_0000_0000_0000,

        MainTimeOffset          = 0b0000_0000_0000_0000_0000_0000_0000_0001,
        MainWiringMode          = 0b0000_0000_0000_0000_0000_0000_0000_0010,
        /// <summary>
        /// Equals 3, which is MainTimeOffset plus MainWiringMode, so a bit test for either of those
        /// also matches this value.
        /// </summary>
        MainMeasurementSetup    = 0b0000_0000_0000_0000_0000_0000_0000_0011,
        MainTemperatureUnit     = 0b0000_0000_0000_0000_0000_0000_0000_0100,
        MainVoltageType         = 0b0000_0000_0000_0000_0000_0000_0000_0101,
        MainDisplayMode         = 0b0000_0000_0000_0000_0000_0000_0000_0110,
        
        EventClearAll           = 0b0000_0000_0000_0000_0000_0000_0000_0111, 
        EventClearSystem        = 0b0000_0000_0000_0000_0000_0000_0000_1000, 
        EventClearMeasurement   = 0b0000_0000_0000_0000_0000_0000_0000_1001, 
        EventClearPowerQuality  = 0b0000_0000_0000_0000_0000_0000_0000_1010, 
        /// <summary>
        /// Equals int.MaxValue (0x7FFFFFFF), which is greater than every other member.
        /// </summary>
        All                     = 0b0111_1111_1111_1111_1111_1111_1111_1111
    }
}
