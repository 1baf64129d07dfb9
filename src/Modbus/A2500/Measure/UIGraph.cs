/*
 * Describes a module for graph display. IGraph holds the identity, voltage type, wiring value and
 * parent module ID. IGraphMeas adds the measured module type, and IGraphPhase adds the voltage and
 * current phase mapping. Display options are flag bits.
 */
using System;
using System.Diagnostics.Contracts;

namespace LanvoNix.Modbus.A2500.Measure
{
    #region Interface

    public interface IGraph
    {
        ushort ModuleID { get; set; }
        string ModuleDescription { get; set; }
        VoltageType ModuleVoltage { get; set; }
        ushort ModuleWiringValue { get; set; }
        ushort ParentModuleID { get; set; }
    }

    public interface IGraphMeas : IGraph
    {
        MeasModuleType ModuleType { get; set; }
    }

    public interface IGraphPhase : IGraph
    {
        MeasVoltageType VMeasuredType { get; set; }
        PhaseType VPhaseA { get; set; }
        PhaseType VPhaseB { get; set; }
        PhaseType VPhaseC { get; set; }

        MeasVoltageType IMeasuredType { get; set; }
        PhaseType IPhaseA { get; set; }
        PhaseType IPhaseB { get; set; }
        PhaseType IPhaseC { get; set; }
    }

    #endregion

    #region Graph

    /// <summary>
    /// Bits start at 1 &lt;&lt; 1, so bit 0 is unused. Options combine by OR: for example,
    /// ShowLeakage | ShowResidual = 0x02 | 0x08 = 0x0A.
    /// </summary>
    [Flags]
    public enum MeasDisplayOption : int
    {
        None = 0,

        ShowLeakage = 1 << 1,       // 1P3F | 3P4W Module
        ShowMilliAmpere = 1 << 2,   // IO Do Module
        ShowResidual = 1 << 3,      // CM Module
        ShowDIStatus = 1 << 4,      // IO DI Module
    }

    #endregion // Graph
}
