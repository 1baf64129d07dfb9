using LanvoNix.Modbus;

namespace LanvoNix.Main.Biz
{
    /// <summary>
    /// An address list that can tell whether a connected device is of its window's model.
    /// </summary>
    public interface IModbusCompatible
    {
        bool GetCompatible(ModbusTcpClient d);
    }
}
