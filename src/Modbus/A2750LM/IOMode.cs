/*
 * Presence code: NoExist 0x00, Exist 0x01.
 */
namespace LanvoNix.Modbus.A2750LM
{
    public enum IOMode
    {
        NoExist = 0x00,
        Exist = 0x01,
    }
}
