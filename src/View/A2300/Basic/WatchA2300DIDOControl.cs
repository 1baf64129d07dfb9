/*
 * Declares watchable view-side values for the digital output state, its pin state and the states
 * of two digital inputs.
 */
using LanvoNix.Modbus.A2300;

namespace LanvoNix.View.A2300.Basic
{
    public class WatchA2300DIDOControl : Watchable<StuffA2300DIDOControl>
    {
        public XObject DOState { get; set; }
        public XObject DOPinState { get; set; }
        public XObject DI1State { get; set; }
        public XObject DI2State { get; set; }
    }
}
