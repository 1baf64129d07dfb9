/*
 * A view model for a module's temperature event setup exposes each device field as an XObject and
 * gives it a display converter. The IP address, module ID, selection and temperature unit fields
 * are display-only and show no comparison. Function, TimeDelay and DOTrigger get fixed converters.
 * Whenever ModuleSelection or ModuleTempUnit raises PropertyChanged, UpdateSelection re-picks the
 * converters for Threshold and the two sensor selections from the current selection and unit.
 */
using System;
using System.ComponentModel;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;
using LanvoNix.View.A2500.Module;

namespace LanvoNix.View.A2500.Module 
{
	public class UnitTempEventSetupWatch : Watchable<StuffUnitTempEventSetup>
	{
		public XObject IPAddress { get; set; }
		public XObject ModuleID { get; set; }
		public XObject ModuleSelection { get; set; }
		public XObject ModuleTempUnit { get; set; }

		[DisplayName("Function")]
		public XObject Function { get; set; }
		[DisplayName("Threshold")]
		public XObject Threshold { get; set; }
		[DisplayName("Time Delay [msec]")]
		public XObject TimeDelay { get; set; }
		[DisplayName("DO Notification")]
		public XObject DOTrigger { get; set; }

		[DisplayName("Sensor ID Selection A")]
		public XObject DiffSelectionA { get; set; }
		[DisplayName("Sensor ID Selection B")]
		public XObject DiffSelectionB { get; set; }

		/// <summary>
		/// ConvNotUsed renders any value as an empty string, so fields that do not apply to the
		/// current selection or unit appear blank.
		/// </summary>
		public static ProviderEnum<Modbus.EnableState> ConvEnableState = new ProviderEnum<Modbus.EnableState>(x => x.ToDisplayString());
		public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
		public static Provider<ModuleTempSelection, string> ConvSelection = new Provider<ModuleTempSelection, string>(f => f.ToDisplayStringForEvent());

		/// <summary>
		/// Time delay values are bounded to 0 through 10000, shown under the "[msec]" label.
		/// </summary>
		public static ProviderUshort ConvTimeDelay = new ProviderUshort(0, 10000);
		public static ProviderEnum<ModuleEventTrigger> ConvTrigger = new ProviderEnum<ModuleEventTrigger>(f => f.ToString());
		public static ProviderEnum<ModuleTempSelection> ConvSelectionA = new ProviderEnum<ModuleTempSelection>(f => f.ToDisplayString(true));
		public static ProviderEnum<ModuleTempSelection> ConvSelectionB = new ProviderEnum<ModuleTempSelection>(f => f.ToDisplayString(false));

		private const float TEMP_EPSILON = 0.1f;
		private const string TEMP_FORMAT = "F1";

		/// <summary>
		/// The four threshold converters share the same step and one-decimal format and differ only
		/// in bounds. The Fahrenheit threshold range does not start at zero, while both difference
		/// ranges do.
		/// </summary>
		public static ProviderShortLevel ConvCelsiusThr = new ProviderShortLevel(0, 1000, TEMP_EPSILON, TEMP_FORMAT);
		public static ProviderShortLevel ConvCelsiusDiff = new ProviderShortLevel(0, 1000, TEMP_EPSILON, TEMP_FORMAT);
		public static ProviderShortLevel ConvFahrenheitThr = new ProviderShortLevel(320, 2120, TEMP_EPSILON, TEMP_FORMAT);
		public static ProviderShortLevel ConvFahrenheitDiff = new ProviderShortLevel(0, 1800, TEMP_EPSILON, TEMP_FORMAT);

		public UnitTempEventSetupWatch ()
		{
			this.IPAddress.DisplayOnly = true;
			this.ModuleID.DisplayOnly = true;
			this.ModuleSelection.DisplayOnly = true;
			this.ModuleTempUnit.DisplayOnly = true;

			this.IPAddress.ShowComparison = false;
			this.ModuleID.ShowComparison = false;
			this.ModuleSelection.ShowComparison = false;
			this.ModuleTempUnit.ShowComparison = false;

			this.ModuleSelection.Converter = ConvSelection;
			this.Function.Converter = ConvTrigger;
			// Threshold has no converter until UpdateSelection first runs from a change event.
			this.Threshold.Converter = null;
			this.TimeDelay.Converter = ConvTimeDelay;
			this.DOTrigger.Converter = ConvEnableState;

			this.DiffSelectionA.Converter = ConvSelectionA;
			this.DiffSelectionB.Converter = ConvSelectionB;

			this.ModuleSelection.PropertyChanged += ModuleSelection_PropertyChanged;
			this.ModuleTempUnit.PropertyChanged += ModuleTempUnit_PropertyChanged;
		}

		void ModuleTempUnit_PropertyChanged (object sender, PropertyChangedEventArgs e) => UpdateSelection();
		void ModuleSelection_PropertyChanged (object sender, PropertyChangedEventArgs e) => UpdateSelection();

		void UpdateSelection ()
		{
			// The "as" cast yields null when Parameter is not a ModuleTempSelection, and that null
			// is what the later "sel != null" checks test for.
			var sel = this.ModuleSelection.Parameter as ModuleTempSelection?;
			// Only MaxMin uses both sensor selections; any other selection, or none, blanks them.
			if (sel == ModuleTempSelection.MaxMin)
			{
				DiffSelectionA.Converter = ConvSelectionA;
				DiffSelectionB.Converter = ConvSelectionB;
			}
			else
			{
				DiffSelectionA.Converter = ConvNotUsed;
				DiffSelectionB.Converter = ConvNotUsed;
			}

			var unit = this.ModuleTempUnit.Parameter as TempUnit?;
			// A null or unrecognized unit falls to the default case, which blanks Threshold.
			switch (unit)
			{
			case TempUnit.Celsius:
				// For example, Celsius with MaxMin uses the 0–1000 difference converter, and
				// Celsius with any other known selection uses the threshold converter.
				if (sel == ModuleTempSelection.MaxMin) Threshold.Converter = ConvCelsiusDiff;
				else if (sel != null) Threshold.Converter = ConvCelsiusThr;
				else Threshold.Converter = ConvNotUsed;
				break;
			case TempUnit.Fahrenheit:
				// This mirrors the Celsius case, but with different bounds for threshold and
				// difference.
				if (sel == ModuleTempSelection.MaxMin) Threshold.Converter = ConvFahrenheitDiff;
				else if (sel != null) Threshold.Converter = ConvFahrenheitThr;
				else Threshold.Converter = ConvNotUsed;
				break;
			default:
				Threshold.Converter = ConvNotUsed;
				break;
			}
		}
	}
}
