/*
 * Turns a setup-change event into display lines. GetDetails prints the setup source and module ID,
 * then passes the parameter code and the raw old and new values to Parse. Parse picks a label and
 * a way of reading the values for each parameter and wraps them in an LValueParsed. That object's
 * parameter label, old value and new value become the remaining lines, and ToDisplayString maps
 * each setup source code to a short name.
 */
using LanvoNix.Modbus.A2700.Hull.Event;
using System;
using LValueParsed = LanvoNix.Modbus.A2750LM.Event.LValueParsed;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2700.Hull.Event
{
    /// <summary>
    /// Type=0x05 (SETUP_CHANGE).
    /// <para>2-Byte * 10.</para>
    /// </summary>
    public sealed class LEventData05SetupChange : LEventData
    {
        /// <summary>
        /// Selects which setting changed; Parse uses it to choose both the label and how OldValue
        /// and NewValue are interpreted.
        /// </summary>
        public LEventSetupParameter SetupParameter { get; set; }
        public LEventSetupSource SetupSource { get; set; }
        public ushort ModuleID { get; set; }

        /// <summary>
        /// Raw 32-bit values as read; their meaning depends on SetupParameter, and the serial
        /// settings keep only the low 16 bits.
        /// </summary>
        public uint OldValue { get; set; }
        public uint NewValue { get; set; }

        public override LEventType EventType { get { return LEventType.SetupChange; } }

        /// <summary>
        /// 구체적인 데이터 리턴.
        /// </summary>
        public override IEnumerable<string> GetDetails()
        {
            yield return "Setup Source = " + SetupSource.ToDisplayString();
            yield return string.Format("Module ID = {0}", ModuleID);

            // Parse here returns a new object on every path, including unknown parameter codes, so
            // the null check below is only a guard.
            LValueParsed vParsed = LEventData05SetupChangeEx.Parse(SetupParameter, OldValue, NewValue);
            if (vParsed == null)
                yield break; // not done? never gonna happen.

            yield return "Setup Parameter = " + vParsed.Parameter; // Setup Parameter.

            // The old and new lines are emitted only when LValueParsed produced non-blank text, so
            // a parameter may show just its label.
            if (!string.IsNullOrWhiteSpace(vParsed?.ValueOld))
                yield return "Old Value = " + vParsed.ValueOld; // Setup Parameter: Old Value.

            if (!string.IsNullOrWhiteSpace(vParsed?.ValueNew))
                yield return "New Value = " + vParsed.ValueNew; // Setup Parameter: New Value.
        }
    }

    /// <summary>
    /// <see cref="LEventData05SetupChange"/>에 대한 확장 클래스.
    /// </summary>
    public static class LEventData05SetupChangeEx
    {
        /// <summary>
        /// 파싱.
        /// </summary>
        public static LValueParsed Parse(this LEventSetupParameter it, uint vOld, uint vNew)
        {
            // The LED timing parameters pass an extra 1 and the unit "sec"; the ID, address,
            // channel and password cases pass only the raw values.
            switch (it)
            {
                case LEventSetupParameter.IO_ID: return new LValueParsed("A2750IO ID", vOld, vNew);
                case LEventSetupParameter.LM_DEVICE_LED_PERIOD: return new LValueParsed("A2750LM Device LED Period", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LM_DEVICE_LED_ON_TIME: return new LValueParsed("A2750LM Device LED On-Time", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LM_RS485_LED_PERIOD: return new LValueParsed("A2750LM RS485 LED Period", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LM_RS485_LED_ON_TIME: return new LValueParsed("A2750LM RS485 LED On-Time", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_MODULE_LED_PERIOD: return new LValueParsed("A2750LD MODULE LED Period", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_MODULE_LED_ON_TIME: return new LValueParsed("A2750LD MODULE LED On-Time", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_RS485_LED_PERIOD: return new LValueParsed("A2750LD RS485 LED Period", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_RS485_LED_ON_TIME: return new LValueParsed("A2750LD RS485 LED On-Time", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_EVENT_LED_PERIOD: return new LValueParsed("A2750LD EVENT LED Period", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_EVENT_LED_ON_TIME: return new LValueParsed("A2750LD EVENT LED On-Time", vOld, vNew, 1, "sec");
                case LEventSetupParameter.RS485_DEVICE_ADDRESS: return new LValueParsed("RS485 Device Address", vOld, vNew);
                // The serial settings are cast to ushort before the enum cast, which keeps the low
                // 16 bits: a vOld of 0x00010003 becomes 3, then Main.BaudRate with value 3.
                case LEventSetupParameter.RS485_BAUD_RATE: return new LValueParsed("RS485 Baud Rate", (Main.BaudRate)(ushort)vOld, (Main.BaudRate)(ushort)vNew);
                case LEventSetupParameter.RS485_PARITY: return new LValueParsed("RS485 Parity", (Main.Parity)(ushort)vOld, (Main.Parity)(ushort)vNew);
                case LEventSetupParameter.RS485_STOPBITS: return new LValueParsed("RS485 Stopbits", (Main.StopBits)(ushort)vOld, (Main.StopBits)(ushort)vNew);
                case LEventSetupParameter.CONTROL_CHANNEL: return new LValueParsed("Control Channel", vOld, vNew);
                case LEventSetupParameter.PASSWORD: return new LValueParsed("Password", vOld, vNew);
            }
            // Unknown parameter codes still produce a result, labelled with the code in hex padded
            // to the width of the enum's underlying type.
            return new LValueParsed(string.Format("Invalid (0x{0:X})", it), vOld, vNew);
        }

        /// <summary>
        /// UI표시에 적합한 문자열 표현.
        /// </summary>
        public static string ToDisplayString(this LEventSetupSource it)
        {
            switch (it)
            {
                case LEventSetupSource.A2750LMH: return "A2750LM";
                case LEventSetupSource.A2750LDH: return "A2750LD";
                case LEventSetupSource.HOST: return "Host";
                case LEventSetupSource.RS485: return "RS485";
            }
            // Unmatched source codes fall back to the same hex Invalid label that Parse uses.
            return string.Format("Invalid (0x{0:X})", it);
        }
    }
}
