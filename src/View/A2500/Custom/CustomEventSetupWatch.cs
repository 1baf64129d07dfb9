/*
 * Presents one custom event setup record as a set of editable XObject fields and swaps each
 * field's converter to match the choices the user makes. The constructor marks IPAddress and Index
 * as display-only, gives every field a starting converter, and subscribes to changes on
 * SourceType, ModuleSelection, EventType and DataType. A change to the source or module runs
 * UpdateEventDetail, which picks converters for DataType, DataOffset and DataPhase. A change to
 * the detection or data type runs UpdateEventValue, which picks converters for Threshold,
 * Hysteresis and LowThreshold. Each new converter is followed by FitToRange on its field, and the
 * static providers are shared, so IsPopupProvider and IsFixedProvider can classify them by
 * reference.
 */
namespace LanvoNix.View.A2500.Custom
{
	using System;
	using LanvoNix.Modbus.A2500.Custom;
	using LanvoNix.View.Parsers;
	using System.Windows;
	using System.Dynamic;

	public class CustomEventSetupWatch : Watchable<StuffCustomEventSetup>
	{
		#region 정보 표시용 항목들 ⌒***

		public XObject IPAddress { get; set; }
		public XObject Index { get; set; }

		#endregion
		#region 이벤트 형식 정보 ⌒*

		/// <summary>
		/// Voltage, ~Current, ~Power, ~Leakage, ...
		/// </summary>
		[System.ComponentModel.DisplayName("Data Category")]
		public XObject SourceType { get; set; }

		/// <summary>
		/// More(high), Under(low), 
		/// </summary>
		[System.ComponentModel.DisplayName("Function")]
		public XObject EventType { get; set; }

		#endregion
		#region 계측 모듈 정보 ⌒*

		/// <summary>
		/// DataOffset or DataPhase 을(를) 결정못할때(SourceType == Etc) 모듈 타입 선택
		/// </summary>
		[System.ComponentModel.DisplayName("Module Selection")]
		public XObject ModuleSelection { get; set; }

		[System.ComponentModel.DisplayName("Data Details")]
		public XObject DataPhase { get; set; }

		#endregion
		#region 수집된 데이터값 ⌒*

		/// <summary>
		/// 모듈 타입 & 모듈 위치 & 채널 위치
		/// </summary>
		[System.ComponentModel.DisplayName("Data Offset Address")]
		public XObject DataOffset { get; set; }

		/// <summary>
		/// int, long, float, ...
		/// </summary>
		[System.ComponentModel.DisplayName("Data Type")]
		public XObject DataType { get; set; }

		#endregion
		#region 이벤트 판단 기준값 ⌒*

		/// <summary>
		/// DataType 가 무엇인지에 따라 다름
		/// </summary>
		[System.ComponentModel.DisplayName("Threshold")]
		public XObject Threshold { get; set; }

		/// <summary>
		/// DataType 가 무엇인지에 따라 다름
		/// </summary>
		[System.ComponentModel.DisplayName("Hysteresis")]
		public XObject Hysteresis { get; set; }

		[System.ComponentModel.DisplayName("Low Limit")]
		public XObject LowThreshold { get; set; }

		[System.ComponentModel.DisplayName("Time Delay [sec]")]
		public XObject DelayMsec { get; set; }

		#endregion
		#region 사용자 별명 ⌒*

		[System.ComponentModel.DisplayName("Description")]
		public XObject Description { get; set; }

		#endregion

		#region 데이터 확장 값 변환기 ⌒*

		/// <summary>
		/// Fixed-type sources use this provider: its FitToRange maps every value to Float32, so
		/// fitting forces the data type to Float32 whatever was selected before.
		/// </summary>
		public static Provider<CustomEventDataType, string> ConvDataType_Meas = new Provider<CustomEventDataType, string> {
			Format = (t => t.ToString()),
			FitToRange = (t => CustomEventDataType.Float32)
		};
		/// <summary>
		/// Identity fit: any data type the user picks is kept unchanged.
		/// </summary>
		public static Provider<CustomEventDataType, string> ConvDataType_All = new Provider<CustomEventDataType, string> {
			Format = (t => t.ToString()),
			FitToRange = (t => t)
		};

