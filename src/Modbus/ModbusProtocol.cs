namespace LanvoNix.Modbus
{
    /// <summary>
    /// The framing a view's requests go in (handed to WatchableHandler.From as its user state).
    /// </summary>
    public enum ModbusProtocol
    {
        Tcp = 0,
    }
}
