/*
 * Converts calibration enum values into text. The gain and phase types map to fixed labels, and a
 * combined ChannelType value is split into the separate channels whose flags it contains. Each
 * method is a standalone extension with no shared state.
 */
using System.Collections.Generic;

namespace LanvoNix.Modbus.A3700.Calib
{
    public static class EnumsCalibExtensions
    {
        /// <summary>
        /// Any value not listed in the switch falls through to an empty string, not to the enum
        /// name. This includes values cast from numbers.
        /// </summary>
        public static string ToDisplayString (this ParameterGainType it)
        {
            switch (it)
            {
                case ParameterGainType.None: return "None";
                case ParameterGainType.CurrHigh: return "Current High";
                case ParameterGainType.CurrNormal: return "Current Normal";
                case ParameterGainType.ZCurr: return "ZCT Current";
                case ParameterGainType.Voltage: return "Voltage";
            }

            return string.Empty;
        }

        public static string ToDisplayString(this ParameterPhaseType it)
        {
            switch (it)
            {
                case ParameterPhaseType.A: return "A";
                case ParameterPhaseType.B: return "B";
                case ParameterPhaseType.C: return "C";
                case ParameterPhaseType.Z: return "Z";
            }

            return string.Empty;
        }

        /// <summary>
        /// Tests the six channels in a fixed order with HasFlag, so the list always comes out with
        /// Ch1 first. A value holding none of these flags gives an empty list.
        /// </summary>
        public static List<ChannelType> ToList(this ChannelType it)
        {
            var list = new List<ChannelType>();

            var values = new ChannelType[]
            {
                ChannelType.Ch1, ChannelType.Ch2, ChannelType.Ch3,
                ChannelType.Ch4, ChannelType.Ch5, ChannelType.Ch6,
            };

            foreach (var i in values)
            {
                if (it.HasFlag(i))
                    list.Add(i);
            }

            return list;
        }
    }
}
