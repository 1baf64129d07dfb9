using System.ComponentModel;
using LanvoNix.Modbus.Common;

namespace LanvoNix.Modbus.A3700N.Main
{
    #region Main Setup
    public sealed class StuffMainEventSetup
    {

        #region Event Detect
        // DIP
        [Section(SectionType.Main_Dip)]
        public EnableState DipDetection { get; set; }

        [Section(SectionType.Main_Dip)]
        public ushort DipThreshold { get; set; }

        [Section(SectionType.Main_Dip)]
        public ushort DipHysteresis { get; set; }

        [Section(SectionType.Main_Dip)]
        public NotificationDO DipDo { get; set; }

        [Section(SectionType.Main_Dip)]
        public NotificationModuleType DipDoType { get; set; }


        // DIP3
        [Section(SectionType.Main_Dip3)]
        public EnableState Dip3Detection { get; set; }

        [Section(SectionType.Main_Dip3)]
        public ushort Dip3Ratio { get; set; }

        [Section(SectionType.Main_Dip3)]
        public ushort Dip3DelayTime { get; set; }

        [Section(SectionType.Main_Dip3)]
        public NotificationDO Dip3Do { get; set; }

        [Section(SectionType.Main_Dip3)]
        public NotificationModuleType Dip3DoType { get; set; }


        // SWELL
        [Section(SectionType.Main_Swell)]
        public EnableState SwellDetection { get; set; }

        [Section(SectionType.Main_Swell)]
        public ushort SwellThreshold { get; set; }

        [Section(SectionType.Main_Swell)]
        public ushort SwellHysteresis { get; set; }

        [Section(SectionType.Main_Swell)]
        public NotificationDO SwellDo { get; set; }

        [Section(SectionType.Main_Swell)]
        public NotificationModuleType SwellDoType { get; set; }


        // Sliding reference voltage
        [Section(SectionType.Main_SlidingRefVolt)]
        public RefVoltageSelection SlidingRefVoltage { get; set; }

        [Section(SectionType.Main_SlidingRefVolt)]
        public ushort SlidingRefVoltageLowLimit { get; set; }

        [Section(SectionType.Main_SlidingRefVolt)]
        public ushort SlidingRefVoltageHighLimit { get; set; }

        [Section(SectionType.Main_SlidingRefVoltPhase)]
        public float SlidingRefVoltageA { get; set; }

        [Section(SectionType.Main_SlidingRefVoltPhase)]
        public float SlidingRefVoltageB { get; set; }

        [Section(SectionType.Main_SlidingRefVoltPhase)]
        public float SlidingRefVoltageC { get; set; }


        // Fuse Fail
        [Section(SectionType.Main_FuseFail)]
        public EnableState FuseFailDetection { get; set; }

        [Section(SectionType.Main_FuseFail)]
        public NotificationDO FuseFailDo { get; set; }

        [Section(SectionType.Main_FuseFail)]
        public NotificationModuleType FuseFailDoType { get; set; }


        // Phase Open
        [Section(SectionType.Main_PhaseOpen)]
        public EnableState PhaseOpenDetection { get; set; }

        [Section(SectionType.Main_PhaseOpen)]
        public NotificationDO PhaseOpenDo { get; set; }

        [Section(SectionType.Main_PhaseOpen)]
        public NotificationModuleType PhaseOpenDoType { get; set; }


        // Blackout (OUTAGE)
        [Section(SectionType.Main_Blackout)]
        public EnableState BlackoutDetection { get; set; }

        [Section(SectionType.Main_Blackout)]
        public NotificationDO BlackoutDo { get; set; }

        [Section(SectionType.Main_Blackout)]
        public NotificationModuleType BlackoutDoType { get; set; }
        #endregion

        #region IEEE
        // Semi F47
        [Section(SectionType.Main_SemiF47)]
        public EnableState SemiF47Mode { get; set; }

        [Section(SectionType.Main_SemiF47)]
        public NotificationDO SemiF47Do { get; set; }

        [Section(SectionType.Main_SemiF47)]
        public NotificationModuleType SemiF47DoType { get; set; }


        // ITIC
        [Section(SectionType.Main_Itic)]
        public EnableState IticMode { get; set; }

        [Section(SectionType.Main_Itic)]
        public NotificationDO IticDo { get; set; }

        [Section(SectionType.Main_Itic)]
        public NotificationModuleType IticDoType { get; set; }


        // IEC61000
        [Section(SectionType.Main_Iec61000)]
        public EnableState Iec61000Mode { get; set; }

        [Section(SectionType.Main_Iec61000)]
        public NotificationDO Iec61000Do { get; set; }

        [Section(SectionType.Main_Iec61000)]
        public NotificationModuleType Iec61000DoType { get; set; }


        // Pickup
        [Section(SectionType.Main_Pickup)]
        public EnableState PickupDetection { get; set; }
        #endregion


        [Browsable(false)]
        public WiringMode WiringMode { get; set; }

        [Browsable(false)]
        public RefVoltageMode RefVoltageMode { get; set; }

        [Browsable(false)]
        public float RefVoltage { get; set; }

        [Browsable(false)]
        public bool IsValidSlidingReferenceVoltage { get; set; }
    }
    #endregion
}
