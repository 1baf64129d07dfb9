/*
 * Network management modes as 16-bit codes 0 to 3, with Normal as 0.
 */
namespace LanvoNix.Modbus.A2700.Main
{
    public enum NetworkManagementMode : ushort
    {
        Normal = 0,
        Rstp = 1,
        Teaming = 2,
        Dedicated = 3,
    }
}
