/*
 * Wraps an IModbus client as the basic A2700 protocol object; this class itself adds only a
 * constructor and a conversion from ModbusTcpClient.
 */
using LanvoNix.Modbus.A2700.Main;
using LanvoNix.Modbus.A2700.Unit;

namespace LanvoNix.Modbus.A2700
{
    /// <summary>
    /// A2700 기본 Modbus Protocol
    /// </summary>
    public sealed class A2700Basic : A2700Core
    {
        #region Construct
        public A2700Basic(IModbus iModbus) 
            => _client = iModbus;

        public static implicit operator A2700Basic(ModbusTcpClient device)
        {
            // A null client converts to null rather than to a wrapper around null.
            if (device == null) return null;
            return new A2700Basic(device);
        }
        #endregion Construct
    }
}
