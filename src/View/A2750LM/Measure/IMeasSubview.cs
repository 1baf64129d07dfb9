using LanvoNix.Modbus;
using LanvoNix.Modbus.A2750LM;
using LanvoNix.Modbus.A2750LM.Measure;
using System;

namespace LanvoNix.View.A2750LM.Measure
{
    /// <subtitle>
    /// 최상위 인터페이스로 사용됨. 이를 기반으로 IMeasSubview가 파생됨.
    /// </subtitle>
    public interface IMeasStuff
    {
        /// <summary>
        /// Module views are identified by ModuleID together with ModuleType.
        /// </summary>
        ushort ModuleID { get; }
        ModuleTypeLIO ModuleType { get; }
    }

    /// <subtitle>
    /// 장비 측정 중 모듈별 뷰.
    /// </subtitle>
    public interface IMeasSubview : IMeasStuff
    {
        bool Shrinking { get; set; }
        /// <summary>
        /// Apply pushes a measurement snapshot into the view, and Assign binds the view to the
        /// device at the given IP address.
        /// </summary>
        void Apply(StuffMeas data);
        void Assign(string ipAddr);
        /// <summary>
        /// Raised when Shrinking changes, so the container can relayout.
        /// </summary>
        event EventHandler ShrinkingChanged;
    }
}
