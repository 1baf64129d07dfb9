/*
 * File type: Register 0, Coil 1.
 */
namespace LanvoNix.Modbus.A2700.Main.UserMap
{
    public enum UserFileType
    {
        Register = 0,
        Coil = 1,
    }
}
