/*
 * Describes a DC measurement module setup as a set of watchable fields: the identity and rating
 * fields are shown read-only and without comparison, while the polarity, direction and
 * minimum-measurement fields get value converters. The static converter instances handed out by
 * GetProviders are the same ones assigned in the constructor, so every instance shares them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
	public class UnitDcmMeasurementSetupWatch : WatchableSmart<StuffUnitDcmMeasurementSetup>
	{
		/// <summary>
		/// Yields the four static converters lazily, in their declaration order.
		/// </summary>
		public static IEnumerable<IParseProvider> GetProviders()
		{
			yield return ConvNotUsed;
			yield return ConvVoltageMinMeasure;
			yield return ConvCurrentMinMeasure;
			yield return ConvDcmPolarity;
		}

		/// <summary>
		/// Turns any input into an empty string, whatever its value.
		/// </summary>
		public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => string.Empty);
		public static ProviderUshortExponent ConvVoltageMinMeasure = new ProviderUshortExponent(0, 2000, 2, 100);
		/// <summary>
		/// Built with the same arguments as the voltage converter except the last one.
		/// </summary>
		public static ProviderUshortExponent ConvCurrentMinMeasure = new ProviderUshortExponent(0, 2000, 2, 10);
		public static ProviderEnum<ModuleDcmPolarity> ConvDcmPolarity = new ProviderEnum<ModuleDcmPolarity>(f => f.ToString());

		public XObject IPAddress { get; set; }
		public XObject ModuleID { get; set; }
		public XObject RatingVoltage { get; set; }
		public XObject RatingCurrent { get; set; }
		public XObject Model { get; set; }
		[DisplayName("Voltage Polarity")]
		public XObject VoltagePolarity { get; set; }
		[DisplayName("Min Measured Voltage [%]")]
		public XObject VoltageMinMeasure { get; set; }
		[DisplayName("Current Load Direction")]
		public XObject LoadDirection { get; set; }
		[DisplayName("Min Measured Current [%]")]
		public XObject CurrentMinMeasure { get; set; }		

		/// <summary>
		/// The four identity and rating fields are both display-only and excluded from comparison.
		/// </summary>
		public UnitDcmMeasurementSetupWatch()
		{
			IPAddress.DisplayOnly = true;
			ModuleID.DisplayOnly = true;
			RatingVoltage.DisplayOnly = true;
			RatingCurrent.DisplayOnly = true;

			IPAddress.ShowComparison = false;
			ModuleID.ShowComparison = false;
			RatingVoltage.ShowComparison = false;
			RatingCurrent.ShowComparison = false;

			VoltagePolarity.Converter = ConvDcmPolarity;
			VoltageMinMeasure.Converter = ConvVoltageMinMeasure;
			// Load direction reuses the polarity enum converter, so both fields are formatted by
			// the same ToString mapping.
			LoadDirection.Converter = ConvDcmPolarity;
			CurrentMinMeasure.Converter = ConvCurrentMinMeasure;
		}
	}
}
