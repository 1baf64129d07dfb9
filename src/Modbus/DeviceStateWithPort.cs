/*
 * Holds one snapshot of a device's address, connection flag, compatibility type and an arbitrary
 * caller object.
 */
using System;

namespace LanvoNix.Modbus
{
    public class DeviceStateWithPort
    {
        /// <summary>
        /// Delegates with a null address, a null connection flag and DaldadexType.None.
        /// </summary>
        public DeviceStateWithPort(): this(null,null, DaldadexType.None, null){}
        public DeviceStateWithPort(AddressPair address, bool? isConnected, DaldadexType compatibilty, object userState)
        {
            // Local time, set once at construction; later property changes do not refresh it.
            Timestamp = DateTime.Now;
            Address = address;
            IsConnected = isConnected;
            Compatibilty = compatibilty;
            UserState = userState;
        }
        public AddressPair Address { get; set; }
        public bool? IsConnected { get; set; }
        public DateTime? Timestamp { get; set; }
        public DaldadexType Compatibilty { get; set; }
        public object UserState { get; set; }
    }
}
