/*
 * Backs an editable view of a CM module's measurement setup: each XObject property is one setting,
 * and its IParseProvider formats and bounds the value. The constructor locks the identification
 * fields, assigns initial providers and hooks PropertyChanged, so that later changes to rating
 * current, CT ratio, module type, CM subtype or load mode re-derive the dependent providers.
 * UpdateLoadWiring swaps providers by voltage and module type, and ConvNotUsed blanks fields that
 * do not apply. UpdateCtRatio rescales the rated-current and TDD ranges in place. The providers
 * are static fields shared by every instance, and GetProviders and IsFixedProvider expose them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;



using LanvoNix.Modbus;

using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.Modbus.A2500.Module._Prev;

using LanvoNix.View.Common;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
	using ModuleTypeEnum = ModuleType;

	public class UnitCmMeasSetupWatch : WatchableSmart<StuffUnitCmMeasSetup>
	{
		/// <summary>
		/// Identification values, which the constructor makes display-only and leaves out of
		/// comparison.
		/// </summary>
		public XObject IPAddress { get; set; }
		public XObject ModuleID { get; set; }
		public XObject ModuleType { get; set; }
		public XObject ModuleTypeCm { get; set; }
		/// <summary>
		/// Read by UpdateLoadWiring to choose the AC or DC branch. It is not made display-only
		/// here, and no handler is attached to it.
		/// </summary>
		public XObject ModuleVoltage { get; set; }
		/// <summary>
		/// With CtRatio, it sets the limits of CurrentRated and TddCurrentNominal. A missing or
		/// non-ushort value counts as 5.
		/// </summary>
		public XObject RatingCurrent { get; set; }
		[DisplayName("Model")]
		public XObject Model { get; set; }


		/// <summary>
		/// For CM1P3F and CM1P2F modules, its value decides which one phase selection stays active.
		/// </summary>
		public XObject FeederType { get; set; }
		[DisplayName("CT Ratio")]
		public XObject CtRatio { get; set; }
		[DisplayName("Rated Current [A]")]
		public XObject CurrentRated { get; set; }
		[DisplayName("Min Measured Current [%]")]
		public XObject CurrentMinMeasure { get; set; }
		[DisplayName("TDD Reference Selection")]
		public XObject TddReference { get; set; }
		[DisplayName("TDD Nominal Current [A]")]
		public XObject TddCurrentNominal { get; set; }
		[DisplayName("Load Direction")]
		public XObject LoadDirection { get; set; }
		[DisplayName("Load Mode")]
		public XObject LoadMode { get; set; }
		[DisplayName("Phase Sequence")]
		public XObject PhaseSequence { get; set; }
		/// <summary>
		/// AC phase selections, which UpdateLoadWiring blanks with ConvNotUsed when a module type
		/// does not use them.
		/// </summary>
		[DisplayName("Feeder 1 Phase Selection")]
		public XObject Phase1Selection { get; set; }
		[DisplayName("Feeder 2 Phase Selection")]
		public XObject Phase2Selection { get; set; }
		[DisplayName("Feeder 3 Phase Selection")]
		public XObject Phase3Selection { get; set; }
		[DisplayName("Line Direction")]
		public XObject LineDirection { get; set; }
		/// <summary>
		/// DC line selections, set only in UpdateLoadWiring's DC branch.
		/// </summary>
		[DisplayName("Feeder 1 Line Selection")]
		public XObject Line1Selection { get; set; }
		[DisplayName("Feeder 2 Line Selection")]
		public XObject Line2Selection { get; set; }
		[DisplayName("Feeder 3 Line Selection")]
		public XObject Line3Selection { get; set; }
		/// <summary>
		/// Shown only for ZCT-capable CM subtypes; see the typeCm switch in UpdateLoadWiring.
		/// </summary>
		[DisplayName("ZCT Min Measured Current [mA]")]
		public XObject ZctMinMeasure { get; set; }
		[DisplayName("ZCT Trend Data Type")]
		public XObject ZctSubtrendType { get; set; }
		[DisplayName("Capacitor Estimation")]
		public XObject CapEstimation { get; set; }
		[DisplayName("Voltage Change Threshold [%]")]
		public XObject CapVThreshold { get; set; }
		[DisplayName("Current Change Threshold [%]")]
		public XObject CapIThreshold { get; set; }






		public UnitCmMeasSetupWatch()
		{

			// Every XObject property is dereferenced here, so all of them must already be assigned
			// when this body runs.
			IPAddress.DisplayOnly = true;
			ModuleID.DisplayOnly = true;
			ModuleType.DisplayOnly = true;
			ModuleTypeCm.DisplayOnly = true;
			RatingCurrent.DisplayOnly = true;
			Model.DisplayOnly = true;
			IPAddress.ShowComparison = false;
			ModuleID.ShowComparison = false;
			ModuleType.ShowComparison = false;
			ModuleTypeCm.ShowComparison = false;
			RatingCurrent.ShowComparison = false;
			Model.ShowComparison = false;
		
			


			FeederType.Converter = ConvAlias;
			CtRatio.Converter = ConvCtRatioAbove5A;
			// This provider is created per instance, so UpdateCtRatio can change its Ratio and
			// ValueBase without affecting other watches.
			CurrentRated.Converter = new ProviderUshortForRatedCurr();
			CurrentMinMeasure.Converter = ConvIMinMeasure;
			TddReference.Converter = ConvTddReference;
			// Starts as 1..999. For AC modules, UpdateLoadWiring replaces it with a range derived
			// from rating current and CT ratio.
			TddCurrentNominal.Converter = new ProviderUshort(1, 999);
			LoadDirection.Converter = ConvLoadDirection;
			LoadMode.Converter = ConvOperMode;
			PhaseSequence.Converter = ConvPhaseSeqAc;
			Phase1Selection.Converter = ConvFeederAc;
			Phase2Selection.Converter = ConvFeederAc;
			Phase3Selection.Converter = ConvFeederAc;
			LineDirection.Converter = ConvLoadDirection;
			Line1Selection.Converter = ConvFeederDc;
			Line2Selection.Converter = ConvFeederDc;
			Line3Selection.Converter = ConvFeederDc;
			ZctMinMeasure.Converter = ConvZMinMeasure;
			ZctSubtrendType.Converter = ConvZSubTrend;
			CapEstimation.Converter = ConvEnableState;
			CapVThreshold.Converter = ConvCapThr;
			CapIThreshold.Converter = ConvCapThr;



			// RatingCurrent and CtRatio changes only rescale ranges, while ModuleType,
			// ModuleTypeCm and LoadMode changes rebuild the whole wiring. No handler runs until a
			// property raises a change.
			RatingCurrent.PropertyChanged += RatingCurrent_PropertyChanged;
			ModuleType.PropertyChanged += (ss, ee) => UpdateLoadWiring();
			ModuleTypeCm.PropertyChanged += (ss, ee) => UpdateLoadWiring();
			CtRatio.PropertyChanged += CtRatio_PropertyChanged;
			LoadMode.PropertyChanged += (ss, ee) => UpdateLoadWiring();
		}


		void RatingCurrent_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Fallbacks of 5 A and a ratio of 1 keep the range maths defined before the device
			// values arrive.
			ushort ratingCurr = RatingCurrent.Parameter as ushort? ?? 5;
			ushort ratioCt = CtRatio.Parameter as ushort? ?? 1;
			ModuleType? type = ModuleType.Parameter as ModuleType?;

			// For single-phase modules, a rating above 5 (for example 100) locks the CT ratio to
			// exactly 1 through ConvCtRatio5A, while 5 or less allows 1 to 9999. For three-phase
			// modules the ratio is blanked. Any other type keeps its current provider.
			switch (type)
			{
				case ModuleTypeEnum.CM1P:
				case ModuleTypeEnum.CM1PX:
					CtRatio.Converter = ratingCurr > 5 ? ConvCtRatio5A : ConvCtRatioAbove5A;
					break;
				case ModuleTypeEnum.CM3P:
				case ModuleTypeEnum.CM3PX:
					CtRatio.Converter = ConvNotUsed;
					break;
			}

			// This runs after the provider swap, so the new ratio is used at once to resize
			// CurrentRated and the TDD range.
			UpdateCtRatio(ratingCurr, ratioCt);
		}

		/// <summary>
		/// Uses the same fallbacks as the rating handler. It only rescales ranges and never changes
		/// which provider CtRatio uses.
		/// </summary>
		void CtRatio_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			ushort ratingCurr = RatingCurrent.Parameter as ushort? ?? 5;
			ushort ratioCt = CtRatio.Parameter as ushort? ?? 1;

			UpdateCtRatio(ratingCurr, ratioCt);
		}


		/// <summary>
		/// Recomputes which fields apply for the current voltage, module type, CM subtype, feeder
		/// and load mode, and assigns ConvNotUsed to the rest. Any voltage or type not matched by a
		/// case leaves those providers as they were.
		/// </summary>
		private void UpdateLoadWiring()
		{
			ModuleType? type = ModuleType.Parameter as ModuleType?;
			ModuleCmType? typeCm = ModuleTypeCm.Parameter as ModuleCmType?;
			VoltageType? voltage = ModuleVoltage.Parameter as VoltageType?;
			ModuleFeederType? feeder = FeederType.Parameter as ModuleFeederType?;
			ModuleCmOperatingMode? mode = LoadMode.Parameter as ModuleCmOperatingMode?;

			ushort ratingCurr = RatingCurrent.Parameter as ushort? ?? 5;
			ushort ratioCt = CtRatio.Parameter as ushort? ?? 1;
			// A rating above 5 A is used directly as the ceiling. Otherwise the ceiling is ratio ×
			// 5: ratio 40 gives 200, with a default of 40 (200 × 0.2). Within the 1..9999 ratio
			// range the product stays at or below 49995.
			ushort maxCurrent = ratingCurr > 5 ? ratingCurr : (ushort)(ratioCt * 5);
			// A new provider is built on each call, so the AC branches replace the TDD range
			// instead of mutating a shared one.
			ProviderUshort converterTddRange = new ProviderUshort(0, maxCurrent, (ushort?)(maxCurrent * 0.2f))
			{
				Annotation = AnnotationRemark.RatedCurrent.Desc
			};



			switch (voltage)
			{
				case VoltageType.AC:
					switch (type)
					{
						case ModuleType.CM1P:
							{
								TddCurrentNominal.Converter = converterTddRange;
								LoadMode.Converter = ConvNotUsed;

								PhaseSequence.Converter = ConvNotUsed;
								Phase1Selection.Converter = ConvFeederAc;
								Phase2Selection.Converter = ConvNotUsed;
								Phase3Selection.Converter = ConvNotUsed;
							}
							break;
						case ModuleType.CM3P:
							{
								// In CM3P, phase selections apply only in one-phase operating
								// mode. Otherwise all three are blanked.
								bool enableTdd = (mode == ModuleCmOperatingMode.OnePhase);
								// The load-mode field is offered only when
								// StuffUnitInfoCmEx.IsModuleCmOrCmm accepts the CM subtype.
								bool showMode = StuffUnitInfoCmEx.IsModuleCmOrCmm(typeCm);

								TddCurrentNominal.Converter = converterTddRange;
								LoadMode.Converter = showMode ? ConvOperMode as IParseProvider : ConvNotUsed;
								PhaseSequence.Converter = ConvPhaseSeqAc;
								Phase1Selection.Converter = enableTdd ? ConvFeederAc as IParseProvider : ConvNotUsed;
								Phase2Selection.Converter = enableTdd ? ConvFeederAc as IParseProvider : ConvNotUsed;
								Phase3Selection.Converter = enableTdd ? ConvFeederAc as IParseProvider : ConvNotUsed;
							}
							break;
						case ModuleType.CM3P4W:
							{
								TddCurrentNominal.Converter = converterTddRange;
								LoadMode.Converter = ConvNotUsed;
								PhaseSequence.Converter = ConvPhaseSeqAc;
								Phase1Selection.Converter = ConvNotUsed;
								Phase2Selection.Converter = ConvNotUsed;
								Phase3Selection.Converter = ConvNotUsed;
							}
							break;
						// Only the phase selection matching FeederType stays editable. Feeder2 on
						// a CM1P2F, for example, leaves only Phase2Selection active.
						case ModuleType.CM1P3F:
						case ModuleType.CM1P2F:
							{
								TddCurrentNominal.Converter = converterTddRange;
								LoadMode.Converter = ConvNotUsed;
								PhaseSequence.Converter = ConvNotUsed;
								Phase1Selection.Converter = feeder == ModuleFeederType.Feeder1 ? ConvFeederAc as IParseProvider : ConvNotUsed;
								Phase2Selection.Converter = feeder == ModuleFeederType.Feeder2 ? ConvFeederAc as IParseProvider : ConvNotUsed;
								Phase3Selection.Converter = feeder == ModuleFeederType.Feeder3 ? ConvFeederAc as IParseProvider : ConvNotUsed;
							}
							break;
					}
					break;

				// The DC branch touches only the line selections, so the TDD, load-mode and phase
				// providers keep whatever they had before.
				case VoltageType.DC:
					switch (type)
					{
						case ModuleType.CM3P:
							{
								Line1Selection.Converter = ConvFeederDc;
								Line2Selection.Converter = ConvFeederDc;
								Line3Selection.Converter = ConvFeederDc;
							}
							break;
						case ModuleType.CM1P:
							{
								Line1Selection.Converter = ConvFeederDc;
								Line2Selection.Converter = ConvNotUsed;
								Line3Selection.Converter = ConvNotUsed;
							}
							break;
					}
					break;
			}


			// The ZCT settings are blanked for plain CM, CMD and CMM and shown for the Z-carrying
			// and CMS subtypes. Other subtypes leave them unchanged.
			switch (typeCm)
			{
				case ModuleCmType.CM:
				case ModuleCmType.CMD:
				case ModuleCmType.CMM:
					ZctMinMeasure.Converter = ConvNotUsed;
					ZctSubtrendType.Converter = ConvNotUsed;
					break;
				case ModuleCmType.CMZ:
				case ModuleCmType.CMZ3P4W:
				case ModuleCmType.CMS:
				case ModuleCmType.CMMZ:
					ZctMinMeasure.Converter = ConvZMinMeasure;
					ZctSubtrendType.Converter = ConvZSubTrend;
					break;
			}
		}

		/// <summary>
		/// Adjusts the existing providers in place rather than replacing them. FitToRange then
		/// pulls any current value back inside the new limits.
		/// </summary>
		void UpdateCtRatio(ushort ratingCurr, ushort ratioCt)
		{
			var converterCurr = CurrentRated.Converter as ProviderUshortForRatedCurr;
			if (converterCurr != null)
			{
				converterCurr.Ratio = ratioCt;
				converterCurr.ValueBase = ratingCurr;
				CurrentRated.FitToRange();
			}

			var converterTddRange = TddCurrentNominal.Converter as ProviderUshort;
			if (converterTddRange != null)
			{
				// Uses the same ceiling rule as UpdateLoadWiring, so both paths agree. With rating
				// 7, for instance, the maximum is 7 and the default truncates 1.4 to 1.
				ushort maximum = ratingCurr > 5 ? ratingCurr : (ushort)(ratioCt * 5);
				converterTddRange.Maximum = maximum;
				converterTddRange.Default = (ushort?)(maximum * 0.2f);
				TddCurrentNominal.FitToRange();
			}
		}



		/// <summary>
		/// Compares by reference against the shared instances. It returns true only for ConvAlias
		/// and ConvNotUsed.
		/// </summary>
		public static bool IsFixedProvider(IParseProvider ipp)
		{
			if (ConvAlias == ipp) return true;
			if (ConvNotUsed == ipp) return true;

			return false;
		}



		/// <summary>
		/// Yields every static provider once, ConvNotUsed first. Each provider that the class
		/// assigns to a field is among them, and the CT-ratio variants are listed separately.
		/// </summary>
		public static IEnumerable<IParseProvider> GetProviders()
		{
			yield return ConvNotUsed;

			yield return ConvAlias;
			yield return ConvCtRatio5A;
			yield return ConvCtRatioAbove5A;
			yield return ConvIMinMeasure;
			yield return ConvTddReference;
			yield return ConvLoadDirection;
			yield return ConvOperMode;
			yield return ConvPhaseSeqAc;
			yield return ConvFeederAc;
			yield return ConvFeederDc;
			yield return ConvZMinMeasure;
			yield return ConvZSubTrend;
			yield return ConvEnableState;
			yield return ConvCapThr;
		}






		/// <summary>
		/// Always formats to an empty string, which is how a setting is blanked. The static
		/// providers below are single shared instances, so a change to one of them shows in every
		/// watch that uses it.
		/// </summary>
		public static Provider<object,string> ConvNotUsed = new Provider<object,string>(f => string.Empty);


		public static Provider<ModuleFeederType, string> ConvAlias = new Provider<ModuleFeederType, string>(f => f.ToDisplayString(), null);
		/// <summary>
		/// With a minimum and maximum of 1, the CT ratio can only be 1.
		/// </summary>
		public static ProviderUshort ConvCtRatio5A = new ProviderUshort(1, 1, 1);
		public static ProviderUshort ConvCtRatioAbove5A = new ProviderUshort(1, 9999, 1);
		public static ProviderUshortExponent ConvIMinMeasure = new ProviderUshortExponent(00, 2000, 2, 10);
		public static ProviderEnum<ModuleTddReference> ConvTddReference = new ProviderEnum<ModuleTddReference>(f => f.ToDisplayString());
		public static ProviderEnum<ModuleLoadDirection> ConvLoadDirection = new ProviderEnum<ModuleLoadDirection>(f => f.ToDisplayString());
		public static ProviderEnum<ModuleCmOperatingMode> ConvOperMode = new ProviderEnum<ModuleCmOperatingMode>(f => f.ToDisplayString());
		public static ProviderEnum<ModuleAcPhaseSequence> ConvPhaseSeqAc = new ProviderEnum<ModuleAcPhaseSequence>(f => f.ToDisplayString());
		public static ProviderEnum<ModuleAcFeeder> ConvFeederAc = new ProviderEnum<ModuleAcFeeder>();
		public static ProviderEnum<ModuleDcFeeder> ConvFeederDc = new ProviderEnum<ModuleDcFeeder>();
		public static ProviderUshortExponent ConvZMinMeasure = new ProviderUshortExponent(00, 100, 00, 2);
		public static ProviderEnum<ModuleAcZctSubTrend> ConvZSubTrend = new ProviderEnum<ModuleAcZctSubTrend>(f => f.ToDisplayString());
		public static ProviderEnum<EnableState> ConvEnableState = new ProviderEnum<EnableState>(f => f.ToDisplayString());
		public static ProviderUshortExponent ConvCapThr = new ProviderUshortExponent(00, 500, 1, 100);


	}
}
