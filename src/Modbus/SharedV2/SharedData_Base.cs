/*
 * Base classes for cached per-device settings. Each entry carries its address and device type, and
 * subclasses refresh themselves from a Modbus client and return whether anything changed.
 */
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Main;

namespace LanvoNix.Modbus.SharedV2
{
    public abstract class SharedData_Base
    {
        public string IPAddress { get; set; }
        public AccuraType MapType { get; set; }

        public abstract bool TryUpdate(AccuraType alias, ModbusTcpClient modbus, SharedCategory cate);
    }

    public abstract class SharedData_BasedOnA3700N : SharedData_Base
    {
        public ITimeConverter TimeConverter { get; set; }
        public TempUnit? TemperatureUnit { get; set; }
        public WiringMode? WiringMode { get; set; }
    }
}
