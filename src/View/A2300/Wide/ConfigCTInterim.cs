using LanvoNix.Modbus;
using LanvoNix.Modbus.A2300;
using LanvoNix.Modbus.A2300.Config;
using System.ComponentModel;

namespace LanvoNix.View.A2300.Wide
{
    /// <summary>
    /// Grid row of the 3P/1P setup: a 3P (or 1P2F) or 1P (or 1P(3)) subunit's setup, with the 3P
    /// mode and phases split out of ModeAndPhase. Mode and phases stay null for 1P units; the
    /// phase order holds a PhaseOrderCT3P or a PhaseOrderCT1P.
    /// </summary>
    public class ConfigCTInterimVer2
    {
        [Handler.WatchableNoWrite]
        public string IPAddress { get; set; }
        [Handler.WatchableNoWrite]
        public ushort SubunitID { get; set; }
        [Handler.WatchableNoWrite, Browsable(false)]
        public ushort SubunitType { get; set; }
        [Handler.WatchableNoWrite]
        public string ModelName => SubunitTypeTranslater.GetModelName(SubunitType);

        public ushort CTRatio { get; set; }
        public ushort RatingCurrent { get; set; }
        public TddSource TddSource { get; set; }
        public ushort TddNominalCurrent { get; set; }
        public ushort LeakageCurrentThreshold { get; set; }
        public ushort MinimumCurrent { get; set; }
        public ushort MinimumPower { get; set; }
        public CurrentDirection CurrentDirection { get; set; }
        public object PhaseOrder { get; set; }
        public ModeCT3P? Mode { get; set; }
        public PhaseCT3P? Phase1 { get; set; }
        public PhaseCT3P? Phase2 { get; set; }
        public EnableState LeakageAlarmEnable { get; set; }
        public ZctImpedanceCT? ZctImpedance { get; set; }

        /// <summary>
        /// Null for a setup of another kind.
        /// </summary>
        public static ConfigCTInterimVer2 From(ConfigCT config)
        {
            ConfigCTInterimVer2 it = null;
            if (config is ConfigCT3P ct3p)
            {
                var mode = ct3p.ModeAndPhase.GetMode();
                it = new ConfigCTInterimVer2
                {
                    CTRatio = ct3p.CTRatio, RatingCurrent = ct3p.RatingCurrent, TddSource = ct3p.TddSource,
                    TddNominalCurrent = ct3p.TddNominalCurrent, LeakageCurrentThreshold = ct3p.LeakageCurrentThreshold,
                    MinimumCurrent = ct3p.MinimumCurrent, MinimumPower = ct3p.MinimumPower, CurrentDirection = ct3p.CurrentDirection,
                    PhaseOrder = ct3p.PhaseOrder, LeakageAlarmEnable = ct3p.LeakageAlarmEnable,
                    Mode = mode,
                    // In 1P2F the first phase is the low byte, the second the next byte.
                    Phase1 = mode == ModeCT3P._1P2F ? (PhaseCT3P)((uint)ct3p.ModeAndPhase & 0x03) : ct3p.ModeAndPhase.GetPhase(),
                    Phase2 = ct3p.ModeAndPhase.GetPhase2nd(),
                    ZctImpedance = mode == ModeCT3P._1P2F ? (ZctImpedanceCT?)null : ct3p.ZctImpedance,
                };
            }
            else if (config is ConfigCT1P ct1p)
            {
                it = new ConfigCTInterimVer2
                {
                    CTRatio = ct1p.CTRatio, RatingCurrent = ct1p.RatingCurrent, TddSource = ct1p.TddSource,
                    TddNominalCurrent = ct1p.TddNominalCurrent, LeakageCurrentThreshold = ct1p.LeakageCurrentThreshold,
                    MinimumCurrent = ct1p.MinimumCurrent, MinimumPower = ct1p.MinimumPower, CurrentDirection = ct1p.CurrentDirection,
                    PhaseOrder = ct1p.PhaseOrder, LeakageAlarmEnable = ct1p.LeakageAlarmEnable,
                    ZctImpedance = ct1p.ZctImpedance,
                };
            }
            if (it == null) return null;
            it.IPAddress = config.IPAddress;
            it.SubunitID = config.SubunitID;
            it.SubunitType = config.SubunitType;
            return it;
        }

