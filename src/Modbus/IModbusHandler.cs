using LanvoNix.Modbus.A2300.Extensions;

namespace LanvoNix.Modbus
{
    /// <summary>
    /// A getter and setter over the same register areas (the A2300 setup handlers).
    /// </summary>
    public interface IModbusHandler<T> : IModbusGetter<T>, IModbusSetter<T>
    {
    }
}
