using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    /// <summary>
    /// Lock State Summary
    /// </summary>
    public enum LcdLockState
    {
        Empty = 0
    }
   
    /// <summary>
    /// Total Protection State Summary
    /// </summary>
    public enum TotalProtectState
    {
        Empty = 0
    }
    
    /// <summary>
    /// Total Maintenance Status Summary
    /// </summary>
    public enum TotalMaintenanceStatus
    {
        Empty = 0
    }

    /// <summary>
    /// Total Command Check Error Status Summary
    /// </summary>
    public enum TotalCommandCheckErrorStatus
    {
        Empty = 0
    }
    
    /// <summary>
    /// Total Warning State Summary
    /// </summary>
    public enum TotalWarningState
    {
        Empty = 0
    }

    /// <summary>
    /// Total Cut-Out State Summary
    /// </summary>
    public enum TotalCutOutState
    {
        Empty = 0
    }

    /// <summary>
    /// Has no members yet, so only the value 0 can be named.
    /// </summary>
    [Flags]
    public enum TotalWarningStateBit
    {        
    }

    /// <summary>
    /// The low byte holds the enable bits and the next byte the matching lock bits, each lock bit
    /// eight places above its enable bit.
    /// </summary>
    [Flags]
    public enum TotalLockState
    {
        DWEnable = 1 << 0,
        DCEnable = 1 << 1,
        LCEnable = 1 << 2,
        DWLock = 1 << 8,
        DCLock = 1 << 9,
        LCLock = 1 << 10,

        /// <summary>
        /// Set alone to mark a state that could not be read; both checks below answer false for it.
        /// </summary>
        Invalid = 1 << 16
    }

    public static class TotalLockStateEx
    {
        public static bool IsEnabled(this TotalLockState it)
        {
            // Only the exact Invalid value is caught here; Invalid combined with other bits goes
            // on to the mask test.
            if (it == TotalLockState.Invalid) return false;

            // True when any of the three enable bits is set, whatever the lock bits say.
            const TotalLockState mask = TotalLockState.DWEnable | TotalLockState.DCEnable | TotalLockState.LCEnable;
            var r = it & mask;
            return r != 0;
        }

        public static bool IsLocked(this TotalLockState it)
        {
            if (it == TotalLockState.Invalid) return false;

            // HasFlag with a combined value needs both bits, so a lock bit without its enable bit
            // does not count as locked.
            if (it.HasFlag(TotalLockState.DWEnable | TotalLockState.DWLock)) return true;
            if (it.HasFlag(TotalLockState.DCEnable | TotalLockState.DCLock)) return true;
            if (it.HasFlag(TotalLockState.LCEnable | TotalLockState.LCLock)) return true;
            return false;
        }
    }
}
