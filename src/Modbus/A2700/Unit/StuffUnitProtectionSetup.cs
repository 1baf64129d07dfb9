/*
 * Holds the full protection settings of one subunit as plain read-write properties, grouped into
 * blocks that each pair a fault function with an alarm function and their thresholds, delays and
 * options. Besides the per-block settings it carries the rating data (load type, module type,
 * rating current, motor FLC) through IStuffRating and the subunit number through IStuff. Two
 * computed strings, GroupText and OrderText, are built only from ModuleTypeP, RatingCurrent and
 * LoadType, so records with the same rating share both texts. No property checks its range and
 * there is no constructor, so an unset ushort reads 0 and an unset enum reads its zero value.
 */
using System;

namespace LanvoNix.Modbus.A2700.Unit
{
    public class StuffUnitProtectionSetup : IStuffGroup, IStuff, IStuffRating
    {
        #region < IStuff implementation >
        public ushort SubunitID { get; set; }
        #endregion

        #region < IStuffRating implementation >
        public MotorType LoadType { get; set; }

        public ModuleTypeP ModuleTypeP { get; set; }

        /// <summary>
        /// RatingCurrent appears in both computed strings below, so changing it changes how the
        /// record is labelled and ordered.
        /// </summary>
        public ushort RatingCurrent { get; set; }

        public ushort MotorFlc { get; set; }
        #endregion

        #region < IStuffGroup implementation >
        /// <summary>
        /// The label is rebuilt on every read: the prefix A2750 is followed by
        /// StuffUnitInfoPEx.ToShortString of ModuleTypeP, then the rating current and load type, so
        /// a RatingCurrent of 12 gives "Rating Current:12A" inside the brackets.
        /// </summary>
        public string GroupText
        {
            get { return String.Format("A2750{0}[ Rating Current:{1}A, Load Type:{2} ]", StuffUnitInfoPEx.ToShortString(this.ModuleTypeP), RatingCurrent, LoadType.ToDisplayString()); }
            // Assignments are discarded, so the text always follows the three source properties.
            set { }
        }
        /// <summary>
        /// This is a sort key of three zero-padded five-digit numbers. A ushort never exceeds
        /// 65535, so each field keeps its width, and an ordinal string comparison orders records by
        /// module type, then rating current, then load type.
        /// </summary>
        public string OrderText
        {
            // For example, a ModuleTypeP of value 3, a RatingCurrent of 12 and a LoadType of value
            // 1 give "00003 00012, 00001". The casts make D5 apply to the enums as plain numbers.
            get { return String.Format("{0:D5} {1:D5}, {2:D5}", (ushort)this.ModuleTypeP, RatingCurrent, (ushort)LoadType); }
            // As with GroupText, writes are ignored.
            set { }
        }
        #endregion

        #region < BASIC >



        public EnableType FaultDORestraint { get; set; }
        public ushort RestraintLevel { get; set; }
        #endregion



        #region < 0x20 : THERMAL >



        /// <summary>
        /// Each block starts with its fault and alarm function switches. The thresholds and delays
        /// that follow are stored as raw ushort values, with no scaling or checks in this class.
        /// </summary>
        public FaultEnableType ThrFaultFunction { get; set; }
        public AlarmEnableType ThrAlarmFunction { get; set; }
        public ushort ThrAlarmThreshold { get; set; }
        public ushort ThrMotorTripClass { get; set; }
        public ThrCoolingModeType ThrCoolingMode { get; set; }
        public ushort ThrFaultResetTimeout { get; set; }
        public ushort ThrPauseTime { get; set; }
        public ushort ThrRestartLevel { get; set; }
        public ushort ThrServiceFactor { get; set; }
        public ushort ThrCurrentUnbalanceFactor { get; set; }
        public InputCurrentType ThrInputCurrent { get; set; }
        #endregion



        #region < 0x21 : OCR >



        public FaultEnableType OcrFaultFunction { get; set; }
        public AlarmEnableType OcrAlarmFunction { get; set; }
        public ushort OcrFaultThreshold { get; set; }
        public ushort OcrFaultTimeDelay { get; set; }
        public ushort OcrAlarmThreshold { get; set; }
        public ushort OcrAlarmTimeDelay { get; set; }
        public EnableType OcrStartupBlocking { get; set; }
        public OcrCurveType OcrCurveType { get; set; }
        public ushort OcrTimeMultiplier { get; set; }
        #endregion



        #region < 0x22 : PRTIOCR >



        public FaultEnableType PocrFaultFunction { get; set; }
        public AlarmEnableType PocrAlarmFunction { get; set; }
        public ushort PocrFaultThreshold { get; set; }
        public ushort PocrFaultTimeDelay { get; set; }
        public ushort PocrAlarmThreshold { get; set; }
        public ushort PocrStartupTimeDelay { get; set; }
        public CurrentCalculation PocrCalculationMethod { get; set; }
        #endregion



        #region < 0x23 : PRTSR >



