/*
 * Wraps a custom event setup record for display and editing, attaching a parse/format provider to
 * each field and swapping those providers as the related selections change. A change to SourceType
 * or ModuleSelection runs UpdateEventDetail, which chooses providers for DataType, DataOffset and
 * DataPhase and then refits their values. A change to EventType or DataType runs UpdateEventValue,
 * which chooses the numeric provider for Threshold, Hysteresis and LowLimit. The static
 * IsPopupProvider and IsFixedProvider classify a field by the provider instance currently attached
 * to it.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Event;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using static LanvoNix.Modbus.A3700N._MyConstants;

namespace LanvoNix.View.A3700N.Event.Custom
{
    public class CustomEventSetupWatch : Watchable<StuffCustomEventSetup>
	{
		/// <summary>
		/// FitToRange maps any input to Float32, so a measurement source pins the data type, while
		/// ConvDataType_All passes the value through unchanged.
		/// </summary>
		public static Provider<CustomEventDataType, string		> ConvDataType_Meas			= new Provider<CustomEventDataType, string>() { Format = t => t.ToString(), FitToRange = t => CustomEventDataType.Float32 };
		public static Provider<CustomEventDataType, string		> ConvDataType_All			= new Provider<CustomEventDataType, string>() { Format = t => t.ToString(), FitToRange = t => t };
		/// <summary>
		/// Offset address bounds are 0 and 599.
		/// </summary>
		public static ProviderUshort							  ConvOffset_Value			= new ProviderUshort(0, 599);
		/// <summary>
		/// Average and Total differ only in the flag passed to ToDisplayString; both clamp through
		/// the phase type's FitToRange.
		/// </summary>
		public static Provider<CustomEventPhaseType, string		> ConvOffset_Average		= new Provider<CustomEventPhaseType, string>() { Format = t => t.ToDisplayString(true), FitToRange = t => t.FitToRange() };
		public static Provider<CustomEventPhaseType, string		> ConvOffset_Total			= new Provider<CustomEventPhaseType, string>() { Format = t => t.ToDisplayString(false), FitToRange = t => t.FitToRange() };
		public static ProviderEnum<CustomEventSourceType		> ConvEventSource			= new ProviderEnum<CustomEventSourceType>();
		public static ProviderEnum<CustomEventDetection			> ConvEventDetection		= new ProviderEnum<CustomEventDetection>();
		public static ProviderEnum<CustomEventDataType			> ConvEventData				= new ProviderEnum<CustomEventDataType>();
		public static ProviderUshortExponentStep				  ConvDelayMsec				= new ProviderUshortExponentStep(0, 10000, 3, 1, 0) { Step = 200 };
		/// <summary>
		/// These integer-type bounds let a value held as a float be limited to what the chosen
		/// register type can store; for example, UInt16 gives 0 to 65535.
		/// </summary>
		public static ProviderSingle							  ConvDataValue_Int16		= new ProviderSingle(Int16.MinValue, Int16.MaxValue);
		public static ProviderSingle							  ConvDataValue_UInt16		= new ProviderSingle(0, UInt16.MaxValue);
		public static ProviderSingle							  ConvDataValue_Int32		= new ProviderSingle(Int32.MinValue, Int32.MaxValue);
		public static ProviderSingle							  ConvDataValue_UInt32		= new ProviderSingle(0, UInt32.MaxValue);
		public static ProviderSingle							  ConvDataValue_Float32		= new ProviderSingle(2);
		/// <summary>
		/// Threshold may be negative, but Hysteresis is bounded below by 0; both share the same
		/// upper bound and the same third argument.
		/// </summary>
		public static ProviderSingle							  ConvThreshold				= new ProviderSingle(-999999.9F, 999999.9F, 1);
		public static ProviderSingle							  ConvHysteresis			= new ProviderSingle(0, 999999.9F, 1);
		/// <summary>
		/// Formats every value as an empty string, marking a field that does not apply to the
		/// current selection.
		/// </summary>
		public static Provider<object, string					> ConvNotUsed				= new Provider<object, string>(f => String.Empty);

		public XObject IPAddress             { get; set; }
		public XObject Index                  { get; set; }
		[DisplayName("Data Category")]public XObject SourceType { get; set; }
		[DisplayName("Function")]public XObject EventType { get; set; }
		[DisplayName("Module Selection"    )]public XObject ModuleSelection        { get; set; }
		[DisplayName("Data Details"    )]public XObject DataPhase        { get; set; }
		[DisplayName("Data Offset Address")]public XObject DataOffset        { get; set; }
		[DisplayName("Data Type"           )]public XObject DataType             { get; set; }
		[DisplayName("Time Delay [sec]"           )]public XObject DelayMsec             { get; set; }
		[DisplayName("Threshold"           )]public XObject Threshold             { get; set; }
		[DisplayName("Hysteresis"           )]public XObject Hysteresis             { get; set; }
		[DisplayName("Low Limit"           )]public XObject LowLimit             { get; set; }
		[DisplayName("Notification Selection"           )]public XObject NotificationSelection             { get; set; }
		[DisplayName("Description"         )]public XObject Description          { get; set; }

		/// <summary>
		/// Threshold, Hysteresis and LowLimit start with no converter until UpdateEventValue runs.
		/// The handlers are attached last, so none of the setup above passes through them.
		/// </summary>
		public CustomEventSetupWatch()
        {
			// The identifying fields are shown but not edited or compared.
			IPAddress.DisplayOnly = true;
			Index     .DisplayOnly = true;

			IPAddress.ShowComparison = false;
			Index     .ShowComparison = false;

			SourceType.Converter = ConvEventSource  ;
            EventType.Converter = ConvEventDetection;
            DataType .Converter = ConvEventData     ;
            DataOffset.Converter = ConvOffset_Value;
			DataPhase.Converter = ConvNotUsed;
            DelayMsec.Converter = ConvDelayMsec     ;
			Threshold    .Converter = null;
			Hysteresis    .Converter = null;
			LowLimit        .Converter = null;

			// Description text is limited to 20 encoded bytes.
			Description.Converter = new ProviderEncoding() { MaxBytes = 20 };

			SourceType.PropertyChanged += SourceType_PropertyChanged;
            ModuleSelection.PropertyChanged += ModuleSelection_PropertyChanged;
            EventType.PropertyChanged += EventType_PropertyChanged;
			DataType.PropertyChanged += DataType_PropertyChanged;
		}

        /// <summary>
        /// Source and module choices decide which addressing fields apply; event and data type
        /// choices decide how the limit values are parsed.
        /// </summary>
        private void SourceType_PropertyChanged(Object sender, PropertyChangedEventArgs e)			=> UpdateEventDetail();
        private void ModuleSelection_PropertyChanged(Object sender, PropertyChangedEventArgs e)			=> UpdateEventDetail();
        private void EventType_PropertyChanged(Object sender, PropertyChangedEventArgs e)			=> UpdateEventValue();
        private void DataType_PropertyChanged(Object sender, PropertyChangedEventArgs e)			=> UpdateEventValue();

		private void UpdateEventDetail()
        {
            // A null or non-matching parameter falls back to Etc.
            CustomEventSourceType eventSource = SourceType.Parameter as CustomEventSourceType? ?? CustomEventSourceType.Etc;

			switch (eventSource)
            {
                case CustomEventSourceType.Etc:
					// A missing module is replaced by a default StuffCustomModule. Both outcomes
					// of the ID range check allow any data type, edit the offset address and leave
					// the phase unused.
					StuffCustomModule stuffModule = ModuleSelection.Parameter as StuffCustomModule ?? new StuffCustomModule();
					if (MODULE_MIN <= stuffModule.ID && stuffModule.ID <= MODULE_MAX)
                    {
						DataType	.Converter	= ConvDataType_All;
						DataOffset	.Converter	= ConvOffset_Value;
						DataPhase	.Converter	= ConvNotUsed;
					}
					else
                    {
						DataType	.Converter	= ConvDataType_All;
						DataOffset	.Converter	= ConvOffset_Value;
						DataPhase	.Converter	= ConvNotUsed;
					}
					break;
                // Voltage and Current force Float32, hide the offset and offer the averaged phase
                // display; Power uses the total display instead.
                case CustomEventSourceType.Voltage:
					DataType	.Converter	= ConvDataType_Meas;
					DataOffset	.Converter	= ConvNotUsed;
					DataPhase	.Converter	= ConvOffset_Average;
					break;
                case CustomEventSourceType.Current:
					DataType	.Converter	= ConvDataType_Meas;
					DataOffset	.Converter	= ConvNotUsed;
					DataPhase	.Converter	= ConvOffset_Average;
					break;
                case CustomEventSourceType.Power:
					DataType	.Converter	= ConvDataType_Meas;
					DataOffset	.Converter	= ConvNotUsed;
					DataPhase	.Converter	= ConvOffset_Total;
					break;
			}

			// Refitting after the swap makes each stored value conform to its new provider. For
			// example, switching the source to Voltage while DataType holds Int16 turns it into
			// Float32 through ConvDataType_Meas. A source matching no case keeps its previous
			// providers but is still refitted.
			ModuleSelection	.FitToRange();
			DataType.FitToRange();
            DataOffset.FitToRange();	
			DataPhase.FitToRange();	
		}

        private void UpdateEventValue()
        {
            // A missing data type is treated as Float32, and a missing detection as the enum's
            // default.
            CustomEventDataType	  dataType	= DataType .Parameter as CustomEventDataType?	?? CustomEventDataType.Float32;
            CustomEventDetection  eventType	= EventType.Parameter as CustomEventDetection?	?? default(CustomEventDetection);

            // A data type matching no case leaves the value fields on ConvNotUsed, so they show
            // empty.
            IParseProvider dataConverter = ConvNotUsed;
            switch (dataType)
            {
                case CustomEventDataType.Int16		:dataConverter = ConvDataValue_Int16	; break;
                case CustomEventDataType.UInt16		:dataConverter = ConvDataValue_UInt16	; break;
                case CustomEventDataType.Int32		:dataConverter = ConvDataValue_Int32	; break;
                case CustomEventDataType.UInt32		:dataConverter = ConvDataValue_UInt32	; break;
                case CustomEventDataType.Float32	:dataConverter = ConvDataValue_Float32	; break;
                default: break;
            }

            // The provider is reassigned and refitted only when it differs, so a change that maps
            // to the same provider leaves the stored values untouched. Going from Int32 to UInt32
            // refits Threshold against the bounds 0 and UInt32.MaxValue.
            if (Threshold.Converter != dataConverter)
            {
				Threshold.Converter = dataConverter;
				Threshold.FitToRange();
			}

            if (Hysteresis.Converter != dataConverter)
            {
				Hysteresis.Converter = dataConverter;
				Hysteresis.FitToRange();
			}

            // LowLimit applies only to Under detection; every other detection shows it as unused.
            IParseProvider converter = eventType == CustomEventDetection.Under ? dataConverter : ConvNotUsed;

			if (LowLimit.Converter != converter)
            {
				LowLimit.Converter = converter;
				LowLimit.FitToRange();
			}
        }

		/// <summary>
		/// Compares by reference, so only these three exact static instances return true; an
		/// equivalent provider built elsewhere returns false.
		/// </summary>
		public static Boolean IsPopupProvider(IParseProvider ipp)
        {
			if (ConvDataType_All == ipp) return true;
			if (ConvOffset_Average == ipp) return true;
			if (ConvOffset_Total == ipp) return true;
			return false;
        }

		/// <summary>
		/// Returns true only for the two instances that pin a field: ConvDataType_Meas always
		/// yields Float32, and ConvNotUsed always shows empty.
		/// </summary>
		public static Boolean IsFixedProvider(IParseProvider ipp)
        {
			if (ConvDataType_Meas == ipp) return true;
			if (ConvNotUsed == ipp) return true;
			return false;
        }
	}
}