		/// <summary>
		/// The offset is entered directly as a number, built with the bounds 0 and 499.
		/// </summary>
		public static ProviderUshort ConvOffset_Value = new ProviderUshort(0, 499, null);
		/// <summary>
		/// Average and Total differ only in the isAverage flag passed to ToDisplayString; both use
		/// the same FitToRange.
		/// </summary>
		public static Provider<CustomEventPhaseType, string> ConvOffset_Average = new Provider<CustomEventPhaseType, string> {
			Format = (t => StuffCustomEventSetupEx.ToDisplayString(t, isAverage: true)),
			FitToRange = (t => StuffCustomEventSetupEx.FitToRange(t))
		};
		public static Provider<CustomEventPhaseType, string> ConvOffset_Total = new Provider<CustomEventPhaseType, string> {
			Format = (t => StuffCustomEventSetupEx.ToDisplayString(t, isAverage: false)),
			FitToRange = (t => StuffCustomEventSetupEx.FitToRange(t))
		};
		/// <summary>
		/// The feeder variants pass 3 or 2 to the feeder helpers for the CM1P3F and CM1P2F module
		/// types.
		/// </summary>
		public static Provider<CustomEventPhaseType, string> ConvOffset_1P3F = new Provider<CustomEventPhaseType, string> {
			Format = (t => StuffCustomEventSetupEx.ToDisplayStringFeeder(t, 3)),
			FitToRange = (t => StuffCustomEventSetupEx.FitToRangeFeeder(t, 3))
		};
		public static Provider<CustomEventPhaseType, string> ConvOffset_1P2F = new Provider<CustomEventPhaseType, string> {
			Format = (t => StuffCustomEventSetupEx.ToDisplayStringFeeder(t, 2)),
			FitToRange = (t => StuffCustomEventSetupEx.FitToRangeFeeder(t, 2))
		};

		public static ProviderEnum<CustomEventSourceType> ConvEventSource = new ProviderEnum<CustomEventSourceType>();
		public static ProviderEnum<CustomEventDetection> ConvEventDetection = new ProviderEnum<CustomEventDetection>();

		public static ProviderEnum<CustomEventDataType> ConvEventData = new ProviderEnum<CustomEventDataType>();
		
		public static ProviderUshortExponentStep ConvDelayMsec = new ProviderUshortExponentStep(0, 10000, 3, 1, 0) { Step = 200 };

		/// <summary>
		/// Each integer provider is bounded by the limits of its C# type, so a threshold entered
		/// for Int16 is kept within -32768..32767. Float32 uses the single-argument constructor
		/// instead.
		/// </summary>
		public static ProviderSingle ConvDataValue_Int16 = new ProviderSingle(short.MinValue, short.MaxValue, 0);
		public static ProviderSingle ConvDataValue_UInt16 = new ProviderSingle(ushort.MinValue, ushort.MaxValue, 0);
		public static ProviderSingle ConvDataValue_Int32 = new ProviderSingle(int.MinValue, int.MaxValue, 0);
		public static ProviderSingle ConvDataValue_UInt32 = new ProviderSingle(uint.MinValue, uint.MaxValue, 0);
		public static ProviderSingle ConvDataValue_Float32 = new ProviderSingle(2);

		/// <summary>
		/// Formats every value as an empty string. It blanks fields that do not apply to the
		/// current selection, and IsFixedProvider counts it as fixed.
		/// </summary>
		public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => String.Empty);

		#endregion

