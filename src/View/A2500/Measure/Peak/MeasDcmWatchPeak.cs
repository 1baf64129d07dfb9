/*
 * Holds display objects for the peak maximum and minimum readings of DC and RMS/real voltage,
 * current and power, plus a timestamp for each. The constructor pairs each DC reading with its RMS
 * or real counterpart under one converter per quantity and extreme, and passes all twelve
 * timestamps to one common timespan converter. SetFormat later feeds the matching values of a
 * StuffMeasDcmPeak into those six converters.
 */
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
	public class MeasDcmWatchPeak : Watchable<StuffMeasDcmPeak>
	{
		public XObject VoltageInfo { get; set; }

		public XObject CurrentInfo { get; set; }

		public XObject VDC_Max { get; set; }

		public XObject VRms_Max { get; set; }

		public XObject IDC_Max { get; set; }

		public XObject IRms_Max { get; set; }

		public XObject PDC_Max { get; set; }

		public XObject PReal_Max { get; set; }



		public XObject VDC_Min { get; set; }

		public XObject VRms_Min { get; set; }

		public XObject IDC_Min { get; set; }

		public XObject IRms_Min { get; set; }

		public XObject PDC_Min { get; set; }

		public XObject PReal_Min { get; set; }

		public XObject VDC_Max_TimeStamp { get; set; }

		public XObject VRms_Max_TimeStamp { get; set; }

		public XObject IDC_Max_TimeStamp { get; set; }

		public XObject IRms_Max_TimeStamp { get; set; }

		public XObject PDC_Max_TimeStamp { get; set; }

		public XObject PReal_Max_TimeStamp { get; set; }



		public XObject VDC_Min_TimeStamp { get; set; }

		public XObject VRms_Min_TimeStamp { get; set; }

		public XObject IDC_Min_TimeStamp { get; set; }

		public XObject IRms_Min_TimeStamp { get; set; }

		public XObject PDC_Min_TimeStamp { get; set; }

		public XObject PReal_Min_TimeStamp { get; set; }

		/// <summary>
		/// One converter per quantity and extreme, shared by a DC reading and its RMS or real
		/// counterpart so that SetFormat hands both values to it in one call.
		/// </summary>
		readonly ProviderSingleAssociated ConvV_Max = new ProviderSingleAssociated();

		readonly ProviderSingleAssociated ConvV_Min = new ProviderSingleAssociated();

		readonly ProviderSingleAssociated ConvI_Max = new ProviderSingleAssociated();

		readonly ProviderSingleAssociated ConvI_Min = new ProviderSingleAssociated();

		/// <summary>
		/// The power converters are built with the argument 3, while the voltage and current ones
		/// use the parameterless constructor.
		/// </summary>
		readonly ProviderSingleAssociated ConvP_Max = new ProviderSingleAssociated(3);

		readonly ProviderSingleAssociated ConvP_Min = new ProviderSingleAssociated(3);

		public MeasDcmWatchPeak()
		{
			_MethodsMeas.SetConv(ConvV_Max, VDC_Max, VRms_Max);
			_MethodsMeas.SetConv(ConvV_Min, VDC_Min, VRms_Min);

			_MethodsMeas.SetConv(ConvI_Max, IDC_Max, IRms_Max);
			_MethodsMeas.SetConv(ConvI_Min, IDC_Min, IRms_Min);

			_MethodsMeas.SetConv(ConvP_Max, PDC_Max, PReal_Max);
			_MethodsMeas.SetConv(ConvP_Min, PDC_Min, PReal_Min);

			// Timestamps are grouped four per quantity, and all of them use the same converter
			// from _ConstantsMeas rather than one owned by this instance.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VDC_Max_TimeStamp, VDC_Min_TimeStamp, VRms_Max_TimeStamp, VRms_Min_TimeStamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, IDC_Max_TimeStamp, IDC_Min_TimeStamp, IRms_Max_TimeStamp, IRms_Min_TimeStamp);
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, PDC_Max_TimeStamp, PDC_Min_TimeStamp, PReal_Max_TimeStamp, PReal_Min_TimeStamp);
		}

		/// <summary>
		/// A null v is allowed: every argument then becomes null through the null-conditional
		/// access, and each of the six converters is still called.
		/// </summary>
		public void SetFormat(StuffMeasDcmPeak v)
		{
			ConvV_Max.SetFormat(v?.VDC_Max, v?.VRms_Max);
			ConvV_Min.SetFormat(v?.VDC_Min, v?.VRms_Min);

			ConvI_Max.SetFormat(v?.IDC_Max, v?.IRms_Max);
			ConvI_Min.SetFormat(v?.IDC_Min, v?.IRms_Min);

			ConvP_Max.SetFormat(v?.PDC_Max, v?.PReal_Max);
			ConvP_Min.SetFormat(v?.PDC_Min, v?.PReal_Min);
		}
	}
}
