namespace LanvoNix.Modbus.A2300
{
    /// <summary>
    /// Touch key settings.
    /// </summary>
    public class StuffA2300TouchConfig
    {
        public ushort TouchSensitivity { get; set; }
        public EnableState TouchBeepSoundEnable { get; set; }
        public ushort TouchSamplingPeriod { get; set; }
        public ushort TouchFilterWindowSize { get; set; }
        public ushort TouchDownThreshold { get; set; }
        public ushort TouchUpThreshold { get; set; }
        public TouchCover TouchCoverType { get; set; }
    }
}
