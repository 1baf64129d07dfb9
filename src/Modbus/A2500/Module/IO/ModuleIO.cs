/*
 * Option codes for IO modules: RTD wiring and sensor, the analog input range, and the DI edge that
 * triggers an event. Each enum is numbered from 0.
 */
using System.Diagnostics.Contracts;

namespace LanvoNix.Modbus.A2500.Module.IO
{
    #region Enums

    public enum ModuleRtdWiring : int
    {
        _2Wire,
        _3Wire,
    }

    public enum ModuleRtdSensor : int
    {
        PT100,
        PT1000,
    }

    public enum ModuleAIInputType : int
    {
        _4_20mA,
        _0_20mA,
    }

    public enum ModuleDIEventTrigger : int
    {
        Disable,
        Close,
        Open,
        Both,
    }

    #endregion // Enums
}
