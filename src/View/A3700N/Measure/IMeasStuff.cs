/*
 * Base identity for measurement subviews: a read-only module id and module type.
 */
using LanvoNix.Modbus.A3700N;

namespace LanvoNix.View.A3700N.Measure
{
    /// <subtitle>
    /// 최상단 인터페이스
    /// </subtitle>
    public interface IMeasStuff
    {
        ushort ModuleID { get; }
        ModuleType ModuleType { get; }
       
    }
}
