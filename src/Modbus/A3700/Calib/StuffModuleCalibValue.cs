/*
 * Holds module calibration results for three kinds of channel: AI, AO and Rtd. Each kind has gain
 * and offset arrays, a ChannelType flag set for its done channels, and a year, month and day. One
 * version number covers the whole set.
 */
namespace LanvoNix.Modbus.A3700.Calib
{
    public class StuffModuleCalibValue : ICalibParameter
    {
        public float[] AI_CompensatedGain { get; set; }

        public float[] AI_CompensatedOffset { get; set; }

        public ChannelType AI_DoneChannel { get; set; }

        public ushort AI_Year { get; set; }

        public ushort AI_Month { get; set; }

        public ushort AI_Day { get; set; }

        public float[] AO_CompensatedGain { get; set; }

        public float[] AO_CompensatedOffset { get; set; }

        public ChannelType AO_DoneChannel { get; set; }

        public ushort AO_Year { get; set; }

        public ushort AO_Month { get; set; }

        public ushort AO_Day { get; set; }

        public ushort Cali_Version { get; set; }

        public float[] Rtd_CompensatedGain { get; set; }

        public float[] Rtd_CompensatedOffset { get; set; }

        public ChannelType Rtd_DoneChannel { get; set; }

        public ushort Rtd_Year { get; set; }

        public ushort Rtd_Month { get; set; }

        public ushort Rtd_Day { get; set; }

        /// <summary>
        /// Every array starts with six zeros, the same count as the channels ChannelType.ToList
        /// tests. The done-channel flags, dates and version keep their default values until set.
        /// </summary>
        public StuffModuleCalibValue()
        {
            AI_CompensatedGain = new float[6];
            AI_CompensatedOffset = new float[6];
            AO_CompensatedGain = new float[6];
            AO_CompensatedOffset = new float[6];
            Rtd_CompensatedGain = new float[6];
            Rtd_CompensatedOffset = new float[6];
        }
    }
}