        /// <summary>
        /// This block, like the Mcs and Ltocr blocks, has a fault function but no alarm function or
        /// alarm threshold.
        /// </summary>
        public FaultEnableType PsrFaultFunction { get; set; }
        public ushort PsrFaultThreshold { get; set; }
        public EnableType PsrRunEnable { get; set; }
        public ushort PsrFaultTimeDelay { get; set; }
        #endregion



        #region < 0x24 : PRTUBCR >



        public FaultEnableType UbcrFaultFunction { get; set; }
        public AlarmEnableType UbcrAlarmFunction { get; set; }
        public ushort UbcrFaultThreshold { get; set; }
        public ushort UbcrFaultTimeDelay { get; set; }
        public ushort UbcrAlarmThreshold { get; set; }
        public ushort UbcrAlarmTimeDelay { get; set; }
        public ushort UbcrStartupTimeDelay { get; set; }
        public CurrentCalculation UbcrCalculationMethod { get; set; }
        #endregion



        #region < 0x25 : PRTLR >



        /// <summary>
        /// This block keeps a single threshold and a single time delay alongside both function
        /// switches.
        /// </summary>
        public FaultEnableType LsrFaultFunction { get; set; }
        public AlarmEnableType LsrAlarmFunction { get; set; }
        public ushort LsrThreshold { get; set; }
        public ushort LsrTimeDelay { get; set; }
        #endregion



        #region < 0x26 : PRTJAM >



        public FaultEnableType JamFaultFunction { get; set; }
        public AlarmEnableType JamAlarmFunction { get; set; }
        public ushort JamFaultThreshold { get; set; }
        public ushort JamFaultTimeDelay { get; set; }
        public ushort JamAlarmThreshold { get; set; }
        public ushort JamAlarmTimeDelay { get; set; }
        public JamCalculation JamCalculationMethod { get; set; }
        #endregion



        #region < 0x27 : GF_ZCT >



        /// <summary>
        /// The GrZct and GrCt blocks have the same shape, including a startup blocking type and a
        /// startup delay, so keep them in step when editing either.
        /// </summary>
        public FaultEnableType GrZctFaultFunction { get; set; }
        public AlarmEnableType GrZctAlarmFunction { get; set; }
        public ushort GrZctFaultThreshold { get; set; }
        public ushort GrZctFaultTimeDelay { get; set; }
        public ushort GrZctAlarmThreshold { get; set; }
        public ushort GrZctAlarmTimeDelay { get; set; }
        public StartupBlockingType GrZctStartupBlocking { get; set; }
        public ushort GrZctStartupTimeDelay { get; set; }
        #endregion



        #region < 0x28 : GF_CT >



        public FaultEnableType GrCtFaultFunction { get; set; }
        public AlarmEnableType GrCtAlarmFunction { get; set; }
        public ushort GrCtFaultThreshold { get; set; }
        public ushort GrCtFaultTimeDelay { get; set; }
        public ushort GrCtAlarmThreshold { get; set; }
        public ushort GrCtAlarmTimeDelay { get; set; }
        public StartupBlockingType GrCtStartupBlocking { get; set; }
        public ushort GrCtStartupTimeDelay { get; set; }
        #endregion



        #region < 0x31 : PRTUCR >



        public FaultEnableType UcrFaultFunction { get; set; }
        public AlarmEnableType UcrAlarmFunction { get; set; }
        public ushort UcrFaultThreshold { get; set; }
        public ushort UcrFaultTimeDelay { get; set; }
        public ushort UcrAlarmThreshold { get; set; }
        public ushort UcrAlarmTimeDelay { get; set; }
        #endregion



        #region < 0x32 : PRTMCS >
        public FaultEnableType McsFaultFunction { get; set; }
        public ushort McsFaultThreshold { get; set; }
        public ushort McsFaultTimeDelay { get; set; }
        #endregion



        #region < 0x34 : PRTIOCR >



        /// <summary>
        /// This block is separate from the Pocr block above, even though both region labels read
        /// PRTIOCR; these values are held only in the Iocr-prefixed properties.
        /// </summary>
        public FaultEnableType IocrFaultFunction { get; set; }
        public AlarmEnableType IocrAlarmFunction { get; set; }
        public ushort IocrFaultThreshold { get; set; }
        public ushort IocrFaultTimeDelay { get; set; }
        public ushort IocrAlarmThreshold { get; set; }
        public ushort IocrAlarmTimeDelay { get; set; }
        #endregion



        #region < 0x40 : PRTUVR >



        public FaultEnableType UvrFaultFunction { get; set; }
        public AlarmEnableType UvrAlarmFunction { get; set; }
        public ushort UvrFaultThreshold { get; set; }
        public ushort UvrFaultTimeDelay { get; set; }
        public ushort UvrAlarmThreshold { get; set; }
        public ushort UvrAlarmTimeDelay { get; set; }
        #endregion



        #region < 0x47 : PRTLTOCR >



        public FaultEnableType LtocrFaultFunction { get; set; }
        public ushort LtocrFaultThreshold { get; set; }
        public ushort LtocrFaultTimeDelay { get; set; }
        #endregion
    }
}
