/*
 * Describes a module connection event. GetDetails splits the packed Detail1 word into a connection
 * state and a module ID, and the extension maps LEventModuleType values to display names.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public sealed class LEventData06ModuleConnection : LEventData
    {
        public LEventModuleType ModuleType { get; set; }
        public UInt32 Detail1 { get; set; }

        public override LEventType EventType { get { return LEventType.ModuleConnection; } }
        public override IEnumerable<string> GetDetails()
        {
            // Detail1 packs two 16-bit fields: the high half is the connection state and the low
            // half the module ID. For example, 0x00010005 gives state 1 and ID 5.
            UInt16 high = (UInt16)(this.Detail1 >> 16);
            UInt16 low = (UInt16)(this.Detail1 & 0xffff);
            yield return $"Module Type = " + this.ModuleType.ToDisplayString();
            // The state is formatted with the enum's default ToString rather than a mapped display
            // string.
            yield return $"Connection State = {(LEventConnectionState) high}";
            // Only A2750IO module types get a module ID line. A2750LD, A2750LCG, A2750LDH and
            // unnamed types stop after the state line, and the low half is ignored for them.
            switch (this.ModuleType)
            {
                case LEventModuleType.A2750IO_DI:
                case LEventModuleType.A2750IO_DO:
                case LEventModuleType.A2750IO_AI:
                case LEventModuleType.A2750IO_DI2:
                case LEventModuleType.A2750IO_DIO:
                case LEventModuleType.A2750IO_DO2:
                case LEventModuleType.A2750IO_AIO:
                case LEventModuleType.A2750IO_AI2:
                case LEventModuleType.A2750IO_RTD2:
                    yield return $"Module ID = {low}";
                    break;
            }
        }
    }

    public static class LEventData06ModuleConnectionEx
    {
        public static string ToDisplayString(this LEventModuleType it)
        {
            switch (it)
            {
                case LEventModuleType.A2750IO_DI: return "A2750IO-DI";
                case LEventModuleType.A2750IO_DO: return "A2750IO-DO";
                case LEventModuleType.A2750IO_AI: return "A2750IO-AI";
                case LEventModuleType.A2750IO_DI2: return "A2750IO-DI2";
                case LEventModuleType.A2750IO_DIO: return "A2750IO-DIO";
                case LEventModuleType.A2750IO_DO2: return "A2750IO-DO2";
                case LEventModuleType.A2750IO_AIO: return "A2750IO-AIO";
                case LEventModuleType.A2750IO_AI2: return "A2750IO-AI2";
                case LEventModuleType.A2750IO_RTD2: return "A2750IO-RTD2";
                case LEventModuleType.A2750LD: return "A2750LD";
                case LEventModuleType.A2750LCG: return "A2750LCG";
                case LEventModuleType.A2750LDH: return "A2750LDH";
            }
            // Any module type not named above, including undefined raw values, prints in
            // hexadecimal.
            return $"Invalid (0x{it:X})";
        }
    }
}
