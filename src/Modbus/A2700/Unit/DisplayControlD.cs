/*
 * Display control as a 16-bit code: SelfControl 0, RemoteControl 1.
 */
namespace LanvoNix.Modbus.A2700.Unit
{
    public enum DisplayControlD : ushort
    {
        SelfControl = 0,
        RemoteControl = 1,
    }
}
