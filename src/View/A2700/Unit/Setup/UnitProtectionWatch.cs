
/*
 * Exposes the A2700 unit protection setup as a watchable model, with one XObject per setting,
 * typed against Modbus.A2700.Unit.StuffUnitProtectionSetup through the Watchable base. The
 * settings are grouped by prefix, and most groups repeat one pattern: a fault and alarm function,
 * each with a threshold and a time delay. The properties are plain auto-properties. The only logic
 * is the constructor, which sets DisplayOnly on six fields and sets ShowComparison to false on
 * three of them. Every other setting keeps the XObject defaults.
 */
namespace LanvoNix.View.A2700.Unit.Setup
{
    /// <summary>
    /// The generic argument ties this view to the Modbus setup type. Nothing in this class assigns
    /// the properties below, so their values come from outside it.
    /// </summary>
    public class UnitProtectionWatch : Watchable<Modbus.A2700.Unit.StuffUnitProtectionSetup>
    {
        /// <summary>
        /// The constructor does not touch SubunitID, so unlike ModuleTypeP, LoadType and
        /// RatingCurrent it keeps the XObject's default DisplayOnly and ShowComparison.
        /// </summary>
        public XObject SubunitID { get; set; }

        public XObject ModuleTypeP
        {
            get;
            set;
        }
        public XObject LoadType
        {
            get;
            set;
        }
        public XObject RatingCurrent
        {
            get;
            set;
        }
        /// <summary>
        /// MotorFlc keeps its XObject defaults, while its neighbour RatingCurrent is set to
        /// DisplayOnly in the constructor.
        /// </summary>
        public XObject MotorFlc { get; set; }
        public XObject GroupText { get; set; }
        /// <summary>
        /// The Thr settings have the fault and alarm function pair but only an alarm threshold.
        /// They also have several settings that no other group has, such as trip class, cooling
        /// mode, pause time and restart level.
        /// </summary>
        public XObject ThrFaultFunction
        {
            get;
            set;
        }
        public XObject ThrAlarmFunction
        {
            get;
            set;
        }
        public XObject ThrAlarmThreshold
        {
            get;
            set;
        }
        public XObject ThrMotorTripClass
        {
            get;
            set;
        }
        public XObject ThrCoolingMode
        {
            get;
            set;
        }
        public XObject ThrFaultResetTimeout
        {
            get;
            set;
        }
        public XObject ThrPauseTime
        {
            get;
            set;
        }
        public XObject ThrRestartLevel
        {
            get;
            set;
        }
        public XObject ThrServiceFactor
        {
            get;
            set;
        }      
        public XObject ThrCurrentUnbalanceFactor
        {
            get;
            set;
        }
        public XObject ThrInputCurrent
        {
            get;
            set;
        }
        /// <summary>
        /// The Ocr settings follow the shared pattern of fault and alarm thresholds, each with its
        /// own time delay. They add startup blocking, a curve type and a time multiplier.
        /// </summary>
        public XObject OcrFaultFunction
        {
            get;
            set;
        }
        public XObject OcrAlarmFunction
        {
            get;
            set;
        }
        public XObject OcrFaultThreshold
        {
            get;
            set;
        }
        public XObject OcrFaultTimeDelay
        {
            get;
            set;
        }
        public XObject OcrAlarmThreshold
        {
            get;
            set;
        }
        public XObject OcrAlarmTimeDelay
        {
            get;
            set;
        }
        public XObject OcrStartupBlocking
        {
            get;
            set;
        }        
        public XObject OcrCurveType
        {
            get;
            set;
        }
        public XObject OcrTimeMultiplier
        {
            get;
            set;
        }
        /// <summary>
        /// Pocr has no alarm time delay. Its startup delay and calculation method mirror the Ubcr
        /// group below.
        /// </summary>
        public XObject PocrFaultFunction
        {
            get;
            set;
        }
        public XObject PocrAlarmFunction
        {
            get;
            set;
        }

        public XObject PocrFaultThreshold
        {
            get;
            set;
        }
        public XObject PocrFaultTimeDelay
        {
            get;
            set;
        }

        public XObject PocrAlarmThreshold
        {
            get;
            set;
        }        
        public XObject PocrStartupTimeDelay
        {
            get;
            set;
        }
        public XObject PocrCalculationMethod
        {
            get;
            set;
        }
        /// <summary>
        /// Psr has only a fault side with no alarm function, and it adds a run enable setting.
        /// </summary>
        public XObject PsrFaultFunction
        {
            get;
            set;
        }        
        public XObject PsrFaultThreshold
        {
            get;
            set;
        }
        public XObject PsrRunEnable
        {
            get;
            set;
        }
        public XObject PsrFaultTimeDelay
        {
            get;
            set;
        }

