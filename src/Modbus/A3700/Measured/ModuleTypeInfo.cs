/*
 * Names for A3700 module type codes, stored as ushort.
 */
namespace LanvoNix.Modbus.A3700.Measured {
    public enum ModuleTypeInfo : ushort {
        /// <summary>
        /// None and CommonModule share 0, so ToString may return either name.
        /// </summary>
        None = 0, CommonModule = 0,
        DIO = 1, DI = 2, DO = 3, AI = 4, AO = 5,
        A4D2 = 6, A2D4 = 7,
        DC = 8,
        RTD = 9,
        ELD = 10,
        INVALID = 65535,
    }
}
