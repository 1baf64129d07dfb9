/*
 * Rotation control: RemoteControl 0, SelfRotationOn 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum SelfRotationP : ushort
    {
        RemoteControl = 0,
        SelfRotationOn = 1,
    }
}
