/*
 * Declares the identity a module item exposes (ID, A2500 ModuleType and model names), plus on/off,
 * DO control and fault-test codes, each numbered from 0 in declaration order.
 */
using System.Diagnostics.Contracts;

namespace LanvoNix.Modbus.A2500.Measure.Abbr
{
    public interface IStuffAbbr
    {
        ushort ModuleID { get; }
        ModuleType ModuleType { get; }
        string ModelName { get; }
        string ModelNameShort { get; }
    }

    public enum AbbrDOControl : int
    {
        None = 0,
        On_Latch,
        On_Pulse,
        Off,
    }

    public enum AbbrOnOffType : int
    {
        Off = 0,
        On,
    }

    public enum FaultTestMode : int
    {
        Off = 0,
        Measurement,
        Module1,
        Module2,
        Module3,
        Module4,
        Ethernet1,
        Ethernet2,
        Loop,
        Ntp,
        Heartbeat,
    }
}
