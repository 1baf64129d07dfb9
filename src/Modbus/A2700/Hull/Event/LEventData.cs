using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2700.Hull.Event
{
    /// <summary>
    /// One A2750LM event log record as A2700Hull.MakeEventData decodes it. FetchedIndex is the
    /// device's 32-bit log index; Contents keeps the raw words after the header.
    /// </summary>
    public abstract class LEventData
    {
        public uint FetchedIndex { get; set; }
        public LEventSource EventSource { get; set; }
        public DateTime EventTime { get; set; }
        public ushort[] Contents { get; set; }

        public abstract LEventType EventType { get; }
        public abstract IEnumerable<string> GetDetails();
    }

    /// <summary>
    /// Type=0x09 (DATA_CLEAR).
    /// </summary>
    public sealed class LEventData09DataClear : LEventData
    {
        public LEventClearType ClearType { get; set; }
        public LEventClearSource ClearSource { get; set; }

        public override LEventType EventType { get { return LEventType.DataClear; } }

        public override IEnumerable<string> GetDetails()
        {
            yield return "Clear Source = " + ClearSource.ToDisplayString();
            yield return "Clear Type = " + ClearType.ToDisplayString();
        }
    }

    /// <summary>
    /// Type=0x0A (MODULE_MANAGEMENT). Detail1 is the count, Detail2..Detail5 up to four entries.
    /// </summary>
    public sealed class LEventData10ModuleManagement : LEventData
    {
        public LEventManagementType ManagementType { get; set; }
        public uint Detail1 { get; set; }
        public uint Detail2 { get; set; }
        public uint Detail3 { get; set; }
        public uint Detail4 { get; set; }
        public uint Detail5 { get; set; }

        public override LEventType EventType { get { return LEventType.ModuleManagement; } }

        public override IEnumerable<string> GetDetails()
        {
            yield return "Management Type = " + ManagementType.ToDisplayString();
            switch (ManagementType)
            {
                case LEventManagementType.StoringModuleConnection:
                    yield return string.Format("# of A2750IO = {0}", Detail1);
                    break;
                case LEventManagementType.MissingModule:
                case LEventManagementType.ReconnectedModule:
                case LEventManagementType.AddedNewModule:
                    yield return string.Format("Count = {0}", Detail1);
                    // 상위 word = 모듈 종류, 하위 word = ID
                    foreach (var f in Entries())
                        yield return string.Format("Module Type, ID = {0}, {1}", ((LEventManagementModuleType)(ushort)(f >> 16)).ToDisplayString(), (ushort)(f & 0xFFFF));
                    break;
                case LEventManagementType.ModuleIDConfilct:
                case LEventManagementType.ZeroModuleID:
                case LEventManagementType.InvalidModuleID:
                    yield return string.Format("Count = {0}", Detail1);
                    foreach (var f in Entries())
                        yield return string.Format("Module ID = {0}", f);
                    break;
            }
        }

        private IEnumerable<uint> Entries()
        {
            return new[] { Detail2, Detail3, Detail4, Detail5 }.Take((int)Math.Min(Detail1, 4u));
        }
    }

    /// <summary>
    /// Type=0x0C (SYSTEM).
    /// </summary>
    public sealed class LEventData12System : LEventData
    {
        public override LEventType EventType { get { return LEventType.System; } }

        public override IEnumerable<string> GetDetails()
        {
            if (Contents != null && Contents.Length > 0)
                yield return "Bytes = " + Contents.Select(f => f.ToString("X4")).Aggregate((f, g) => f + " " + g);
        }
    }

    public static class LEventTypeEx
    {
        public static string ToDisplayString(this LEventType it)
        {
            switch (it)
            {
                case LEventType.DI: return "DI";
                case LEventType.DO: return "DO";
                case LEventType.AI: return "AI";
                case LEventType.AO: return "AO";
                case LEventType.SetupChange: return "Setup Change";
                case LEventType.ModuleConnection: return "Module Connection";
                case LEventType.Redundancy: return "Redundancy";
                case LEventType.SelfDiagnosis: return "Self-Diagnosis";
                case LEventType.DataClear: return "Data Clear";
                case LEventType.ModuleManagement: return "Module Management";
                case LEventType.System: return "System";
            }
            return string.Format("Invalid Type: 0x{0:X2}", (ushort)it);
        }
    }

    public static class LEventSourceEx
    {
        public static string ToDisplayString(this LEventSource it)
        {
            switch (it)
            {
                case LEventSource.A2750LM: return "A2750LM";
                case LEventSource.A2750IO: return "A2750IO";
            }
            return string.Format("Invalid (0x{0:X})", (ushort)it);
        }
    }

    public static class LEventDataEx
    {
        public static string ToDisplayString(this LEventSelfDiagnosis it)
        {
            switch (it)
            {
                case LEventSelfDiagnosis.LOAD_EEPROM_ERROR: return "Load EEPROM Error";
                case LEventSelfDiagnosis.SAVE_EEPROM_ERROR: return "Save EEPROM Error";
                case LEventSelfDiagnosis.LOAD_DATA_FLASH_ERROR: return "Load Data Flash Error";
                case LEventSelfDiagnosis.SAVE_DATA_FLASH_ERROR: return "Save Data Flash Error";
            }
            return string.Format("Invalid (0x{0:X})", (ushort)it);
        }

        public static string ToDisplayString(this LEventClearType it)
        {
            switch (it)
            {
                case LEventClearType.MaxMinClear: return "Max/Min Clear";
                case LEventClearType.EventLogClear: return "Event Log Clear";
            }
            return string.Format("Invalid (0x{0:X})", (ushort)it);
        }

        public static string ToDisplayString(this LEventClearSource it)
        {
            switch (it)
            {
                case LEventClearSource.A2750LD: return "A2750LD";
                case LEventClearSource.Network: return "Network";
            }
            return string.Format("Invalid (0x{0:X})", (ushort)it);
        }

        public static string ToDisplayString(this LEventManagementType it)
        {
            switch (it)
            {
                case LEventManagementType.StoringModuleConnection: return "Storing Module Connection";
                case LEventManagementType.MissingModule: return "Missing Module";
                case LEventManagementType.ReconnectedModule: return "Reconnected Module";
                case LEventManagementType.AddedNewModule: return "Added New Module";
                case LEventManagementType.ModuleIDConfilct: return "Module ID Confilct";
                case LEventManagementType.ZeroModuleID: return "Zero Module ID";
                case LEventManagementType.InvalidModuleID: return "Invalid Module ID";
            }
            return string.Format("Invalid (0x{0:X})", (ushort)it);
        }

        public static string ToDisplayString(this LEventManagementModuleType it)
        {
            switch (it)
            {
                case LEventManagementModuleType.A2750IO_DI: return "A2750IO-DI";
                case LEventManagementModuleType.A2750IO_DO: return "A2750IO-DO";
                case LEventManagementModuleType.A2750IO_AI: return "A2750IO-AI";
                case LEventManagementModuleType.A2750IO_DI2: return "A2750IO-DI2";
                case LEventManagementModuleType.A2750IO_DIO: return "A2750IO-DIO";
                case LEventManagementModuleType.A2750IO_DO2: return "A2750IO-DO2";
                case LEventManagementModuleType.A2750IO_AIO: return "A2750IO-AIO";
                case LEventManagementModuleType.A2750IO_AI2: return "A2750IO-AI2";
            }
            return string.Format("Invalid (0x{0:X})", (ushort)it);
        }
    }
}
