/*
 * Status codes for module shapes: the group, per-feeder leakage flags and mounted options. Leakage
 * flags combine, e.g. Feeder1 | Feeder3 = 5.
 */
using System;
using System.Diagnostics.Contracts;
using LanvoNix;

namespace LanvoNix.Modbus.A2500.ModuleStatus
{
    #region Enums

    public enum ShapeStatusGroup : int
    {
        Invalid = 0,
        Group1,
        Group2,
    }

    [Flags]
    public enum ModuleLeakageState : int
    {
        None = 0,
        Feeder1 = 1,
        Feeder2 = 2,
        Feeder3 = 4,
    }
    [Flags]
    public enum ShapeOptionType : ushort
    {
        None        = 0,
        ZMMounted   = 1,                    //0x0001
    }

    #endregion
}
