/*
 * Authority state: None 0, Obtained 1.
 */
namespace LanvoNix.Modbus.A2700.Main.UserMap
{
    public enum UserFileAuthority
    {
        None = 0,
        Obtained = 1,
    }
}
