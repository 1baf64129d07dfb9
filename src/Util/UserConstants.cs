/*
 * Holds mutable process-wide settings; the static constructor starts Logless as true and
 * PortNumber at AddressPair.DefaultPort.
 */
using LanvoNix.Modbus;

namespace LanvoNix.Util
{
    public static class UserConstants
    {
        public static bool Logless { get; set; }
        public static ushort PortNumber { get; set; }        

        static UserConstants()
        {
            Logless = true;
            PortNumber = AddressPair.DefaultPort;
        }
    }
}
