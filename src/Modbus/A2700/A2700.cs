/*
 * Defines the A2700 subunit interfaces and codes. IStuff carries the subunit ID, IStuffRating adds
 * rating current and motor full-load current, and IStuffGroup adds group and order text. The enums
 * give module, connection and operation states, demand and clear command bits, motor control words
 * and alarm modes.
 */
using System;

namespace LanvoNix.Modbus.A2700
{
    #region Interfaces

    public interface IStuff
    {
        ushort SubunitID { get; set; }
    }

    public interface IStuffRating : IStuff
    {
        ushort RatingCurrent { get; set; }
        ushort MotorFlc { get; set; }
    }

    public interface IStuffGroup : IStuff
    {
        string GroupText { get; }
        string OrderText { get; }
    }

    #endregion

    #region Common

    public enum ModuleType : ushort
    {
        Unknown = 0,
        A2750P_Type = 1,
    }

    public enum IOType : ushort
    {
        A2750P_MODEL = 0,
        A2750PC_MODEL = 1,
    }

    public enum ModbusExtType
    {
        Default = 0,
        Extended = 1,
    }

    public enum OrderType
    {
        First = 0,
        Second = 1,
    }

    #endregion // Common

    #region Measure

    public enum ModuleOperationState : ushort
    {
        Unidentified = 0,
        Bootloader = 1,
        Booted = 2,
        Configured = 3,
        Stable = 4,
    }

    public enum ConnectionState : ushort
    {
        Disconnected = 0,
        Identified = 1,
        Connected = 2,
    }

    public enum ModuleConnectionState : ushort
    {
        Disconnected = 0,
        IDClear = 1,
        IDInvalid = 2,
        IDConflict = 3,
        IDUnique = 4,
    }

    /// <summary>
    /// Flag bits: current commands use the low byte and power commands the high byte. Resetting
    /// both demands is CurrentDemandReset | PowerDemandReset = 0x0202.
    /// </summary>
    [Flags]
    public enum CommandDemandControlType : ushort
    {
        None = 0x0000,
        CurrentSubdemandSync = 0x0001,
        CurrentDemandReset = 0x0002,
        PowerSubdemandSync = 0x0100,
        PowerDemandReset = 0x0200,
    }

    /// <summary>
    /// Clears combine by OR, e.g. MaxMinClear | EventClear = 0x0011, while None (0) clears nothing.
    /// </summary>
    [Flags]
    public enum CommandMotorClearType : ushort
    {
        None = 0x0000,

        MaxMinClear = 0x0001,
        MotorHistoryClear = 0x0002,
        AlarmFaultCounterClear = 0x0004,
        ThermalLevelClear = 0x0008,
        EventClear = 0x0010,
        EnergyClear = 0x0020,
        SupercapClear = 0x0040,
    }

    /// <summary>
    /// Each command is one whole 16-bit word, not a set of flag bits. Send the values exactly as
    /// listed and never OR them together.
    /// </summary>
    public enum CommandMotorControlType : ushort
    {
        RUN1 = 0xA5A5,
        RUN2 = 0x5A5A,
        STOP = 0x9999,
    }

    public enum CurrentDirection : ushort
    {
        Normal = 0,
        Reverse = 1,
    }

    /// <summary>
    /// Same numbers as PfStatus in the A2500 measure codes: None 0, Lead 1, Lag 2, Invalid 3.
    /// </summary>
    public enum PhaseState : ushort
    {
        None = 0,
        Lead = 1,
        Lag = 2,
        Invalid = 3,
    }

    #endregion // Measure

    #region Fault

    public enum AlarmEnableType : ushort
    {
        Disable = 0,
        Alarm = 1,
        LatchedAlarm = 2,
    }

    #endregion // Fault
}
