/*
 * Holds the main unit's event detection settings as plain properties, grouped by the Section
 * attribute on each one. Most groups pair an enable state with an EventModuleIDRaw and an
 * EventModuleChannelRaw, and some add two ushort parameters. The class has no logic, so the
 * meaning and range of each number is set by whatever reads or writes it.
 */
using LanvoNix.Modbus.Common;
using LanvoNix.Modbus.A3700N;


namespace LanvoNix.Modbus.A3700N.Main
{
    public sealed class StuffMainEventSetupRaw
    {
        /// <summary>
        /// The dip and swell groups share one shape: enable, threshold, hysteresis, module and
        /// channel.
        /// </summary>
        [Section(SectionType.Main_Dip)]
        public EnableState DipDetection { get; set; }
        [Section(SectionType.Main_Dip)]
        public ushort DipThreshold { get; set; }
        [Section(SectionType.Main_Dip)]
        public ushort DipHysteresis { get; set; }
        [Section(SectionType.Main_Dip)]
        public EventModuleIDRaw DipModule { get; set; }
        [Section(SectionType.Main_Dip)]
        public EventModuleChannelRaw DipChannel { get; set; }

        /// <summary>
        /// Dip3 uses a ratio and a delay time in place of threshold and hysteresis, though both are
        /// still ushort.
        /// </summary>
        [Section(SectionType.Main_Dip3)]
        public EnableState Dip3Detection { get; set; }
        [Section(SectionType.Main_Dip3)]
        public ushort Dip3Ratio { get; set; }
        [Section(SectionType.Main_Dip3)]
        public ushort Dip3DelayTime { get; set; }
        [Section(SectionType.Main_Dip3)]
        public EventModuleIDRaw Dip3Module { get; set; }
        [Section(SectionType.Main_Dip3)]
        public EventModuleChannelRaw Dip3Channel { get; set; }

        [Section(SectionType.Main_Swell)]
        public EnableState SwellDetection { get; set; }
        [Section(SectionType.Main_Swell)]
        public ushort SwellThreshold { get; set; }
        [Section(SectionType.Main_Swell)]
        public ushort SwellHysteresis { get; set; }
        [Section(SectionType.Main_Swell)]
        public EventModuleIDRaw SwellModule { get; set; }
        [Section(SectionType.Main_Swell)]
        public EventModuleChannelRaw SwellChannel { get; set; }

        /// <summary>
        /// SemiF47, Itic and Iec61000 each carry only a mode switch with its module and channel,
        /// and no numeric parameters.
        /// </summary>
        [Section(SectionType.Main_SemiF47)]
        public EnableState SemiF47Mode { get; set; }
        [Section(SectionType.Main_SemiF47)]
        public EventModuleIDRaw SemiF47Module { get; set; }
        [Section(SectionType.Main_SemiF47)] 
        public EventModuleChannelRaw SemiF47Channel { get; set; }

        [Section(SectionType.Main_Itic)]
        public EnableState IticMode { get; set; }
        [Section(SectionType.Main_Itic)]
        public EventModuleIDRaw IticModule { get; set; }
        [Section(SectionType.Main_Itic)]
        public EventModuleChannelRaw IticChannel { get; set; }

        [Section(SectionType.Main_Iec61000)]
        public EnableState Iec61000Mode { get; set; }
        [Section(SectionType.Main_Iec61000)]
        public EventModuleIDRaw Iec61000Module { get; set; }
        [Section(SectionType.Main_Iec61000)]
        public EventModuleChannelRaw Iec61000Channel { get; set; }

        /// <summary>
        /// Fuse fail, phase open and blackout follow the same three-property shape, with the switch
        /// named Detection rather than Mode.
        /// </summary>
        [Section(SectionType.Main_FuseFail)]
        public EnableState FuseFailDetection { get; set; }
        [Section(SectionType.Main_FuseFail)]
        public EventModuleIDRaw FuseFailModule { get; set; }
        [Section(SectionType.Main_FuseFail)]
        public EventModuleChannelRaw FuseFailChannel { get; set; }

        [Section(SectionType.Main_PhaseOpen)]
        public EnableState PhaseOpenDetection { get; set; }
        [Section(SectionType.Main_PhaseOpen)]
        public EventModuleIDRaw PhaseOpenModule { get; set; }
        [Section(SectionType.Main_PhaseOpen)]
        public EventModuleChannelRaw PhaseOpenChannel { get; set; }

        [Section(SectionType.Main_Blackout)]
        public EnableState BlackoutDetection { get; set; }
        [Section(SectionType.Main_Blackout)]
        public EventModuleIDRaw BlackoutModule { get; set; }
        [Section(SectionType.Main_Blackout)]
        public EventModuleChannelRaw BlackoutChannel { get; set; }

        /// <summary>
        /// Pickup is the only group with just an enable state and no module or channel.
        /// </summary>
        [Section(SectionType.Main_Pickup)]
        public EnableState PickupDetection { get; set; }
    }
}
