/*
 * I/O module kinds, int-backed. Zero is None, and 1 to 8 line up with LEventModuleType.
 */
namespace LanvoNix.Modbus.A2700.Hull
{
    public enum ModuleTypeLIO
    {
		None = 0,
		DI = 1,
		DO = 2,
		AI = 3,
		DI2 = 4,
		DIO = 5,
		DO2 = 6,
		AIO = 7,
		AI2 = 8,
    }
}