		public CustomEventSetupWatch()
		{
			// The constructor dereferences every XObject property, so all of them must already be
			// assigned when it runs.
			IPAddress.DisplayOnly = true;
			Index.DisplayOnly = true;
			IPAddress.ShowComparison = false;
			Index.ShowComparison = false;

			SourceType.Converter = ConvEventSource;
			EventType.Converter = ConvEventDetection;
			DataType.Converter = ConvEventData;

			DataOffset.Converter = ConvOffset_Value;
			DataPhase.Converter = ConvNotUsed;

			DelayMsec.Converter = ConvDelayMsec;
			// The value fields start with no converter. UpdateEventValue assigns one the first
			// time EventType or DataType changes.
			Threshold.Converter = null;
			Hysteresis.Converter = null;
			LowThreshold.Converter = null;

			// Limits the user description to 20 bytes in the provider's encoding.
			Description.Converter = new ProviderEncoding { MaxBytes = 20 };

			// The handlers run only on later changes, so the converters assigned above stay in
			// effect until one of these four fields changes.
			SourceType.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(SourceType_PropertyChanged);
			ModuleSelection.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(ModuleSelection_PropertyChanged);
			EventType.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(EventType_PropertyChanged);
			DataType.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(DataType_PropertyChanged);
		}
		void SourceType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => UpdateEventDetail();
		void ModuleSelection_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => UpdateEventDetail();
		void EventType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => UpdateEventValue();
		void DataType_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) => UpdateEventValue();

		#region 이벤트 형식 연동형 세부항목 갱신 핸들러 ⌒*

		void UpdateEventDetail()
		{
			// A Parameter that is not a CustomEventSourceType, including null, is treated as Etc.
			CustomEventSourceType est = this.SourceType.Parameter as CustomEventSourceType? ?? CustomEventSourceType.Etc;
			StuffCustomModule module = this.ModuleSelection.Parameter as StuffCustomModule;

			switch (est) {
			case CustomEventSourceType.Etc:
				// For Etc the user chooses any data type and types the offset directly, and the
				// phase field is blanked. These three converters are assigned whatever the module
				// ID is.
				StuffCustomModule mod = this.ModuleSelection.Parameter as StuffCustomModule ?? new StuffCustomModule();
				if (0 <= mod.ID && mod.ID <= 39) {
					this.DataType.Converter = ConvDataType_All;
					this.DataOffset.Converter = ConvOffset_Value;
					this.DataPhase.Converter = ConvNotUsed;
				}
				else {
					this.DataType.Converter = ConvDataType_All;
					this.DataOffset.Converter = ConvOffset_Value;
					this.DataPhase.Converter = ConvNotUsed;
				}
				break;

			// Voltage does not depend on the module. The offset is blanked, and the phase uses the
			// averaged display.
			case CustomEventSourceType.Voltage:
				// 고정형
				this.DataType.Converter = ConvDataType_Meas;
				this.DataOffset.Converter = ConvNotUsed;
				this.DataPhase.Converter = ConvOffset_Average;
				break;

			case CustomEventSourceType.Current:
				// 고정형
				this.DataType.Converter = ConvDataType_Meas;
				this.DataOffset.Converter = ConvNotUsed;
				// With no module selected, module?.Type is null and falls to the default branch.
				// For example, Current with no module gets ConvOffset_Average, Power gets
				// ConvOffset_Total, and Leakage gets ConvNotUsed.
				switch (module?.Type) {
				case CustomEventModuleType.CM1P3F: this.DataPhase.Converter = ConvOffset_1P3F; break;
				case CustomEventModuleType.CM1P2F: this.DataPhase.Converter = ConvOffset_1P2F; break;
				default: this.DataPhase.Converter = ConvOffset_Average; break;
				}
				break;

			case CustomEventSourceType.Power:
				// 고정형
				this.DataType.Converter = ConvDataType_Meas;
				this.DataOffset.Converter = ConvNotUsed;
				switch (module?.Type) {
				case CustomEventModuleType.CM1P3F: this.DataPhase.Converter = ConvOffset_1P3F; break;
				case CustomEventModuleType.CM1P2F: this.DataPhase.Converter = ConvOffset_1P2F; break;
				default: this.DataPhase.Converter = ConvOffset_Total; break;
				}
				break;

			case CustomEventSourceType.Leakage:
				// 고정형
				this.DataType.Converter = ConvDataType_Meas;
				this.DataOffset.Converter = ConvNotUsed;
				switch (module?.Type) {
				case CustomEventModuleType.CM1P3F: this.DataPhase.Converter = ConvOffset_1P3F; break;
				case CustomEventModuleType.CM1P2F: this.DataPhase.Converter = ConvOffset_1P2F; break;
				default: this.DataPhase.Converter = ConvNotUsed; break;
				}
				break;
			}

			// Re-fitting after the swap brings each current Parameter into the new converter's
			// range. For example, switching to Voltage while DataType holds Int16 leaves DataType
			// as Float32 through ConvDataType_Meas.
			this.ModuleSelection.FitToRange();
			this.DataType.FitToRange();
			this.DataOffset.FitToRange();
			this.DataPhase.FitToRange();
		}

		void UpdateEventValue()
		{
			// A missing data type falls back to Float32, and a missing detection falls back to the
			// enum's zero value.
			CustomEventDataType cdt = this.DataType.Parameter as CustomEventDataType? ?? CustomEventDataType.Float32;
			CustomEventDetection ced = this.EventType.Parameter as CustomEventDetection? ?? 0;

			// Any data type not listed below keeps ConvNotUsed, so the value fields are blanked.
			IParseProvider ipp = ConvNotUsed;
			switch (cdt) {
			case CustomEventDataType.Int16: ipp = ConvDataValue_Int16; break;
			case CustomEventDataType.UInt16: ipp = ConvDataValue_UInt16; break;
			case CustomEventDataType.Int32: ipp = ConvDataValue_Int32; break;
			case CustomEventDataType.UInt32: ipp = ConvDataValue_UInt32; break;
			case CustomEventDataType.Float32: ipp = ConvDataValue_Float32; break;
			}

			// The reference check skips the reassignment and FitToRange when the converter is
			// already in place, so an entered value is only coerced when its type really changes.
			if (this.Threshold.Converter != ipp) {
				this.Threshold.Converter = ipp;
				this.Threshold.FitToRange();
			}
			if (this.Hysteresis.Converter != ipp) {
				this.Hysteresis.Converter = ipp;
				this.Hysteresis.FitToRange();
			}
			// The low limit is active only for Under detection; otherwise it is blanked. For
			// example, Under with Int16 gives LowThreshold the Int16 provider, while any other
			// detection gives it ConvNotUsed.
			IParseProvider ip2 = (ced == CustomEventDetection.Under) ? ipp : ConvNotUsed;
			if (this.LowThreshold.Converter != ip2) {
				this.LowThreshold.Converter = ip2;
				this.LowThreshold.FitToRange();
			}
		}

		#endregion

		/// <summary>
		/// Compares references against the shared static instances, so a field counts as a popup
		/// only if it holds one of these exact objects. A newly built equivalent provider would not
		/// match. ConvOffset_Value is not included.
		/// </summary>
		public static bool IsPopupProvider(IParseProvider ipp)
		{
			if (ConvDataType_All == ipp) return true;
			if (ConvOffset_Average == ipp) return true;
			if (ConvOffset_Total == ipp) return true;
			if (ConvOffset_1P3F == ipp) return true;
			if (ConvOffset_1P2F == ipp) return true;
			return false;
		}
		/// <summary>
		/// Fixed providers are the ones that force Float32 or blank the field, so the user has no
		/// value to choose.
		/// </summary>
		public static bool IsFixedProvider(IParseProvider ipp)
		{
			if (ConvDataType_Meas == ipp) return true;
			if (ConvNotUsed == ipp) return true;
			return false;
		}
	}
}
