/*
 * Converts text for one logic parameter into a typed value and back, and reports its allowed
 * range, for the IParseProviderRange interface. Each method first checks Source with
 * ItemMainLogicParam.IsValid and then switches on Source.DataType. Bool, Int32 and Time share int
 * handling, UInt32 uses uint, and Float uses float shown with one decimal. ParseHandler clamps
 * input to Source.Min and Source.Max, and GetMaxValue and GetMinValue report the same bounds as
 * text, so Source must be set before any call.
 */
using System;

using IParseProvider = LanvoNix.View.Parsers.IParseProvider;
using IParseProviderRange = LanvoNix.View.Parsers.IParseProviderRange;

namespace LanvoNix.View.A2700.Main.Setup
{
    public class ProviderMainLogicParam : IParseProviderRange
    {
        /// <summary>
        /// Fixed-point format with one decimal, used for float values and float bounds; 3.14159f
        /// formats as "3.1" in a culture using a dot.
        /// </summary>
        private const string FORMAT_FLOAT = "F1";

        /// <summary>
        /// Descriptor whose DataType and Min/Max drive every method; an invalid one makes parsing
        /// and bounds return null.
        /// </summary>
        public Modbus.A2700.Main.ItemMainLogicParam Source { get; set; }

        /// <summary>
        /// Returns a boxed int, uint or float matching Source.DataType, or null when Source is
        /// invalid or the data type has no case.
        /// </summary>
        public object ParseHandler(object value)
        {
            if (!Modbus.A2700.Main.ItemMainLogicParam.IsValid(Source))
                return null;

            // Non-string input, including null, is treated as empty text, which then parses to
            // zero.
            string inputText = value as string ?? string.Empty;

            switch (Source.DataType)
            {
                case Modbus.A2700.Main.MainLogicDataType.Bool:
                case Modbus.A2700.Main.MainLogicDataType.Int32:
                case Modbus.A2700.Main.MainLogicDataType.Time:
                    {
                        // Parsing into long lets values beyond int range be clamped before the
                        // cast, so "3000000000" becomes int.MaxValue when no Max is set.
                        long number = 0;

                        // The TryParse result is ignored: text that is not a valid long, including
                        // text beyond long range, leaves number at 0, which is then clamped like
                        // any other value.
                        long.TryParse(inputText, out number);

                        // A bound counts only when boxed as int; a null bound or one of another
                        // type falls back to the full int range.
                        int max = Source.Max as int? ?? int.MaxValue;
                        int min = Source.Min as int? ?? int.MinValue;

                        if (number > max)
                            number = max;

                        // The lower bound is checked last, so it decides the result when Min is
                        // above Max.
                        if (number < min)
                            number = min;

                        return (int)number;
                    }
                case Modbus.A2700.Main.MainLogicDataType.UInt32:
                    {
                        long number = 0;

                        // Negative text parses to a negative long and is raised to min, so "-5"
                        // gives 0 when no Min is set.
                        long.TryParse(inputText, out number);

                        // Bounds must be boxed as uint to apply; int-boxed bounds fall back to 0
                        // through uint.MaxValue.
                        uint max = Source.Max as uint? ?? uint.MaxValue;
                        uint min = Source.Min as uint? ?? uint.MinValue;

                        if (number > max)
                            number = max;

                        if (number < min)
                            number = min;

                        return (uint)number;
                    }
                case Modbus.A2700.Main.MainLogicDataType.Float:
                    {
                        float number = 0;

                        // This overload uses the current culture's decimal separator; text it
                        // cannot parse yields 0.
                        float.TryParse(inputText, out number);

                        float max = Source.Max as float? ?? float.MaxValue;
                        float min = Source.Min as float? ?? float.MinValue;

                        if (number > max)
                            number = max;

                        if (number < min)
                            number = min;

                        return number;
                    }
            }

            return null;
        }

        /// <summary>
        /// Turns a stored value into display text. A value whose boxed type does not match DataType
        /// shows as "0", or "0.0" for Float, because GetValueOrDefault replaces the failed cast.
        /// </summary>
        public object FormatHandler(object value)
        {
            if (!Modbus.A2700.Main.ItemMainLogicParam.IsValid(Source))
                return (value ?? string.Empty).ToString();

            switch (Source.DataType)
            {
                case Modbus.A2700.Main.MainLogicDataType.Bool:
                case Modbus.A2700.Main.MainLogicDataType.Int32:
                case Modbus.A2700.Main.MainLogicDataType.Time:
                    {
                        int number = (value as int?).GetValueOrDefault();
                        return number.ToString();
                    }
                case Modbus.A2700.Main.MainLogicDataType.UInt32:
                    {
                        uint number = (value as uint?).GetValueOrDefault();
                        return number.ToString();
                    }
                case Modbus.A2700.Main.MainLogicDataType.Float:
                    {
                        float number = (value as float?).GetValueOrDefault();
                        return number.ToString(FORMAT_FLOAT);
                    }
            }

            return null;
        }

        /// <summary>
        /// Uses the same fallback as ParseHandler, so the range shown matches what parsing
        /// enforces; a Float parameter with no Max reports float.MaxValue formatted with F1.
        /// </summary>
        public string GetMaxValue()
        {
            if (!Modbus.A2700.Main.ItemMainLogicParam.IsValid(Source))
                return null;

            switch (Source.DataType)
            {
                case Modbus.A2700.Main.MainLogicDataType.Bool:
                case Modbus.A2700.Main.MainLogicDataType.Int32:
                case Modbus.A2700.Main.MainLogicDataType.Time:
                    {
                        int max = Source.Max as int? ?? int.MaxValue;
                        return max.ToString();
                    }
                case Modbus.A2700.Main.MainLogicDataType.UInt32:
                    {
                        uint max = Source.Max as uint? ?? uint.MaxValue;
                        return max.ToString();
                    }
                case Modbus.A2700.Main.MainLogicDataType.Float:
                    {
                        float max = Source.Max as float? ?? float.MaxValue;
                        return max.ToString(FORMAT_FLOAT);
                    }
            }

            return null;
        }

        /// <summary>
        /// Mirrors GetMaxValue for the lower bound, so UInt32 with no Min reports "0".
        /// </summary>
        public string GetMinValue()
        {
            if (!Modbus.A2700.Main.ItemMainLogicParam.IsValid(Source))
                return null;

            switch (Source.DataType)
            {
                case Modbus.A2700.Main.MainLogicDataType.Bool:
                case Modbus.A2700.Main.MainLogicDataType.Int32:
                case Modbus.A2700.Main.MainLogicDataType.Time:
                    {
                        int min = Source.Min as int? ?? int.MinValue;
                        return min.ToString();
                    }
                case Modbus.A2700.Main.MainLogicDataType.UInt32:
                    {
                        uint min = Source.Min as uint? ?? uint.MinValue;
                        return min.ToString();
                    }
                case Modbus.A2700.Main.MainLogicDataType.Float:
                    {
                        float min = Source.Min as float? ?? float.MinValue;
                        return min.ToString(FORMAT_FLOAT);
                    }
            }

            return null;
        }

        /// <summary>
        /// No default is offered for any data type.
        /// </summary>
        public string GetDefault()
        {
            return null;
        }
    }
}
