/*
 * Renders a module-connection event. The 32-bit Detail1 packs two 16-bit words: the high word is
 * the connection state, and the meaning of the low word depends on ModuleType. GetDetails splits
 * the value and prints the type and the state. It then adds a module ID for the IO module types or
 * a port for the host, and ToDisplayString gives each module type its display name.
 */
using System;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Hull.Event
{
    /// <summary>
    /// Type=0x06 (MODULE_CONNECTION).
    /// <para>2-Byte * 10.</para>
    /// </summary>
    public sealed class LEventData06ModuleConnection : LEventData
    {
        public LEventModuleType ModuleType { get; set; }

        public uint Detail1 { get; set; }

        public override LEventType EventType { get { return LEventType.ModuleConnection; } }

        /// <summary>
        /// 구체적인 데이터 리턴.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            // Example: a Detail1 of 0x00020005 gives stateConnect 2 and odddata 5.
            ushort stateConnect = (ushort)(Detail1 >> 16); // this is word unit.
            ushort odddata = (ushort)(Detail1 & 0x0000FFFF);

            yield return "Module Type = " + ModuleType.ToDisplayString();
            // The state is formatted with the enum's own ToString, so an undefined value prints as
            // its number.
            yield return string.Format("Connection State = {0}", (LEventConnectionState)stateConnect);

            // A2750LD and unrecognised types match no case and add nothing after the state line.
            switch (ModuleType)
            {
                case LEventModuleType.A2750IO_DI:
                case LEventModuleType.A2750IO_DO:
                case LEventModuleType.A2750IO_AI:
                case LEventModuleType.A2750IO_DI2:
                case LEventModuleType.A2750IO_DIO:
                case LEventModuleType.A2750IO_DO2:
                case LEventModuleType.A2750IO_AIO:
                case LEventModuleType.A2750IO_AI2:
                    yield return string.Format("Module ID = {0}", odddata);
                    break;
                case LEventModuleType.HOST:
                    // For the host, the low word is read as the port and printed by its enum name.
                    yield return string.Format("LM Port = {0}", (LEventPortType)odddata);
                    break;
            }
        }
    }

    /// <summary>
    /// <see cref="LEventModuleType"/>에 대한 확장 클래스.
    /// </summary>
    public static class LEventData06ModuleConnectionEx
    {
        /// <summary>
        /// UI표시에 적합한 문자열 표현.
        /// </summary>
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
                case LEventModuleType.HOST: return "Host";
                case LEventModuleType.A2750LD: return "A2750LD";
            }
            // Unknown types fall back to a hex Invalid label.
            return string.Format("Invalid (0x{0:X})", it);
        }
    }
}
