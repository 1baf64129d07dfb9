/*
 * Shows the peak (maximum and minimum) DC-side measurements of one module as a set of bindable
 * XObject values, each paired with a timestamp. The constructor binds each group of properties to
 * a value converter. Voltage DC and RMS peaks share one provider for maxima and one for minima.
 * Ripple values use a fixed one-digit converter, and all timestamps use a peak timespan converter.
 * SetFormat later feeds a peak record into the two shared voltage providers so they can settle
 * their format from the actual values.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;
using System.Dynamic;

namespace LanvoNix.View.A2500.Measure.Peak
{
    /// <summary>
    /// Binds to StuffMeasMcuDcPeak through the generic base, and each voltage property here matches
    /// a same-named member of that record read in SetFormat.
    /// </summary>
    public class MeasMcuDcWatchPeak : Watchable<StuffMeasMcuDcPeak>
    {

        public XObject ModuleID { get; set; }

        public XObject VDC1_Max { get; set; }
        public XObject VDC2_Max { get; set; }
        public XObject VDC3_Max { get; set; }
        public XObject VDCAverage_Max { get; set; }
        public XObject VRms1_Max { get; set; }
        public XObject VRms2_Max { get; set; }
        public XObject VRms3_Max { get; set; }
        public XObject VRmsAverage_Max { get; set; }
        public XObject VRipple1_Max { get; set; }
        public XObject VRipple2_Max { get; set; }
        public XObject VRipple3_Max { get; set; }

        public XObject VDC1_Min { get; set; }
        public XObject VDC2_Min { get; set; }
        public XObject VDC3_Min { get; set; }
        public XObject VDCAverage_Min { get; set; }
        public XObject VRms1_Min { get; set; }
        public XObject VRms2_Min { get; set; }
        public XObject VRms3_Min { get; set; }
        public XObject VRmsAverage_Min { get; set; }
        public XObject VRipple1_Min { get; set; }
        public XObject VRipple2_Min { get; set; }
        public XObject VRipple3_Min { get; set; }

        /// <summary>
        /// Every timestamp property, including the ripple ones, is bound to the same
        /// ConvTimespanForPeak converter in the constructor.
        /// </summary>
        public XObject VDC1_Max_TimeStamp { get; set; }
        public XObject VDC2_Max_TimeStamp { get; set; }
        public XObject VDC3_Max_TimeStamp { get; set; }
        public XObject VDCAverage_Max_TimeStamp { get; set; }
        public XObject VRms1_Max_TimeStamp { get; set; }
        public XObject VRms2_Max_TimeStamp { get; set; }
        public XObject VRms3_Max_TimeStamp { get; set; }
        public XObject VRmsAverage_Max_TimeStamp { get; set; }
        public XObject VRipple1_Max_TimeStamp { get; set; }
        public XObject VRipple2_Max_TimeStamp { get; set; }
        public XObject VRipple3_Max_TimeStamp { get; set; }

        public XObject VDC1_Min_TimeStamp { get; set; }
        public XObject VDC2_Min_TimeStamp { get; set; }
        public XObject VDC3_Min_TimeStamp { get; set; }
        public XObject VDCAverage_Min_TimeStamp { get; set; }
        public XObject VRms1_Min_TimeStamp { get; set; }
        public XObject VRms2_Min_TimeStamp { get; set; }
        public XObject VRms3_Min_TimeStamp { get; set; }
        public XObject VRmsAverage_Min_TimeStamp { get; set; }
        public XObject VRipple1_Min_TimeStamp { get; set; }
        public XObject VRipple2_Min_TimeStamp { get; set; }
        public XObject VRipple3_Min_TimeStamp { get; set; }

        /// <summary>
        /// ModuleID and WiringDc get no converter in this constructor, unlike the measurement
        /// groups.
        /// </summary>
        public XObject WiringDc { get; set; }

        /// <summary>
        /// A single instance serves all eight maximum voltage properties, DC and RMS alike, so one
        /// SetFormat call on it affects every one of them; ConvV_Min does the same for the minima.
        /// </summary>
        private readonly ProviderSingleAssociated ConvV_Max = new ProviderSingleAssociated();
        private readonly ProviderSingleAssociated ConvV_Min = new ProviderSingleAssociated();

        public MeasMcuDcWatchPeak()
        {
            /// 전압 : max Stuff 변환
            _MethodsMeas.SetConv(ConvV_Max, VDC1_Max, VDC2_Max, VDC3_Max, VDCAverage_Max);
            /// 전압 : min Stuff 변환
            _MethodsMeas.SetConv(ConvV_Min, VDC1_Min, VDC2_Min, VDC3_Min, VDCAverage_Min);
            // Reuses ConvV_Max rather than a new provider, so RMS maxima follow whatever format
            // was set from the combined DC and RMS maximum values.
            _MethodsMeas.SetConv(ConvV_Max, VRms1_Max, VRms2_Max, VRms3_Max, VRmsAverage_Max);
            _MethodsMeas.SetConv(ConvV_Min, VRms1_Min, VRms2_Min, VRms3_Min, VRmsAverage_Min);

            /// 리플
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VRipple1_Max, VRipple2_Max, VRipple3_Max);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvDigit1, VRipple1_Min, VRipple2_Min, VRipple3_Min);

            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VDC1_Max_TimeStamp, VDC2_Max_TimeStamp, VDC3_Max_TimeStamp,
                VDCAverage_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VDC1_Min_TimeStamp, VDC2_Min_TimeStamp, VDC3_Min_TimeStamp,
                VDCAverage_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VRms1_Max_TimeStamp, VRms2_Max_TimeStamp, VRms3_Max_TimeStamp, VRmsAverage_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VRms1_Min_TimeStamp, VRms2_Min_TimeStamp, VRms3_Min_TimeStamp, VRmsAverage_Min_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VRipple1_Max_TimeStamp, VRipple2_Max_TimeStamp, VRipple3_Max_TimeStamp);
            _MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VRipple1_Min_TimeStamp, VRipple2_Min_TimeStamp, VRipple3_Min_TimeStamp);
        }

        /// <summary>
        /// Passes the record's maxima to ConvV_Max and its minima to ConvV_Min; if v is null, the
        /// null-conditional reads hand eight nulls to each provider instead of throwing here.
        /// </summary>
        public void SetFormat(StuffMeasMcuDcPeak v)
        {
            // Argument order mirrors the constructor groups: the four DC values (three channels
            // and the average), then the four RMS values.
            ConvV_Max.SetFormat(v?.VDC1_Max, v?.VDC2_Max, v?.VDC3_Max, v?.VDCAverage_Max,
                v?.VRms1_Max, v?.VRms2_Max, v?.VRms3_Max, v?.VRmsAverage_Max);

            ConvV_Min.SetFormat(v?.VDC1_Min, v?.VDC2_Min, v?.VDC3_Min, v?.VDCAverage_Min,
                v?.VRms1_Min, v?.VRms2_Min, v?.VRms3_Min, v?.VRmsAverage_Min);
        }

    }
}
