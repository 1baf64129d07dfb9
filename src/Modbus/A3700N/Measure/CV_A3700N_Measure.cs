/*
 * Measured status codes for A3700N contacts, duality errors, holding, over flags and power-factor
 * sign, plus an internal callback type.
 */
using System.Dynamic;

namespace LanvoNix.Modbus.A3700N.Measure {
    public enum ContactStatus {
        Open = 0,
        Closed = 1
    }

    public enum DualityError {
        Normal = 0,
        Error = 1
    }

    public enum HoldingStatus {
        Normal = 0,
        Holding = 1
    }
    /// <summary>
    /// Takes a StuffMeas and a ushort buffer and returns nothing.
    /// </summary>
    internal delegate void InnerCtorTask(StuffMeas r, ushort[] buffer);

    public enum OverFlagStatus {
        None = 0,
        Over = 1
    }

    public enum PfStatus {
        None = 0,
        Lead = 1,
        Lag = 2,
        Invalid = 3
    }



}
