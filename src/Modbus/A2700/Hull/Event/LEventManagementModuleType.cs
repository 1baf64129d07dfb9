/*
 * Hull module kinds in management events, 16-bit. Codes 1 to 8 match LEventModuleType name for
 * name, and match ModuleTypeLIO once the A2750IO_ prefix is dropped.
 */
namespace LanvoNix.Modbus.A2700.Hull.Event
{
    public enum LEventManagementModuleType : ushort
    {
        Invalid = 0,
        A2750IO_DI = 1,
        A2750IO_DO = 2,
        A2750IO_AI = 3,
        A2750IO_DI2 = 4,
        A2750IO_DIO = 5,
        A2750IO_DO2 = 6,
        A2750IO_AIO = 7,
        A2750IO_AI2 = 8,
    }
}
