/*
 * Actuator selection as 16-bit codes 0 to 4, with None as 0.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum ActuatorType : ushort
    {
        None = 0,
        Actuator1 = 1,
        Actuator2 = 2,
        Actuator3 = 3,
        Actuator4 = 4,
    }
}
