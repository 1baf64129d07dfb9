/*
 * Shows the energy setup of two kinds of A2500 modules as watchable views. The first shows DC
 * energy counters; the second adds a feeder type and AC active, reactive-quadrant and apparent
 * energy counters. Each constructor makes the identity fields read-only with no comparison, then
 * gives every energy counter a long energy converter bounded to 0 through Int64.MaxValue. The
 * constructor bodies dereference the XObject properties directly, so these must already be
 * non-null, which only the WatchableSmart base constructor can ensure.
 */
using System;
using System.ComponentModel;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
    /// <summary>
    /// Watch over StuffUnitDcmEnergySetup, which carries only the four DC energy counters.
    /// </summary>
    public class UnitDcmEnergySetupWatch : WatchableSmart<StuffUnitDcmEnergySetup>
    {
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject Model { get; set; }

		[DisplayName("Wh Received DC")]
		public XObject DcEnergyRec { get; set; }

		[DisplayName("Wh Delivered DC")]
		public XObject DcEnergyDel { get; set; }

		[DisplayName("Wh Received Real")]
		public XObject DcEnergyRealRec { get; set; }

		[DisplayName("Wh Delivered Real")]
		public XObject DcEnergyRealDel { get; set; }

		public UnitDcmEnergySetupWatch()
        {
            // Identity fields are shown but never edited or compared against another value.
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            Model.DisplayOnly = true;
            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;
            Model.ShowComparison = false;

			// One converter instance per watch is shared by all four DC counters, so changing its
			// bounds affects all of them.
			var convEnergy = new ProviderLongForEnergy()
			{
				Minimum = 0,
				Maximum = Int64.MaxValue
			};

			DcEnergyRec.Converter = convEnergy;
			DcEnergyDel.Converter = convEnergy;
			DcEnergyRealRec.Converter = convEnergy;
			DcEnergyRealDel.Converter = convEnergy;
        }
    }

    /// <summary>
    /// Watch over StuffUnitCmEnergySetup, which also carries the feeder type and seven AC energy
    /// counters.
    /// </summary>
    public class UnitCmEnergySetupWatch : WatchableSmart<StuffUnitCmEnergySetup>
    {
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject FeederType { get; set; }
        public XObject Model { get; set; }

		[DisplayName("Wh Received")]
		public XObject AcEnergyPRec { get; set; }

		[DisplayName("Wh Delivered")]
		public XObject AcEnergyPDel { get; set; }

		[DisplayName("VARh Q1")]
		public XObject AcEnergyQ1 { get; set; }

		[DisplayName("VARh Q2")]
		public XObject AcEnergyQ2 { get; set; }

		[DisplayName("VARh Q3")]
		public XObject AcEnergyQ3 { get; set; }

		[DisplayName("VARh Q4")]
		public XObject AcEnergyQ4 { get; set; }

		[DisplayName("VAh")]
        public XObject AcEnergyS { get; set; }

		[DisplayName("Wh Received DC")]
		public XObject DcEnergyRec { get; set; }

		[DisplayName("Wh Delivered DC")]
		public XObject DcEnergyDel { get; set; }

		[DisplayName("Wh Received Real")]
		public XObject DcEnergyRealRec { get; set; }

		[DisplayName("Wh Delivered Real")]
		public XObject DcEnergyRealDel { get; set; }
        
        public UnitCmEnergySetupWatch()
        {
            IPAddress.DisplayOnly = true;
            ModuleID.DisplayOnly = true;
            ModuleType.DisplayOnly = true;
            Model.DisplayOnly = true;
            IPAddress.ShowComparison = false;
            ModuleID.ShowComparison = false;
            ModuleType.ShowComparison = false;
            Model.ShowComparison = false;

            // FeederType is not set display-only, unlike the identity fields, yet its converter
            // has no string-to-enum direction.
            FeederType.Converter = ConvFeederType;

			AcEnergyPRec.Converter = ConvEnergy;
			AcEnergyPDel.Converter = ConvEnergy;
			AcEnergyQ1.Converter = ConvEnergy;
			AcEnergyQ2.Converter = ConvEnergy;
			AcEnergyQ3.Converter = ConvEnergy;
			AcEnergyQ4.Converter = ConvEnergy;
			AcEnergyS.Converter = ConvEnergy;

			DcEnergyRec.Converter = ConvEnergy;
			DcEnergyDel.Converter = ConvEnergy;
			DcEnergyRealRec.Converter = ConvEnergy;
			DcEnergyRealDel.Converter = ConvEnergy;
        }

        /// <summary>
        /// Static, so one instance serves every watch; the null second argument means only
        /// ModuleFeederType-to-string conversion is supplied, through ToDisplayString.
        /// </summary>
        static readonly Provider<ModuleFeederType, string> ConvFeederType = new Provider<ModuleFeederType, string>(
            f => f.ToDisplayString(), (Func<string, ModuleFeederType>)null);

		/// <summary>
		/// Static and shared by all eleven energy counters of every instance, with the same 0 to
		/// Int64.MaxValue range as the DC watch's per-instance converter.
		/// </summary>
		static readonly ProviderLongForEnergy ConvEnergy = new ProviderLongForEnergy()
		{
			Minimum = 0,
			Maximum = Int64.MaxValue
		};
    }
}
