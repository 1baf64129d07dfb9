using System.ComponentModel;

namespace LanvoNix.Modbus.A2300.Config
{
    /// <summary>
    /// Command to one DO channel of a DO unit. The flags say which of the two commands is sent.
    /// </summary>
    public class ControlDOChannel
    {
        [View.Handler.WatchableNoWrite]
        public string IPAddress { get; set; }
        [DisplayName("ID"), View.Handler.WatchableNoWrite]
        public ushort SubunitID { get; set; }
        [DisplayName("Chnl"), View.Handler.WatchableNoWrite]
        public ushort ChannelID { get; set; }
        [DisplayName("DO Command")]
        public DigitalOutputCommand Command { get; set; }
        [DisplayName("Total Pulse Reset")]
        public ClearType ResetPulse { get; set; }
        [Browsable(false)]
        public bool FlagCommand { get; set; }
        [Browsable(false)]
        public bool FlagClear { get; set; }
    }

    /// <summary>
    /// Commands to one DCM unit. The flags say which of the commands are sent.
    /// </summary>
    public class ControlDCM
    {
        [View.Handler.WatchableNoWrite]
        public string IPAddress { get; set; }
        [DisplayName("ID"), View.Handler.WatchableNoWrite]
        public ushort SubunitID { get; set; }
        [DisplayName("DO Command")]
        public DigitalOutputCommand Command { get; set; }
        [DisplayName("DO Counter Reset")]
        public ClearType ResetPulse { get; set; }
        [DisplayName("Max/Min Data Clear")]
        public ClearType MaxMinData { get; set; }
        [DisplayName("Max/Min Counter Clear")]
        public ClearType MaxMinCounter { get; set; }
        [Browsable(false)]
        public bool FlagDOCommand { get; set; }
        [Browsable(false)]
        public bool FlagDOCounter { get; set; }
        [Browsable(false)]
        public bool FlagMaxMinData { get; set; }
        [Browsable(false)]
        public bool FlagMaxMinCounter { get; set; }
    }
}
