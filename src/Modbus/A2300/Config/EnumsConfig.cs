namespace LanvoNix.Modbus.A2300.Config
{
    // Register enums of the A2300 subunit setups. Values are register values, in the order
    // of their display maps where the code does not cast or mask them.

    public enum CurrentDirection : ushort { ToLeft, ToRight }

    public enum EventEdgeType : ushort { Off, Over, Under }

    public enum CurrentRangeType : ushort { FourToTwenty, ZeroToTwenty }

    public enum AbsoluteValueType : ushort { Disable, Enable }

    public enum CategoryEventDCM : ushort { Event5Chnl_Common, Event2Chnl_Volt, Event2Chnl_Curr }

    public enum DigitalOutputParamDCM : ushort { No, Voltage, Current, All }

    /// <summary>
    /// Button and alarm are one bit each, Both is the two together.
    /// </summary>
    public enum BuzzerEnableTEMPV2 : ushort { Disable = 0, Button = 1, Alarm = 2, Both = 3 }

    public enum DigitalOutputModeTEMPV2 : ushort { Latch, Pulse }

    public enum DigitalOutputHoldModeTEMPV2 : ushort { Continuous, SelfReset, DefiniteTime }

    /// <summary>
    /// LED and DO are one bit each, Both is the two together.
    /// </summary>
    public enum EventResetTypeTEMPV2 : ushort { Disable = 0, LED = 1, DO = 2, Both = 3 }

    public enum DcmClearCycleType : ushort { None, ClearValues, ClearAll }

    /// <summary>
    /// Feeder of a multi-feeder CT subunit (1P2F, 1P3F) a backup entry belongs to; None for the
    /// single-feeder ones.
    /// </summary>
    public enum FeederType : ushort { None, Feeder1, Feeder2, Feeder3 }

    public enum GatewayBaudRate : ushort { _2400 = 1, _4800, _9600, _19200, _38400, _57600, _115200 }

    public enum GatewayParity : ushort { None, Odd, Even }

    public enum GatewayDataBits : ushort { _7Bits, _8Bits }

    public enum GatewayStopBits : ushort { _1Bits, _2Bits }

    public enum GatewayProtocol : ushort { RTU }

    /// <summary>
    /// The Modbus function code the gateway polls with; Invalid marks an unused channel.
    /// </summary>
    public enum GatewayFuncCode : byte { Invalid = 0, Func01 = 1, Func02 = 2, Func03 = 3, Func04 = 4, Func06 = 6, Func16 = 16 }

    /// <summary>
    /// Bits 4-5 of a gateway channel's packed value byte.
    /// </summary>
    public enum GatewayEndianType : byte { ByteBigWordBig, ByteBigWordLittle, ByteLittleWordBig, ByteLittleWordLittle }

    /// <summary>
    /// Display labels of the subunit setup enums. An unlisted value shows as its name in quotes.
    /// </summary>
    public static class EnumsConfigEx
    {
        public static string ToDisplayString(this CurrentDirection it)
        {
            switch (it)
            {
                case CurrentDirection.ToLeft: return "To Left";
                case CurrentDirection.ToRight: return "To Right";
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayString(this AbsoluteValueType it)
        {
            switch (it)
            {
                case AbsoluteValueType.Disable: return "Disable";
                case AbsoluteValueType.Enable: return "Enable";
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayString(this CurrentRangeType it)
        {
            switch (it)
            {
                case CurrentRangeType.FourToTwenty: return "4 ~ 20 mA";
                case CurrentRangeType.ZeroToTwenty: return "0 ~ 20 mA";
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayString(this LoadDirection it)
        {
            switch (it)
            {
                case LoadDirection.ToLeft: return "To Left";
                case LoadDirection.ToRight: return "To Right";
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayString(this LoadConnection it)
        {
            switch (it)
            {
                case LoadConnection.VoltageLN: return "Voltage L-N";
                case LoadConnection.VoltageLL: return "Voltage L-L";
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayString(this ZctImpedanceCT it)
        {
            switch (it)
            {
                case ZctImpedanceCT.Default: return "Default";
                case ZctImpedanceCT._1_2kiloOhm: return "1.2 kΩ";
                case ZctImpedanceCT._2_0kiloOhm: return "2.0 kΩ";
                default: return $"'{it}'";
            }
        }

        /// <summary>
        /// Mode name, then the phase or phase pair it uses, e.g. "2 Load (A-C)".
        /// </summary>
        public static string ToDisplayString(this ModeAndPhaseCT3P it)
        {
            var name = it.ToString();
            var parts = name.Split('_');
            if (parts.Length < 2) return $"'{it}'";
            var mode = it.GetMode().ToDisplayString();
            if (parts.Length < 3) return mode;
            var phases = parts[2];
            return phases.Length == 2 ? $"{mode} ({phases[0]}-{phases[1]})" : $"{mode} ({phases})";
        }

        public static string ToDisplayString(this FeederType it)
        {
            switch (it)
            {
                case FeederType.None: return "";
                case FeederType.Feeder1: return "Fd.1";
                case FeederType.Feeder2: return "Fd.2";
                case FeederType.Feeder3: return "Fd.3";
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayString(this GatewayFuncCode it)
        {
            switch (it)
            {
                case GatewayFuncCode.Invalid: return "―";
                case GatewayFuncCode.Func01: return "01 Read Coils";
                case GatewayFuncCode.Func02: return "02 Read Discrete Inputs";
                case GatewayFuncCode.Func03: return "03 Read Holding Registers";
                case GatewayFuncCode.Func04: return "04 Read Input Registers";
                case GatewayFuncCode.Func06: return "06 Write Single Register";
                case GatewayFuncCode.Func16: return "16 Write Multiple Registers";
                default: return $"'{it}'";
            }
        }

        public static string ToDisplayString(this GatewayEndianType it)
        {
            switch (it)
            {
                case GatewayEndianType.ByteBigWordBig: return "Byte Big / Word Big";
                case GatewayEndianType.ByteBigWordLittle: return "Byte Big / Word Little";
                case GatewayEndianType.ByteLittleWordBig: return "Byte Little / Word Big";
                case GatewayEndianType.ByteLittleWordLittle: return "Byte Little / Word Little";
                default: return $"'{it}'";
            }
        }
    }
}
