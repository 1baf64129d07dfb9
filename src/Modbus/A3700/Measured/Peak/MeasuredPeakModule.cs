/*
 * Shared base for per-module peak records, holding module ID and type.
 */
using System;

namespace LanvoNix.Modbus.A3700.Measured.Peak
{
    public abstract class MeasuredPeakModule
    {
        public UInt16 ModuleID { get; set; }
        public ModuleTypeInfo ModuleType { get; set; }
    }
}
