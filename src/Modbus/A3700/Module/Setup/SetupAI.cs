/*
 * Describes an analog input module setup as a list of AI channels that starts empty, with
 * ModuleType set to AI on construction. It also labels the moving average sizes for display.
 */
using LanvoNix.Modbus.A3700.Measured;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2700;

namespace LanvoNix.Modbus.A3700.Module.Setup
{
    public class SetupAI : SetupModule
    {
        [DisplayName("AI Channel")]
        public List<ChannelAI> Channels { get; set; } = new List<ChannelAI>();
        
        public SetupAI()
        {
            ModuleType = ModuleTypeInfo.AI;
        }
    }

    public static class SetupAIEx
    {
        /// <summary>
        /// Each size maps to its count, in powers of two from 1 through 32; any other value shows
        /// in single quotes.
        /// </summary>
        public static string ToDisplayString(this MovingAverageSize it)
        {
            if (it == MovingAverageSize._1)
                return "1";
            if (it == MovingAverageSize._2)
                return "2";
            if (it == MovingAverageSize._4)
                return "4";
            if (it == MovingAverageSize._8)
                return "8";
            if (it == MovingAverageSize._16)
                return "16";
            if (it == MovingAverageSize._32)
                return "32";

            return $"'{it}'";
        }
    }
}