        /// <summary>
        /// Back to the setup of the subunit's kind; ModeAndPhase packs the mode in the high word
        /// and the phase (in 1P2F the two phases) in the low word.
        /// </summary>
        public ConfigCT Make()
        {
            switch (SubunitTypeTranslater.GetProductType(SubunitType))
            {
                case ManagedSubunitType.CT3P:
                case ManagedSubunitType.CT1P2F:
                    var mode = Mode.GetValueOrDefault();
                    uint phases = 0;
                    switch (mode)
                    {
                        case ModeCT3P._2Load:
                        case ModeCT3P._1LoadLN:
                        case ModeCT3P._1LoadLL:
                            phases = (uint)Phase1.GetValueOrDefault();
                            break;
                        case ModeCT3P._1P2F:
                            phases = ((uint)Phase2.GetValueOrDefault() << 8) | (uint)Phase1.GetValueOrDefault();
                            break;
                    }
                    return new ConfigCT3P
                    {
                        IPAddress = IPAddress, SubunitID = SubunitID, SubunitType = SubunitType,
                        CTRatio = CTRatio, RatingCurrent = RatingCurrent, TddSource = TddSource, TddNominalCurrent = TddNominalCurrent,
                        LeakageCurrentThreshold = LeakageCurrentThreshold, MinimumCurrent = MinimumCurrent, MinimumPower = MinimumPower,
                        CurrentDirection = CurrentDirection, PhaseOrder = PhaseOrder is PhaseOrderCT3P p3 ? p3 : default(PhaseOrderCT3P),
                        ModeAndPhase = (ModeAndPhaseCT3P)(((uint)mode << 16) | phases),
                        ZctImpedance = ZctImpedance.GetValueOrDefault(), LeakageAlarmEnable = LeakageAlarmEnable,
                    };
                case ManagedSubunitType.CT1P:
                case ManagedSubunitType.CT1P3:
                    return new ConfigCT1P
                    {
                        IPAddress = IPAddress, SubunitID = SubunitID, SubunitType = SubunitType,
                        CTRatio = CTRatio, RatingCurrent = RatingCurrent, TddSource = TddSource, TddNominalCurrent = TddNominalCurrent,
                        LeakageCurrentThreshold = LeakageCurrentThreshold, MinimumCurrent = MinimumCurrent, MinimumPower = MinimumPower,
                        CurrentDirection = CurrentDirection, PhaseOrder = PhaseOrder is PhaseOrderCT1P p1 ? p1 : default(PhaseOrderCT1P),
                        ZctImpedance = ZctImpedance.GetValueOrDefault(), LeakageAlarmEnable = LeakageAlarmEnable,
                    };
                default:
                    return null;
            }
        }
    }

    /// <summary>
    /// Grid row of the 1P3F setup.
    /// </summary>
    public class ConfigCTInterim1P3F
    {
        [Handler.WatchableNoWrite]
        public string IPAddress { get; set; }
        [Handler.WatchableNoWrite]
        public ushort SubunitID { get; set; }
        [Handler.WatchableNoWrite, Browsable(false)]
        public ushort SubunitType { get; set; }
        [Handler.WatchableNoWrite]
        public string ModelName => SubunitTypeTranslater.GetModelName(SubunitType);

        public ushort NominalCurrent1st { get; set; }
        public ushort NominalCurrent2nd { get; set; }
        public ushort NominalCurrent3rd { get; set; }
        public TddSource TddSource { get; set; }
        public ushort LeakageCurrentThreshold1st { get; set; }
        public ushort LeakageCurrentThreshold2nd { get; set; }
        public ushort LeakageCurrentThreshold3rd { get; set; }
        public ushort MinimumCurrent { get; set; }
        public ushort MinimumZctCurrent { get; set; }
        public EnableState LeakageAlarmEnable { get; set; }
        public Polarity DIPolarity { get; set; }
        public DigitalInputEvent DIEvent { get; set; }
        public LoadDirection LoadDirection { get; set; }
        public LoadConnection LoadConnection { get; set; }
        public PhaseOrderCT1P3F PhaseSelection1st { get; set; }
        public PhaseOrderCT1P3F PhaseSelection2nd { get; set; }
        public PhaseOrderCT1P3F PhaseSelection3rd { get; set; }

        public static ConfigCTInterim1P3F From(ConfigCT1P3F c)
        {
            if (c == null) return null;
            return new ConfigCTInterim1P3F
            {
                IPAddress = c.IPAddress, SubunitID = c.SubunitID, SubunitType = c.SubunitType,
                NominalCurrent1st = c.NominalCurrent1st, NominalCurrent2nd = c.NominalCurrent2nd, NominalCurrent3rd = c.NominalCurrent3rd,
                TddSource = c.TddSource,
                LeakageCurrentThreshold1st = c.LeakageCurrentThreshold1st, LeakageCurrentThreshold2nd = c.LeakageCurrentThreshold2nd, LeakageCurrentThreshold3rd = c.LeakageCurrentThreshold3rd,
                MinimumCurrent = c.MinimumCurrent, MinimumZctCurrent = c.MinimumZctCurrent, LeakageAlarmEnable = c.LeakageAlarmEnable,
                DIPolarity = c.DIPolarity, DIEvent = c.DIEvent, LoadDirection = c.LoadDirection, LoadConnection = c.LoadConnection,
                PhaseSelection1st = c.PhaseSelection1st, PhaseSelection2nd = c.PhaseSelection2nd, PhaseSelection3rd = c.PhaseSelection3rd,
            };
        }

        public ConfigCT1P3F Make()
        {
            return new ConfigCT1P3F
            {
                IPAddress = IPAddress, SubunitID = SubunitID, SubunitType = SubunitType,
                NominalCurrent1st = NominalCurrent1st, NominalCurrent2nd = NominalCurrent2nd, NominalCurrent3rd = NominalCurrent3rd,
                TddSource = TddSource,
                LeakageCurrentThreshold1st = LeakageCurrentThreshold1st, LeakageCurrentThreshold2nd = LeakageCurrentThreshold2nd, LeakageCurrentThreshold3rd = LeakageCurrentThreshold3rd,
                MinimumCurrent = MinimumCurrent, MinimumZctCurrent = MinimumZctCurrent, LeakageAlarmEnable = LeakageAlarmEnable,
                DIPolarity = DIPolarity, DIEvent = DIEvent, LoadDirection = LoadDirection, LoadConnection = LoadConnection,
                PhaseSelection1st = PhaseSelection1st, PhaseSelection2nd = PhaseSelection2nd, PhaseSelection3rd = PhaseSelection3rd,
            };
        }
    }
}
