using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak {
	/// <summary>
	/// Peak readings for 24 channels: highest and lowest DC and RMS voltage, highest DC voltage to
	/// ground, and the time of each peak. Each value is an XObject that is paired with a converter
	/// in the constructor.
	/// </summary>
	public class MeasMvmWatchPeak : Watchable<StuffMeasMvmPeak> {
		/// <summary>
		/// The highest and lowest DC readings share this one converter, so both columns are always
		/// converted the same way. Giving the minimum its own converter would let the two columns
		/// drift apart.
		/// </summary>
		private readonly ProviderSingleAssociated ConvVdc = new ProviderSingleAssociated();
		/// <summary>
		/// The RMS maximum and minimum sets share this converter, in the same way as the DC pair
		/// above.
		/// </summary>
		private readonly ProviderSingleAssociated ConvVrms = new ProviderSingleAssociated();
		/// <summary>
		/// This converter is used only for the DC-to-ground maxima. There is no DC-to-ground
		/// minimum in this class.
		/// </summary>
		private readonly ProviderSingleAssociated ConvVdcVcom = new ProviderSingleAssociated();

		/// <summary>
		/// Each SetConv call binds one converter to a whole group of 24 channel properties. The
		/// properties are passed in channel order, 01 to 24. A property left out of every call gets
		/// no converter here. A new channel or reading therefore needs both a property and a place
		/// in the matching call.
		/// </summary>
		public MeasMvmWatchPeak() {
			// DC maxima, channels 01 to 24, converted with ConvVdc.
			_MethodsMeas.SetConv(ConvVdc, VDC_01_Max, VDC_02_Max, VDC_03_Max, VDC_04_Max,
					VDC_05_Max, VDC_06_Max, VDC_07_Max, VDC_08_Max,
					VDC_09_Max, VDC_10_Max, VDC_11_Max, VDC_12_Max,
					VDC_13_Max, VDC_14_Max, VDC_15_Max, VDC_16_Max,
					VDC_17_Max, VDC_18_Max, VDC_19_Max, VDC_20_Max,
					VDC_21_Max, VDC_22_Max, VDC_23_Max, VDC_24_Max);
			// DC minima use the same ConvVdc as the maxima. Keep the two calls in step if the
			// converter changes.
			_MethodsMeas.SetConv(ConvVdc, VDC_01_Min, VDC_02_Min, VDC_03_Min, VDC_04_Min,
					VDC_05_Min, VDC_06_Min, VDC_07_Min, VDC_08_Min,
					VDC_09_Min, VDC_10_Min, VDC_11_Min, VDC_12_Min,
					VDC_13_Min, VDC_14_Min, VDC_15_Min, VDC_16_Min,
					VDC_17_Min, VDC_18_Min, VDC_19_Min, VDC_20_Min,
					VDC_21_Min, VDC_22_Min, VDC_23_Min, VDC_24_Min);
			// RMS maxima, channels 01 to 24, converted with ConvVrms.
			_MethodsMeas.SetConv(ConvVrms, VRms_01_Max, VRms_02_Max, VRms_03_Max, VRms_04_Max,
					VRms_05_Max, VRms_06_Max, VRms_07_Max, VRms_08_Max,
					VRms_09_Max, VRms_10_Max, VRms_11_Max, VRms_12_Max,
					VRms_13_Max, VRms_14_Max, VRms_15_Max, VRms_16_Max,
					VRms_17_Max, VRms_18_Max, VRms_19_Max, VRms_20_Max,
					VRms_21_Max, VRms_22_Max, VRms_23_Max, VRms_24_Max);
			// RMS minima share ConvVrms with the RMS maxima.
			_MethodsMeas.SetConv(ConvVrms, VRms_01_Min, VRms_02_Min, VRms_03_Min, VRms_04_Min,
					VRms_05_Min, VRms_06_Min, VRms_07_Min, VRms_08_Min,
					VRms_09_Min, VRms_10_Min, VRms_11_Min, VRms_12_Min,
					VRms_13_Min, VRms_14_Min, VRms_15_Min, VRms_16_Min,
					VRms_17_Min, VRms_18_Min, VRms_19_Min, VRms_20_Min,
					VRms_21_Min, VRms_22_Min, VRms_23_Min, VRms_24_Min);
			// DC-to-ground maxima take their own converter, ConvVdcVcom, separate from the plain
			// DC one. There is no matching minimum call because this class defines no ground
			// minima.
			_MethodsMeas.SetConv(ConvVdcVcom, VDC_Gnd01_Max, VDC_Gnd02_Max, VDC_Gnd03_Max, VDC_Gnd04_Max,
					VDC_Gnd05_Max, VDC_Gnd06_Max, VDC_Gnd07_Max, VDC_Gnd08_Max,
					VDC_Gnd09_Max, VDC_Gnd10_Max, VDC_Gnd11_Max, VDC_Gnd12_Max,
					VDC_Gnd13_Max, VDC_Gnd14_Max, VDC_Gnd15_Max, VDC_Gnd16_Max,
					VDC_Gnd17_Max, VDC_Gnd18_Max, VDC_Gnd19_Max, VDC_Gnd20_Max,
					VDC_Gnd21_Max, VDC_Gnd22_Max, VDC_Gnd23_Max, VDC_Gnd24_Max);

			// All peak timestamps use the single shared ConvTimespanForPeak from _ConstantsMeas
			// rather than a converter owned by this instance. Every group below therefore formats
			// its time the same way. This call covers the DC maxima times.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VDC_01_Max_Timestamp, VDC_02_Max_Timestamp, VDC_03_Max_Timestamp, VDC_04_Max_Timestamp,
					VDC_05_Max_Timestamp, VDC_06_Max_Timestamp, VDC_07_Max_Timestamp, VDC_08_Max_Timestamp,
					VDC_09_Max_Timestamp, VDC_10_Max_Timestamp, VDC_11_Max_Timestamp, VDC_12_Max_Timestamp,
					VDC_13_Max_Timestamp, VDC_14_Max_Timestamp, VDC_15_Max_Timestamp, VDC_16_Max_Timestamp,
					VDC_17_Max_Timestamp, VDC_18_Max_Timestamp, VDC_19_Max_Timestamp, VDC_20_Max_Timestamp,
					VDC_21_Max_Timestamp, VDC_22_Max_Timestamp, VDC_23_Max_Timestamp, VDC_24_Max_Timestamp);
			// Times of the DC minima.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VDC_01_Min_Timestamp, VDC_02_Min_Timestamp, VDC_03_Min_Timestamp, VDC_04_Min_Timestamp,
					VDC_05_Min_Timestamp, VDC_06_Min_Timestamp, VDC_07_Min_Timestamp, VDC_08_Min_Timestamp,
					VDC_09_Min_Timestamp, VDC_10_Min_Timestamp, VDC_11_Min_Timestamp, VDC_12_Min_Timestamp,
					VDC_13_Min_Timestamp, VDC_14_Min_Timestamp, VDC_15_Min_Timestamp, VDC_16_Min_Timestamp,
					VDC_17_Min_Timestamp, VDC_18_Min_Timestamp, VDC_19_Min_Timestamp, VDC_20_Min_Timestamp,
					VDC_21_Min_Timestamp, VDC_22_Min_Timestamp, VDC_23_Min_Timestamp, VDC_24_Min_Timestamp);
			// Times of the RMS maxima.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VRms_01_Max_Timestamp, VRms_02_Max_Timestamp, VRms_03_Max_Timestamp, VRms_04_Max_Timestamp,
					VRms_05_Max_Timestamp, VRms_06_Max_Timestamp, VRms_07_Max_Timestamp, VRms_08_Max_Timestamp,
					VRms_09_Max_Timestamp, VRms_10_Max_Timestamp, VRms_11_Max_Timestamp, VRms_12_Max_Timestamp,
					VRms_13_Max_Timestamp, VRms_14_Max_Timestamp, VRms_15_Max_Timestamp, VRms_16_Max_Timestamp,
					VRms_17_Max_Timestamp, VRms_18_Max_Timestamp, VRms_19_Max_Timestamp, VRms_20_Max_Timestamp,
					VRms_21_Max_Timestamp, VRms_22_Max_Timestamp, VRms_23_Max_Timestamp, VRms_24_Max_Timestamp);
			// Times of the RMS minima.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VRms_01_Min_Timestamp, VRms_02_Min_Timestamp, VRms_03_Min_Timestamp, VRms_04_Min_Timestamp,
					VRms_05_Min_Timestamp, VRms_06_Min_Timestamp, VRms_07_Min_Timestamp, VRms_08_Min_Timestamp,
					VRms_09_Min_Timestamp, VRms_10_Min_Timestamp, VRms_11_Min_Timestamp, VRms_12_Min_Timestamp,
					VRms_13_Min_Timestamp, VRms_14_Min_Timestamp, VRms_15_Min_Timestamp, VRms_16_Min_Timestamp,
					VRms_17_Min_Timestamp, VRms_18_Min_Timestamp, VRms_19_Min_Timestamp, VRms_20_Min_Timestamp,
					VRms_21_Min_Timestamp, VRms_22_Min_Timestamp, VRms_23_Min_Timestamp, VRms_24_Min_Timestamp);
			// Times of the DC-to-ground maxima. Together with the four calls above, this gives
			// five timestamp groups, one for each value group.
			_MethodsMeas.SetConv(_ConstantsMeas.ConvTimespanForPeak, VDC_Gnd01_Max_Timestamp, VDC_Gnd02_Max_Timestamp, VDC_Gnd03_Max_Timestamp, VDC_Gnd04_Max_Timestamp,
					VDC_Gnd05_Max_Timestamp, VDC_Gnd06_Max_Timestamp, VDC_Gnd07_Max_Timestamp, VDC_Gnd08_Max_Timestamp,
					VDC_Gnd09_Max_Timestamp, VDC_Gnd10_Max_Timestamp, VDC_Gnd11_Max_Timestamp, VDC_Gnd12_Max_Timestamp,
					VDC_Gnd13_Max_Timestamp, VDC_Gnd14_Max_Timestamp, VDC_Gnd15_Max_Timestamp, VDC_Gnd16_Max_Timestamp,
					VDC_Gnd17_Max_Timestamp, VDC_Gnd18_Max_Timestamp, VDC_Gnd19_Max_Timestamp, VDC_Gnd20_Max_Timestamp,
					VDC_Gnd21_Max_Timestamp, VDC_Gnd22_Max_Timestamp, VDC_Gnd23_Max_Timestamp, VDC_Gnd24_Max_Timestamp);
		}

		/// <summary>
		/// This property is not passed to any SetConv call in this class, so it gets no converter
		/// here.
		/// </summary>
		public XObject ValidityBits_Diff { get; set; }

		/// <summary>
		/// Kept separate from ValidityBits_Diff, one mask for each kind of reading. Like that mask,
		/// it is not passed to SetConv here.
		/// </summary>
		public XObject ValidityBits_Gnd { get; set; }

		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_01_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_02_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_03_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_04_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_05_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_06_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_07_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_08_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_09_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_10_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_11_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_12_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_13_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_14_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_15_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_16_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_17_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_18_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_19_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_20_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_21_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_22_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_23_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_24_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_01_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_02_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_03_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_04_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_05_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_06_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_07_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_08_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_09_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_10_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_11_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_12_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_13_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_14_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_15_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_16_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_17_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_18_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_19_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_20_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_21_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_22_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_23_Max { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_24_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd01_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd02_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd03_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd04_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd05_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd06_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd07_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd08_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd09_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd10_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd11_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd12_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd13_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd14_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd15_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd16_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd17_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd18_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd19_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd20_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd21_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd22_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd23_Max { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_Gnd24_Max { get; set; }

		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_01_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_02_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_03_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_04_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_05_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_06_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_07_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_08_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_09_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_10_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_11_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_12_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_13_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_14_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_15_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_16_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_17_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_18_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_19_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_20_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_21_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_22_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_23_Min { get; set; }
		/// <summary>
		/// [V dc].
		/// </summary>
		public XObject VDC_24_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_01_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_02_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_03_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_04_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_05_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_06_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_07_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_08_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_09_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_10_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_11_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_12_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_13_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_14_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_15_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_16_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_17_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_18_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_19_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_20_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_21_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_22_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_23_Min { get; set; }
		/// <summary>
		/// [V rms].
		/// </summary>
		public XObject VRms_24_Min { get; set; }

		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_01_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_02_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_03_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_04_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_05_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_06_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_07_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_08_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_09_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_10_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_11_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_12_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_13_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_14_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_15_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_16_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_17_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_18_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_19_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_20_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_21_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_22_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_23_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_24_Max_Timestamp { get; set; }

		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_01_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_02_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_03_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_04_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_05_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_06_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_07_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_08_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_09_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_10_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_11_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_12_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_13_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_14_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_15_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_16_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_17_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_18_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_19_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_20_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_21_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_22_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_23_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_24_Max_Timestamp { get; set; }

		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd01_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd02_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd03_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd04_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd05_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd06_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd07_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd08_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd09_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd10_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd11_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd12_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd13_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd14_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd15_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd16_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd17_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd18_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd19_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd20_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd21_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd22_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd23_Max_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_Gnd24_Max_Timestamp { get; set; }

		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_01_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_02_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_03_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_04_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_05_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_06_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_07_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_08_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_09_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_10_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_11_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_12_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_13_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_14_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_15_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_16_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_17_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_18_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_19_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_20_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_21_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_22_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_23_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VDC_24_Min_Timestamp { get; set; }

		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_01_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_02_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_03_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_04_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_05_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_06_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_07_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_08_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_09_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_10_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_11_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_12_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_13_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_14_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_15_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_16_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_17_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_18_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_19_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_20_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_21_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_22_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_23_Min_Timestamp { get; set; }
		/// <summary>
		/// [Timespan].
		/// </summary>
		public XObject VRms_24_Min_Timestamp { get; set; }
	}
}
