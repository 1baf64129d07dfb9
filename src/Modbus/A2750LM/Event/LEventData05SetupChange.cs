/*
 * Turns a setup-change event into display lines. GetDetails prints the source and module, then
 * hands the parameter code and the raw old and new words to Parse. Parse pairs each known
 * LEventSetupParameter with a label and converts the values to the type that fits them before
 * building an LValueParsed. Unknown codes still produce an LValueParsed with an "Invalid (0x…)"
 * label, so the values are kept. GetDetails then reads Parameter, ValueOld and ValueNew back and
 * drops value lines that come out blank.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace LanvoNix.Modbus.A2750LM.Event
{
    public sealed class LEventData05SetupChange : LEventData
    {
        /// <summary>
        /// Selects the label and value conversion in Parse; the old and new words cannot be read
        /// without it.
        /// </summary>
        public LEventSetupParameter SetupParameter { get; set; }
        /// <summary>
        /// Printed through the ToDisplayString extension below.
        /// </summary>
        public LEventSetupSource SetupSource { get; set; }
        /// <summary>
        /// # 0 = A2750LM/A2750LD/Host
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// Raw 32-bit words whose meaning depends on SetupParameter. Some conversions in Parse keep
        /// only their low 16 bits.
        /// </summary>
        public uint OldValue { get; set; }
        public uint NewValue { get; set; }

        public override LEventType EventType { get { return LEventType.SetupChange; } }
        public override IEnumerable<string> GetDetails()
        {
            // Lines come out in a fixed order: source, module ID, parameter label, then the old
            // and new values.
            yield return "Setup Source = " + this.SetupSource.ToDisplayString();
            yield return $"Module ID = {this.ModuleID}";
            // Parsing runs inside the iterator, so it happens again on each enumeration of the
            // returned sequence.
            var vParsed = LEventData05SetupChangeEx.Parse(this.SetupParameter, this.OldValue, this.NewValue);
            if (vParsed == null) yield break;
            yield return "Setup Parameter = " + vParsed.Parameter;
            // A value that LValueParsed renders as null, empty or whitespace gets no line, so a
            // record can end with only the label.
            if (!string.IsNullOrWhiteSpace(vParsed?.ValueOld)) yield return "Old Value = " + vParsed.ValueOld;
            if (!string.IsNullOrWhiteSpace(vParsed?.ValueNew)) yield return "New Value = " + vParsed.ValueNew;
        }
    }

    public static class LEventData05SetupChangeEx
    {
        /// <summary>
        /// Maps one parameter code to a label and typed values. The switch has one case per known
        /// code, and any other code reaches the fallback at the end.
        /// </summary>
        public static LValueParsed Parse(this LEventSetupParameter it, uint vOld, uint vNew)
        {
            switch (it)
            {
                // Casting through UInt16 first keeps only the low 16 bits, so a raw word of
                // 0x00010001 reaches EnableState as 1. The same pattern is used for the
                // logic-param enable, baud rate, parity, stop-bit and buzzer cases.
                case LEventSetupParameter.LOGIC_FUNCTION:
                    return new LValueParsed("Loginc Function", (EnableState)(UInt16)vOld, (EnableState)(UInt16)vNew);
                // Polarity is cast from the full 32-bit word, with no 16-bit truncation, here and
                // in both IO polarity cases.
                case LEventSetupParameter.LM_DI_POLARITY:
                    return new LValueParsed("A2750LM DI Polarity", (Polarity)vOld, (Polarity)vNew);
                // Mapping, ID, type, range and similar parameters are passed as plain uint, so
                // LValueParsed receives the raw numbers unchanged.
                case LEventSetupParameter.LM_DI_MAPPING:
                    return new LValueParsed("A2750LM DI Mapping", vOld, vNew);
                case LEventSetupParameter.LM_DO_MAPPING:
                    return new LValueParsed("A2750LM DO Mapping", vOld, vNew);
                case LEventSetupParameter.IO_MODULE_EXISTS:
                    // The module-exists flag is handed over as an IOMode value cast from the full
                    // word.
                    return new LValueParsed("A2750IO Module Exists", (IOMode)vOld, (IOMode)vNew);
                case LEventSetupParameter.IO_ID:
                    return new LValueParsed("A2750IO ID", vOld, vNew);
                case LEventSetupParameter.IO_TYPE:
                    return new LValueParsed("A2750IO TYPE", vOld, vNew);
                // The Main and Sub variants have identical labels apart from the suffix, and the
                // suffix is the only text that tells them apart in the output.
                case LEventSetupParameter.IO_DI_POLARITY_Main:
                    return new LValueParsed("IO DI Polarity (Main)", (Polarity)vOld, (Polarity)vNew);
                case LEventSetupParameter.IO_DI_MAPPING_Main:
                    return new LValueParsed("IO DI Mapping (Main)", vOld, vNew);
                case LEventSetupParameter.IO_DO_MAPPING_Main:
                    return new LValueParsed("IO DO Mapping (Main)", vOld, vNew);
                case LEventSetupParameter.IO_AI_INPUT_TYPE_Main:
                    return new LValueParsed("IO AI Input Type (Main)", vOld, vNew);
                case LEventSetupParameter.IO_AI_UNIT_TYPE_Main:
                    return new LValueParsed("IO AI Unit Type (Main)", vOld, vNew);
                case LEventSetupParameter.IO_AI_MAPPING_Main:
                    return new LValueParsed("IO AI Mapping (Main)", vOld, vNew);
                case LEventSetupParameter.IO_AI_MIN_VALUE_Main:
                    return new LValueParsed("IO AI Min Value (Main)", vOld, vNew);
                case LEventSetupParameter.IO_AI_MAX_VALUE_Main:
                    return new LValueParsed("IO AI Max Value (Main)", vOld, vNew);
                case LEventSetupParameter.IO_DI_POLARITY_SUB:
                    return new LValueParsed("IO DI Polarity (Sub)", (Polarity)vOld, (Polarity)vNew);
                case LEventSetupParameter.IO_DI_MAPPING_SUB:
                    return new LValueParsed("IO DI Mapping (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_DO_MAPPING_SUB:
                    return new LValueParsed("IO DO Mapping (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_AO_OUTPUT_TYPE_SUB:
                    return new LValueParsed("IO AO Output Type (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_AO_UNIT_TYPE_SUB:
                    return new LValueParsed("IO AO Unit Type (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_AO_MAPPING_SUB:
                    return new LValueParsed("IO AO Mapping (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_AO_MIN_VALUE_SUB:
                    return new LValueParsed("IO AO Min Value (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_AO_MAX_VALUE_SUB:
                    return new LValueParsed("IO AO Max Value (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_AI_INPUT_TYPE_SUB:
                    return new LValueParsed("IO AI Input Type (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_AI_UNIT_TYPE_SUB:
                    return new LValueParsed("IO AI Unit Type (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_AI_MAPPING_SUB:
                    return new LValueParsed("IO AI Mapping (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_AI_MIN_VALUE_SUB:
                    return new LValueParsed("IO AI Min Value (Sub)", vOld, vNew);
                case LEventSetupParameter.IO_AI_MAX_VALUE_SUB:
                    return new LValueParsed("IO AI Max Value (Sub)", vOld, vNew);
                case LEventSetupParameter.LOGIC_PARAM_ENABLE:
                    return new LValueParsed("Logic Param Enable", (EnableState)(UInt16)vOld, (EnableState)(UInt16)vNew);
                case LEventSetupParameter.LOGIC_PARAM_NAME:
                    return new LValueParsed("Logic Param Name", vOld, vNew);
                case LEventSetupParameter.LOGIC_PARAM_DATA_TYPE:
                    return new LValueParsed("Logic Param Data_type", vOld, vNew);
                case LEventSetupParameter.LOGIC_PARAM_MIN:
                    return new LValueParsed("Logic Param Min", vOld, vNew);
                case LEventSetupParameter.LOGIC_PARAM_MAX:
                    return new LValueParsed("Logic Param Max", vOld, vNew);
                case LEventSetupParameter.LOGIC_PARAM_VALUE:
                    return new LValueParsed("Logic Param Value", vOld, vNew);
                // Unlike the other enable settings, Event Enable is passed as a plain uint rather
                // than an EnableState.
                case LEventSetupParameter.EVENT_ENABLE:
                    return new LValueParsed("Event Enable", vOld, vNew);
                case LEventSetupParameter.EVENT_AI_DEADBAND:
                    return new LValueParsed("Event AI deadband", vOld, vNew);
                case LEventSetupParameter.EVENT_AO_DEADBAND:
                    return new LValueParsed("Event AO deadband", vOld, vNew);
                // The ten LED timing cases are the only ones that pass the extra arguments 1 and
                // "sec" to LValueParsed.
                case LEventSetupParameter.LM_DEVICE_LED_PERIOD:
                    return new LValueParsed("A2750LM Device LED Period", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LM_DEVICE_LED_ON_TIME:
                    return new LValueParsed("A2750LM Device LED On-Time", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LM_RS485_LED_PERIOD:
                    return new LValueParsed("A2750LM RS485 LED Period", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LM_RS485_LED_ON_TIME:
                    return new LValueParsed("A2750LM RS485 LED On-Time", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_MODULE_LED_PERIOD:
                    return new LValueParsed("A2750LD MODULE LED Period", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_MODULE_LED_ON_TIME:
                    return new LValueParsed("A2750LD MODULE LED On-Time", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_RS485_LED_PERIOD:
                    return new LValueParsed("A2750LD RS485 LED Period", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_RS485_LED_ON_TIME:
                    return new LValueParsed("A2750LD RS485 LED On-Time", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_EVENT_LED_PERIOD:
                    return new LValueParsed("A2750LD EVENT LED Period", vOld, vNew, 1, "sec");
                case LEventSetupParameter.LD_EVENT_LED_ON_TIME:
                    return new LValueParsed("A2750LD EVENT LED On-Time", vOld, vNew, 1, "sec");
                case LEventSetupParameter.RS485_DEVICE_ADDRESS:
                    return new LValueParsed("RS485 Device Address", vOld, vNew);
                // BaudRate, Parity and StopBits each receive only the low 16 bits of the word.
                case LEventSetupParameter.RS485_BAUD_RATE:
                    return new LValueParsed("RS485 Baud Rate", (BaudRate)(UInt16)vOld, (BaudRate)(UInt16)vNew);
                case LEventSetupParameter.RS485_PARITY:
                    return new LValueParsed("RS485 Parity", (Parity)(UInt16)vOld, (Parity)(UInt16)vNew);
                case LEventSetupParameter.RS485_STOPBITS:
                    return new LValueParsed("RS485 Stopbits", (StopBits)(UInt16)vOld, (StopBits)(UInt16)vNew);
                case LEventSetupParameter.CONTROL_CHANNEL:
                    return new LValueParsed("Control Channel", vOld, vNew);
                case LEventSetupParameter.PASSWORD:
                    return new LValueParsed("Password", vOld, vNew);
                case LEventSetupParameter.LD_LCD_BACKLIGHT_TIMEOUT:
                    return new LValueParsed("A2750LD LCD Backlight Timeout", vOld, vNew);
                case LEventSetupParameter.LD_LCD_BACLIGHT_LOW_LEVEL:
                    return new LValueParsed("A2750LD LCD Baclight Low Level", vOld, vNew);
                case LEventSetupParameter.LD_BUZZER_FOR_BUTTON:
                    return new LValueParsed("A2750LD Buzzer For Button", (EnableState)(UInt16)vOld, (EnableState)(UInt16)vNew);
                // RTD sensor type and wiring mode are converted from the full word, like Polarity.
                case LEventSetupParameter.RTD_SENSOR_TYPE:
                    return new LValueParsed("RTD Sensor Type", (RtdSensorType)vOld, (RtdSensorType)vNew);
                case LEventSetupParameter.RTD_WIRING_MODE:
                    return new LValueParsed("RTD Wiring Mode", (WiringRTD)vOld, (WiringRTD)vNew);
                case LEventSetupParameter.RTD_M_MAPPING:
                    return new LValueParsed("RTD M Mapping", vOld, vNew);
                case LEventSetupParameter.RTD_S_MAPPING:
                    return new LValueParsed("RTD S Mapping", vOld, vNew);
                // Description fields, including name and location, arrive as single numeric words
                // and are passed on as plain uint.
                case LEventSetupParameter.DESCRIPTION_DEVICE_NAME:
                    return new LValueParsed("Description Device Name", vOld, vNew);
                case LEventSetupParameter.DESCRIPTION_LOCATION:
                    return new LValueParsed("Description Location", vOld, vNew);
                case LEventSetupParameter.DESCRIPTION_INSTALLED_YEAR:
                    return new LValueParsed("Description Installed Year", vOld, vNew);
                case LEventSetupParameter.DESCRIPTION_INSTALLED_MONTH:
                    return new LValueParsed("Description Installed Month", vOld, vNew);
                case LEventSetupParameter.DESCRIPTION_INSTALLED_DAY:
                    return new LValueParsed("Description Installed Day", vOld, vNew);
                case LEventSetupParameter.DESCRIPTION_DESCRIPTION:
                    return new LValueParsed("Description Description", vOld, vNew);
                case LEventSetupParameter.LOCALE_TIMEZONE_OFFSET:
                    return new LValueParsed("Locale Timezone Offset", vOld, vNew);
            }
            // An unknown code keeps its raw values and gets the label "Invalid (0x" plus the code
            // in hexadecimal. GetDetails therefore still prints both values.
            return new LValueParsed($"Invalid (0x{it:X})", vOld, vNew);
        }

        /// <summary>
        /// The A2750LMH and A2750LDH members print without the trailing H. Unnamed values fall back
        /// to hexadecimal.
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
            return $"Invalid (0x{it:X})";
        }
    }
}
