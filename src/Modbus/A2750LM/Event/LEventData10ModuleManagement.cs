/*
 * Describes module-management events, where Detail1 holds a count and Detail2 through Detail5 hold
 * up to four entries. GetDetails prints the management type and count. Depending on the type, it
 * then adds packed type/ID pairs from MakeModuleList or plain IDs from MakeModuleIDList. Two
 * extension methods turn the management type and the module type into display text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public sealed class LEventData10ModuleManagement : LEventData
    {
        public LEventManagementType ManagementType { get; set; }
        /// <summary>
        /// A count for every type handled in GetDetails. For the list-producing types, it also
        /// limits how many of Detail2 to Detail5 are read.
        /// </summary>
        public uint Detail1 { get; set; }
        public uint Detail2 { get; set; }
        public uint Detail3 { get; set; }
        public uint Detail4 { get; set; }
        public uint Detail5 { get; set; }

        public override LEventType EventType { get { return LEventType.ModuleManagement; } }
        public override IEnumerable<string> GetDetails()
        {
            yield return "Management Type = " + this.ManagementType.ToDisplayString();
            // Types not listed here, including unnamed values, print only the header line.
            switch (this.ManagementType)
            {
                // Storing a module connection reports only the number of A2750IO modules, and
                // Detail2 to Detail5 are not shown.
                case LEventManagementType.StoringModuleConnection:
                    yield return $"# of A2750IO = {this.Detail1}";
                    break;
                case LEventManagementType.MissingModule:
                    yield return $"Missing Count = {this.Detail1}";
                    foreach (var line in this.MakeModuleList()) yield return line;
                    break;
                case LEventManagementType.ReconnectedModule:
                    yield return $"Reconnected Count = {this.Detail1}";
                    foreach (var line in this.MakeModuleList()) yield return line;
                    break;
                case LEventManagementType.AddedNewModule:
                    yield return $"Added Count = {this.Detail1}";
                    foreach (var line in this.MakeModuleList()) yield return line;
                    break;
                case LEventManagementType.ModuleIDConfilct:
                    yield return $"Conflict Count = {this.Detail1}";
                    foreach (var line in this.MakeModuleIDList()) yield return line;
                    break;
                case LEventManagementType.ZeroModuleID:
                    yield return $"Zero Module Count = {this.Detail1}";
                    foreach (var line in this.MakeModuleIDList()) yield return line;
                    break;
                case LEventManagementType.InvalidModuleID:
                    yield return $"Invalid Module Count = {this.Detail1}";
                    foreach (var line in this.MakeModuleIDList()) yield return line;
                    break;
            }
        }

        /// <summary>
        /// Takes at most Detail1 of the four entry words, so a count of 6 still shows four lines
        /// and a count of 0 shows none. Each word carries the module type in its high 16 bits and
        /// the ID in its low 16 bits. For example, 0x00030007 prints type value 3 through
        /// ToDisplayString and ID 7.
        /// </summary>
        private List<string> MakeModuleList() => new[] { this.Detail2, this.Detail3, this.Detail4, this.Detail5 }.Take((int) this.Detail1).Select(f => $"Module Type, ID = {((LEventManagementModuleType) (UInt16) (f >> 16)).ToDisplayString()}, {(UInt16) (f & 0xffff)}").ToList();
        /// <summary>
        /// Uses the same count rule, but each word is printed whole as a module ID, without
        /// splitting.
        /// </summary>
        private List<string> MakeModuleIDList() => new[] { this.Detail2, this.Detail3, this.Detail4, this.Detail5 }.Take((int) this.Detail1).Select(f => $"Module ID = {f}").ToList();
    }

    public static class LEventData10ModuleManagementEx
    {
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
            return $"Invalid (0x{it:X})";
        }

        /// <summary>
        /// LEventManagementModuleType is a separate enum from LEventModuleType, and only its
        /// A2750IO members have names here. Anything else prints in hexadecimal.
        /// </summary>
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
                case LEventManagementModuleType.A2750IO_RTD2: return "A2750IO-RTD2";
            }
            return $"Invalid (0x{it:X})";
        }
    }
}