        /// <summary>
        /// Ubcr is the fullest form of the shared pattern: fault and alarm each have a threshold
        /// and a delay, followed by a startup delay and a calculation method.
        /// </summary>
        public XObject UbcrFaultFunction
        {
            get;
            set;
        }
        public XObject UbcrAlarmFunction
        {
            get;
            set;
        }
        public XObject UbcrFaultThreshold
        {
            get;
            set;
        }
        public XObject UbcrFaultTimeDelay
        {
            get;
            set;
        }
        public XObject UbcrAlarmThreshold
        {
            get;
            set;
        }
        public XObject UbcrAlarmTimeDelay
        {
            get;
            set;
        }
        public XObject UbcrStartupTimeDelay
        {
            get;
            set;
        }
        public XObject UbcrCalculationMethod
        {
            get;
            set;
        }
        /// <summary>
        /// Jam matches Ubcr except that it has no startup time delay.
        /// </summary>
        public XObject JamFaultFunction
        {
            get;
            set;
        }
        public XObject JamAlarmFunction
        {
            get;
            set;
        }
        public XObject JamFaultThreshold
        {
            get;
            set;
        }
        public XObject JamFaultTimeDelay
        {
            get;
            set;
        }
        public XObject JamAlarmThreshold
        {
            get;
            set;
        }
        public XObject JamAlarmTimeDelay
        {
            get;
            set;
        }
        public XObject JamCalculationMethod
        {
            get;
            set;
        }
        /// <summary>
        /// Lsr has a single threshold and a single time delay rather than separate fault and alarm
        /// ones. The constructor sets both to DisplayOnly with no comparison.
        /// </summary>
        public XObject LsrFaultFunction { get; set; }
        public XObject LsrAlarmFunction { get; set; }
        public XObject LsrThreshold { get; set; }
        public XObject LsrTimeDelay { get; set; }
        /// <summary>
        /// GrZct and GrCt declare the same eight settings in the same order, including startup
        /// blocking and a startup time delay.
        /// </summary>
        public XObject GrZctFaultFunction { get; set; }
        public XObject GrZctAlarmFunction { get; set; }
        public XObject GrZctFaultThreshold { get; set; }
        public XObject GrZctFaultTimeDelay { get; set; }
        public XObject GrZctAlarmThreshold { get; set; }
        public XObject GrZctAlarmTimeDelay { get; set; }
        public XObject GrZctStartupBlocking { get; set; }
        public XObject GrZctStartupTimeDelay { get; set; }
        public XObject GrCtFaultFunction { get; set; }
        public XObject GrCtAlarmFunction { get; set; }
        public XObject GrCtFaultThreshold { get; set; }
        public XObject GrCtFaultTimeDelay { get; set; }
        public XObject GrCtAlarmThreshold { get; set; }
        public XObject GrCtAlarmTimeDelay { get; set; }
        public XObject GrCtStartupBlocking { get; set; }
        public XObject GrCtStartupTimeDelay { get; set; }
        /// <summary>
        /// Ucr has the plain fault and alarm pattern with no startup settings.
        /// </summary>
        public XObject UcrFaultFunction { get; set; }
        public XObject UcrAlarmFunction { get; set; }
        public XObject UcrFaultThreshold { get; set; }
        public XObject UcrFaultTimeDelay { get; set; }
        public XObject UcrAlarmThreshold { get; set; }
        public XObject UcrAlarmTimeDelay { get; set; }
        /// <summary>
        /// Mcs and Ltocr are fault-only groups made of a function, a threshold and a time delay.
        /// Iocr, between them, matches the Ucr shape.
        /// </summary>
        public XObject McsFaultFunction { get; set; }
        public XObject McsFaultThreshold { get; set; }
        public XObject McsFaultTimeDelay { get; set; }
        public XObject IocrFaultFunction { get; set; }
        public XObject IocrAlarmFunction { get; set; }
        public XObject IocrFaultThreshold { get; set; }
        public XObject IocrFaultTimeDelay { get; set; }
        public XObject IocrAlarmThreshold { get; set; }
        public XObject IocrAlarmTimeDelay { get; set; }
        public XObject LtocrFaultFunction { get; set; }
        public XObject LtocrFaultThreshold { get; set; }
        public XObject LtocrFaultTimeDelay { get; set; }
        /// <summary>
        /// The base constructor runs before this body, so every property read here must already
        /// hold an object when the body starts. A null one would make the assignment through it
        /// throw a NullReferenceException.
        /// </summary>
        public UnitProtectionWatch(  )
        {
            // ModuleTypeP, RatingCurrent and LoadType get DisplayOnly but keep their default
            // ShowComparison.
            this.ModuleTypeP.DisplayOnly = true;

            this.RatingCurrent.DisplayOnly = true;

            this.LoadType.DisplayOnly = true;

            // GroupText and the two Lsr fields are the only ones with ShowComparison turned off,
            // each set right after its DisplayOnly.
            this.GroupText.DisplayOnly = true;
            this.GroupText.ShowComparison = false;
            this.LsrThreshold.DisplayOnly = true;
            this.LsrThreshold.ShowComparison = false;
            this.LsrTimeDelay.DisplayOnly = true;
            this.LsrTimeDelay.ShowComparison = false;
        }
    }
}
