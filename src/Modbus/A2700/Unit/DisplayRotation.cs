/*
 * Rotation setting: RotationOff 0, RotationOn 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum DisplayRotation
    {
        RotationOff = 0x00,
        RotationOn = 0x01,
    }
}
