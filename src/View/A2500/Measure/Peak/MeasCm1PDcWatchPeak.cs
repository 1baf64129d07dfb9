/*
 * Holds the display objects for one DC feeder's peak readings: the maximum and minimum of each
 * value, when each was reached, and module configuration fields. The constructor binds each value
 * to a converter. Current and power readings use four associated providers, one per pair, ripple
 * uses the shared ConvDigit1 converter, and every timestamp uses ConvTimespanForPeak. SetFormat
 * then passes new peak data to the four providers only.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Peak Measurement 데이터를 화면에 표시하기 위한 객체.
    /// </summary>
    public class MeasCm1PDcWatchPeak : Watchable<StuffMeasCm1PDcPeak>
    {
        //ModuleConfig
        public XObject ModuleID { get; set; }
        public XObject NumberOfFeeder { get; set; }
        public XObject PhaseInfo1 { get; set; }
        public XObject PhaseInfo2 { get; set; }
        public XObject PhaseInfo3 { get; set; }
        //Values
        public XObject IDC1_Max { get; set; }
        public XObject IRms1_Max { get; set; }
        public XObject IRipple1_Max { get; set; }
        public XObject PDC1_Max { get; set; }
        public XObject PReal1_Max { get; set; }
        public XObject IDC1_Min { get; set; }
        public XObject IRms1_Min { get; set; }
        public XObject IRipple1_Min { get; set; }
        public XObject PDC1_Min { get; set; }
        public XObject PReal1_Min { get; set; }
        /// <summary>
        /// Each timestamp goes with the value of the same name in the block above.
        /// </summary>
        public XObject IDC1_Max_TimeStamp { get; set; }
        public XObject IRms1_Max_TimeStamp { get; set; }
        public XObject IRipple1_Max_TimeStamp { get; set; }
        public XObject PDC1_Max_TimeStamp { get; set; }
        public XObject PReal1_Max_TimeStamp { get; set; }
        public XObject IDC1_Min_TimeStamp { get; set; }
        public XObject IRms1_Min_TimeStamp { get; set; }
        public XObject IRipple1_Min_TimeStamp { get; set; }
        public XObject PDC1_Min_TimeStamp { get; set; }
        public XObject PReal1_Min_TimeStamp { get; set; }

        /// <summary>
        /// Each provider is shared by two values, the DC and RMS or DC and real readings, so one
        /// SetFormat call covers both members of a pair.
        /// </summary>
        private readonly ProviderSingleAssociated ConvI_Max = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvI_Min = new ProviderSingleAssociated();
        /// <summary>
        /// The power providers are built with the argument 3; the current providers use the default
        /// constructor.
        /// </summary>
        private readonly ProviderSingleAssociated ConvP_Max = new ProviderSingleAssociated(3);
        private readonly ProviderSingleAssociated ConvP_Min = new ProviderSingleAssociated(3);

        public MeasCm1PDcWatchPeak()
        {
            _MethodsMeas.SetConv(ConvI_Max, IDC1_Max, IRms1_Max);
            _MethodsMeas.SetConv(ConvI_Min, IDC1_Min, IRms1_Min);
            _MethodsMeas.SetConv(ConvP_Max, PDC1_Max, PReal1_Max);
            _MethodsMeas.SetConv(ConvP_Min, PDC1_Min, PReal1_Min);

            // Ripple max and min use a constant converter, so SetFormat never changes how they are
            // formatted.
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, IRipple1_Max, IRipple1_Min);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IDC1_Max_TimeStamp, IDC1_Min_TimeStamp, IRms1_Max_TimeStamp, IRms1_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PDC1_Max_TimeStamp, PDC1_Min_TimeStamp, PReal1_Max_TimeStamp, PReal1_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IRipple1_Max_TimeStamp, IRipple1_Min_TimeStamp);
        }

        /// <summary>
        /// A null v does not throw here: the ?. operator passes null for every field to each
        /// provider.
        /// </summary>
        internal void SetFormat(StuffMeasCm1PDcPeak v)
        {
            ConvI_Max.SetFormat(v?.IDC1_Max, v?.IRms1_Max);
            ConvI_Min.SetFormat(v?.IDC1_Min, v?.IRms1_Min);
            ConvP_Max.SetFormat(v?.PDC1_Max, v?.PReal1_Max);
            ConvP_Min.SetFormat(v?.PDC1_Min, v?.PReal1_Min);
        }
    }
}
