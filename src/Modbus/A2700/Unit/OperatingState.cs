/*
 * Low bits hold the base state 0 to 3, 0x8000 marks the second run and 0x4000 the Test form, so
 * Test_Running2 is 0x8000 | 0x4000 | 3 = 0xC003.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum OperatingState : ushort
    {
        NotReady            = 000,
        Stop                = 001,
        Starting            = 002,
        Running             = 003,

        Starting2           = 0x8002,
        Running2            = 0x8003,

        Test_NotReady       = 0x4000,
        Test_Stop           = 0x4001,
        Test_Starting       = 0x4002,
        Test_Running        = 0x4003,

        Test_Starting2      = 0xC002,
        Test_Running2       = 0xC003,
    }
}
