/*
 * Motor type: ThreePhaseMotor 0, OnePhaseMotor 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum MotorType : ushort
    {
        ThreePhaseMotor = 0,
        OnePhaseMotor = 1,
    }
}
