/*
 * Holds the shared colors, date format, captions and message texts of the measurement views,
 * together with ready-made parse providers that those views reuse rather than construct. GetTitle
 * turns a module type and id into a display caption, and CreateConverterByRtdSense wraps the RTD
 * providers in a provider that picks one per value from a sensor-type parameter.
 */
using LanvoNix.Modbus.A2750LM;
using LanvoNix.View.Common;
using LanvoNix.View.Parsers;
using System;
using System.Drawing;

namespace LanvoNix.View.A2750LM.Measure
{
    public static class _ConstantsMeas
    {
        private static readonly ColorPalette _palette = ColorPalette.Default;


        public static readonly Color PhaseUnknown = Color.FromArgb(216, 225, 238);
        public static readonly Color Boarder = Color.FromArgb(213, 222, 235);
        /// <summary>
        /// Millisecond precision: the .fff part adds three fraction digits after the seconds.
        /// </summary>
        internal static readonly string FORMAT_DATE_TIME = "yyyy-MM-dd HH:mm:ss.fff";

        internal static readonly string TEXT_A2700 = "Incoming ( A2700 )";

        internal static readonly int USER_INDEX = 0;

        internal static readonly string MESSAGE_EXCEL_DONE = "The Excel file is completely written.";
        internal static readonly string CAPTION_EXCEL_DONE = "Measurement Event Data";
        internal static readonly string TEXT_OPEN_DIRECTORY = "Open folder";

        internal static readonly string MESSAGE_NOT_FOUND_LIB = "There is no library file to create the Excel file.\r\nCheck the library file and run it again.";
        internal static readonly string CAPTION_NOT_FOUND_LIB = "No library file";

        internal static readonly string MESSAGE_NOT_FOUND_FILE = "There is no log file to import.\r\nCheck the folder and run it again.";
        internal static readonly string CAPTION_NOT_FOUND_FILE = "No log file";

        internal static readonly string STRIP_LINE_CYCLE_OFFSET = "CYCLE_OFFSET";
        internal static readonly string STRIP_LINE_ON_EVENT = "ON_EVENT";

        internal static readonly string INVALID_TYPE = "Invalid Type";

        internal static string MESSAGE_FILE_ERROR = "The following files are not valid:";
        internal static string MESSAGE_FILE_ERROR_CONTINUE = "skip these files?";
        internal static string CAPTION_FILE_ERROR = "Invalid file(s)";

        /// <summary>
        /// Each of these three formats puts a file name at {0}, with the reason in parentheses.
        /// </summary>
        internal static string FORMAT_FILE_NOT_FOUND = "― {0} (file not found)";
        internal static string FORMAT_FILE_SIZE_ERROR = "― {0} (file size error)";
        internal static string FORMAT_FILE_NAME_UNKNOWN = "― {0} (unknown file name)";

        public static readonly ProviderSingle ConvDigit2
            = new ProviderSingle(2);

        public static readonly ProviderEnum<ContactStatus> ConvContactStatus
            = new ProviderEnum<ContactStatus>(f => f.ToString());

        public static readonly ProviderSingleAssociated ConvStdUnitAI
            =   new ProviderSingleAssociated(2);

        public static readonly ProviderUshortExponentV2 ConvStdAI
            = new ProviderUshortExponentV2(0, 20000, 3, 2, 1);

        /// <summary>
        /// PT1000 resistance is shown with no decimals and PT100 resistance (below) with one;
        /// either shows Open once the rounded value reaches 100000.
        /// </summary>
        public static readonly ProviderResistanceForRTD ConvResistanceForRtd1000
            = new ProviderResistanceForRTD(0);

        public static readonly ProviderResistanceForRTD ConvResistanceForRtd100
            =  new ProviderResistanceForRTD(1);

        /// <summary>
        /// RTD temperature with one decimal, shown as a dash once the rounded value reaches 100000.
        /// </summary>
        public static readonly ProviderTemperatureForRTD ConvTemperatureForRtd
            = new ProviderTemperatureForRTD(1);


        /// <summary>
        /// ONBOARD gets a fixed caption; any other type is shown with its enum name and an id
        /// padded to at least two digits, so id 5 gives "[05] Accura 2750IO-" plus the name, and
        /// the default id 100 stays "[100]".
        /// </summary>
        public static string GetTitle(ModuleTypeLIO type, UInt16 id = 100, string modelDetail = null)
        {
            switch (type)
            {
                case ModuleTypeLIO.ONBOARD: return "Accura 2750LM";
                default: return string.Format("[{0:D2}] Accura 2750IO-{1}", id, type);
            }
        }

        /// <summary>
        /// The returned provider reads param.Parameter each time a value is formatted, not when it
        /// is created, so the format follows the parameter's current value.
        /// </summary>
        public static IParseProvider CreateConverterByRtdSense(XObject param)
        {
            return new Provider<object, object>(
                src =>
                {
                    var dc1 = ConvStdUnitAI;

                    // For a null param, a non-RtdSensorType parameter or an unknown sensor, the value
                    // is formatted with the ConvStdUnitAI provider.
                    if (param == null)
                        return dc1.FormatHandler(src);
                    var value = param.Parameter;
                    if (!(value is RtdSensorType))
                        return dc1.FormatHandler(src);
                    var f = (RtdSensorType)value;


                    // PT100 values get one decimal and PT1000 values none: 138.506 formats as
                    // "138.5" for PT100, and 1385.06 as "1385" for PT1000.
                    switch (f)
                    {
                        case RtdSensorType.PT100:
                            return ConvResistanceForRtd100.FormatHandler(src);
                        case RtdSensorType.PT1000:
                            return ConvResistanceForRtd1000.FormatHandler(src);
                        default:
                            return dc1.FormatHandler(src);
                    }
                },
                null
                );


        }

    }
}
