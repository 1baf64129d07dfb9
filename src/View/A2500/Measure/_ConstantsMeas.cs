/*
 * Gathers the constants and small helpers shared by the A2500 measurement views: caption and unit
 * strings, phase colours taken from the default ColorPalette, ascending 1-2-5 scale tables, and
 * preconfigured value-to-text providers. The phase helpers map an AN.PhaseType to a background or
 * text colour, and the SetHeaderColor methods push those colours onto UserLabelQuintuple headers.
 * The GetTitle family builds module captions from a StuffMeas, using its ModuleID, ModuleType and
 * model name. Static fields initialise in textual order, so _palette must stay above every field
 * initializer that reads it.
 */
using System;
using System.Drawing;
using System.Linq;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Common;
using LanvoNix.View.Parsers;
using LanvoNix.View.Parsers.Early;
using AN = LanvoNix.Modbus.A2500;

namespace LanvoNix.View.A2500.Measure
{
	public static class _ConstantsMeas
	{
		public const double Offset = 0.5D;

		public const String TagShowHideAll = "jhoira.ShowHideAll";



		public const String UnitPercent = "%";

		public const String UnitVoltage = "V";

		public const String UnitCurrent = "A";



		public const String NameVPercent = "Voltage [%]";

		public const String NameVoltage = "Voltage [V]";

		public const String NameIPercent = "Current [%]";

		public const String NameCurrent = "Current [A]";

		public const String NameCurrentMilli = "Current [mA]";

		public const String NameLPercent = "Leakage Current [%]";

		public const String NameLeakage = "Leakage Current [A]";

		public const String NameLeakageMilli = "Leakage Current [mA]";



		public const String VoltageL1 = "V L1";
		public const String VoltageA = "V A";
		public const String VoltageAB = "V AB";

		public const String VoltageL2 = "V L2";
		public const String VoltageB = "V B";
		public const String VoltageBC = "V BC";

		public const String VoltageL3 = "V L3";
		public const String VoltageC = "V C";
		public const String VoltageCA = "V CA";

		public const String VoltageOff = "V Off";
		public const String VoltageDcm = "V DCM";
		public const String VoltageMvm = "V MVM";


		public const String CurrentL1 = "I L1";
		public const String CurrentA = "I A";
		public const String CurrentAB = "I AB";
		public const String CurrentFd1 = "I Fd.1";
		public const String CurrentSalA = "SAL A";

		public const String CurrentL2 = "I L2";
		public const String CurrentB = "I B";
		public const String CurrentBC = "I BC";
		public const String CurrentFd2 = "I Fd.2";
		public const String CurrentSalB = "SAL B";

		public const String CurrentL3 = "I L3";
		public const String CurrentC = "I C";
		public const String CurrentCA = "I CA";
		public const String CurrentFd3 = "I Fd.3";
		public const String CurrentSalC = "SAL C";

		public const String CurrentSalRes = "SAL RSD";
		public const String CurrentOff = "I Off";
		public const String CurrentDcm = "I DCM";
		public const String CurrentZCT = "I ZCT";

		public const String LeakageA = "ZCT A";
		public const String LeakageFd1 = "ZCT Fd.1";

		public const String LeakageB = "ZCT B";
		public const String LeakageFd2 = "ZCT Fd.2";

		public const String LeakageC = "ZCT C";
		public const String LeakageFd3 = "ZCT Fd.3";

		public const String LeakageRes = "ZCT RSD";
		public const String LeakageCombined = "ZCT";

		public const String LeakageOff = "ZCT Off";


		public const String FEEDER1 = "Fd.1";

		public const String FEEDER2 = "Fd.2";

		public const String FEEDER3 = "Fd.3";


		public const String MAX = "Max";

		public const String MIN = "Min";

		public const String DC = "DC";

		public const String RMS = "RMS";

		public const String REAL = "Real";

		public const String LL = "L-L";

		public const String LN = "L-N";

		public const String LL_1P3W = "CA";

		public const String LN_1P3W = "Average";

		public const String MULTI_FEEDER = "Multi-Feeder";


		public const String TextLeakageTitle = "Leakage Current";

		public const String TextLeakageRms = "Leakage Current [mA]";

		public const String TextLeakageFund = "Fund. Leakage Current [mA]";

		public const String TextLeakagePhasor = "Leakage Current Phasor [mA]";

		public const String TextLeakageAngle = "Leakage Current Angle [deg]";

		public const String TextHeaderVoltage = "Mag.\n[V]";

		public const String TextHeaderAmpere = "Mag.\n[A]";

		public const String TextHeaderMilliAmpere = "Mag.\n[mA]";

		public const String TextHeaderDegree = "Angle\n[deg]";

		public const String TextHeaderFundAmpere = "Fund\n[A]";

		public const String TextHeaderFundMilliAmpere = "Fund\n[mA]";

		public const String TextCheckBoxCurrent = "Current All";

		public const String TextCheckBoxLeakage = "Leakage All";

		public const String TextDemandCurrent = "Demand Current [A]";

		public const String TextDemandCurrentPeak = "Peak Demand_Current_[A]";

		public const String TextDemandPower = "Demand Power [W]";

		public const String TextDemandPowerPeak = "Peak Demand_Power_[W]";

		public const String TextDemandTitle = "Demand Max";

		public const String TextDemandTitlePeak = "Demand Peak";


		/// <summary>
		/// Must stay declared before ColorListAll, because static initializers run top to bottom
		/// and ColorListAll reads the palette while the type initializer runs.
		/// </summary>
		private static readonly ColorPalette _palette = ColorPalette.Default;

		public static readonly Boolean ShowFeederColor = false;


		public static readonly Color PhaseUnknown = Color.FromArgb(216, 225, 238);

		public static readonly Color Boarder = Color.FromArgb(213, 222, 235);

		/// <summary>
		/// Ten colours in a fixed order: voltage phases A, B, C, then current phases A, B, C, then
		/// Z1, Z2, Z3 and ZRes. Code that indexes into this array depends on that order.
		/// </summary>
		public static readonly Color[] ColorListAll = new Color[]
		{

			_palette.VA, _palette.VB, _palette.VC,

			_palette.IA, _palette.IB, _palette.IC,

			_palette.Z1, _palette.Z2, _palette.Z3, _palette.ZRes
		};



		/// <summary>
		/// Range(-2, 11) yields exponents -2 through 8, and each exponent is paired with the
		/// mantissas 1, 2 and 5. The result selector receives (exponent, mantissa), so each value
		/// is mantissa × 10^exponent. That gives 33 ascending steps from 0.01 (1 × 10^-2) to
		/// 500,000,000 (5 × 10^8).
		/// </summary>
		public static readonly Double[] ScalesForVoltage = Enumerable.Range(-2, 11).SelectMany<Int32, Int32, Double>(a => new[]{ 1, 2, 5 }, (b, a) => a * Math.Pow(10, b)).ToArray();

		/// <summary>
		/// Same 1-2-5 construction over exponents -5 through 2, giving 24 steps from 0.00001 to
		/// 500.
		/// </summary>
		public static readonly Double[] ScalesForCurrent = Enumerable.Range(-5, 8).SelectMany<Int32, Int32, Double>(a => new[]{ 1, 2, 5 }, (b, a) => a * Math.Pow(10, b)).ToArray();

		/// <summary>
		/// Exponents -1 through 2 give 12 steps: 0.1, 0.2, 0.5, 1 and so on up to 500.
		/// </summary>
		public static readonly Double[] ScalesForPercent = Enumerable.Range(-1, 4).SelectMany<Int32, Int32, Double>(a => new[]{ 1, 2, 5 }, (b, a) => a * Math.Pow(10, b)).ToArray();


		public static readonly ProviderSingleStdPrefix ConvStdUnitZCurr = new ProviderSingleStdPrefix()
		{
			UseNegative = true,
		};

		public static readonly ProviderSingle ConvDigit1 = new ProviderSingle(1);

		public static readonly ProviderSingle ConvDigit3 = new ProviderSingle(3);

		public static readonly ProviderSinglePf ConvPfValue = new ProviderSinglePf()
		{
			IsDevelop = false,
		};

		public static readonly ProviderIntComma ConvEnergy = new ProviderIntComma();

		public static readonly ProviderUshortExponent ConvEstimationProgress = new ProviderUshortExponent(1);


		public static readonly ProviderEnum<PfStatus> ConvPfStatus = new ProviderEnum<PfStatus>(f => PfStatusEx.ToDisplayString(f));

		public static readonly ProviderEnum<AN.Main.WiringModeDc> ConvWiringDc = new ProviderEnum<AN.Main.WiringModeDc>(f => AN.Main.StuffMainMeasurementSetupEx.ToDisplayString(f));

		public static readonly ProviderEnum<DOLogicalState> ConvDOLogical = new ProviderEnum<DOLogicalState>(f => StuffMeasDcmEx.ToDisplayString(f));

		public static readonly ProviderEnum<DOPhysicalState> ConvDOPhysical = new ProviderEnum<DOPhysicalState>(f => StuffMeasDcmEx.ToDisplayString(f));

		/// <summary>
		/// Typed on Object so that one provider can accept either a WiringModeAc or a WiringModeDc
		/// value. FormatWiringMode picks the label by testing the runtime type.
		/// </summary>
		public static readonly Provider<Object, String> ConvWiring = new Provider<Object, String>(FormatWiringMode);

		public static readonly ProviderEnum<MccbState> ConvMccb = new ProviderEnum<MccbState>(MccbStateEx.ToDisplayString);



		/// <summary>
		/// Shows only the active energy unit text, with no caption around it.
		/// </summary>
		public static readonly ProviderEnum<EnergyUnit> ConvEnergyUnitForSummary = new ProviderEnum<EnergyUnit>(t => t.GetUnitActive());

		/// <summary>
		/// The Received, Delivered, Sum and Net captions wrap the active unit from GetUnitActive.
		/// The Quad captions use GetUnitReactive and the apparent Energy caption uses
		/// GetUnitApparent.
		/// </summary>
		public static readonly ProviderViaFormatT<EnergyUnit, String> ConvPERec = ProviderViaFormatT.FromFormatter<EnergyUnit, String>(EnergyUnit.kWh, f => "Received [" + f.GetUnitActive() + "]");

		public static readonly ProviderViaFormatT<EnergyUnit, String> ConvPEDel = ProviderViaFormatT.FromFormatter<EnergyUnit, String>(EnergyUnit.kWh, f => "Delivered [" + f.GetUnitActive() + "]");

		public static readonly ProviderViaFormatT<EnergyUnit, String> ConvPESum = ProviderViaFormatT.FromFormatter<EnergyUnit, String>(EnergyUnit.kWh, f => "Sum [" + f.GetUnitActive() + "]");

		public static readonly ProviderViaFormatT<EnergyUnit, String> ConvPENet = ProviderViaFormatT.FromFormatter<EnergyUnit, String>(EnergyUnit.kWh, f => "Net [" + f.GetUnitActive() + "]");

		public static readonly ProviderViaFormatT<EnergyUnit, String> ConvQEQ1 = ProviderViaFormatT.FromFormatter<EnergyUnit, String>(EnergyUnit.kWh, f => "Quad1 [" + f.GetUnitReactive() + "]");

		public static readonly ProviderViaFormatT<EnergyUnit, String> ConvQEQ2 = ProviderViaFormatT.FromFormatter<EnergyUnit, String>(EnergyUnit.kWh, f => "Quad2 [" + f.GetUnitReactive() + "]");

		public static readonly ProviderViaFormatT<EnergyUnit, String> ConvQEQ3 = ProviderViaFormatT.FromFormatter<EnergyUnit, String>(EnergyUnit.kWh, f => "Quad3 [" + f.GetUnitReactive() + "]");

		public static readonly ProviderViaFormatT<EnergyUnit, String> ConvQEQ4 = ProviderViaFormatT.FromFormatter<EnergyUnit, String>(EnergyUnit.kWh, f => "Quad4 [" + f.GetUnitReactive() + "]");

		public static readonly ProviderViaFormatT<EnergyUnit, String> ConvSE = ProviderViaFormatT.FromFormatter<EnergyUnit, String>(EnergyUnit.kWh, f => "Energy [" + f.GetUnitApparent() + "]");

		public static readonly ProviderViaFormatT<TempUnit, String> ConvTemp = ProviderViaFormatT.FromFormatter<TempUnit, String>(TempUnit.Celsius, f => "Temperature [" + f.GetUnit() + "]");



		/// <summary>
		/// Feeder captions render the phase with VoltageType.AC, while the Hole captions below
		/// render it with VoltageType.DC. The Info variants return the bare display string and turn
		/// a null into an empty string, so the result is never null.
		/// </summary>
		public static readonly ProviderViaFormatT<PhaseType, String> ConvFeeder1 = ProviderViaFormatT.FromFormatter<PhaseType, String>(PhaseType.Off, f => "Feeder1(" + f.ToDisplayString(VoltageType.AC) + ")");

		public static readonly ProviderViaFormatT<PhaseType, String> ConvFeeder2 = ProviderViaFormatT.FromFormatter<PhaseType, String>(PhaseType.Off, f => "Feeder2(" + f.ToDisplayString(VoltageType.AC) + ")");

		public static readonly ProviderViaFormatT<PhaseType, String> ConvFeeder3 = ProviderViaFormatT.FromFormatter<PhaseType, String>(PhaseType.Off, f => "Feeder3(" + f.ToDisplayString(VoltageType.AC) + ")");

		public static readonly ProviderViaFormatT<PhaseType, String> ConvFeederInfo = ProviderViaFormatT.FromFormatter<PhaseType, String>(PhaseType.Off, f => f.ToDisplayString(VoltageType.AC) ?? "");

		public static readonly ProviderViaFormatT<PhaseType, String> ConvHole1 = ProviderViaFormatT.FromFormatter<PhaseType, String>(PhaseType.Off, f => "Hole1(" + f.ToDisplayString(VoltageType.DC) + ")");

		public static readonly ProviderViaFormatT<PhaseType, String> ConvHole2 = ProviderViaFormatT.FromFormatter<PhaseType, String>(PhaseType.Off, f => "Hole2(" + f.ToDisplayString(VoltageType.DC) + ")");

		public static readonly ProviderViaFormatT<PhaseType, String> ConvHole3 = ProviderViaFormatT.FromFormatter<PhaseType, String>(PhaseType.Off, f => "Hole3(" + f.ToDisplayString(VoltageType.DC) + ")");

		public static readonly ProviderViaFormatT<PhaseType, String> ConvHoleInfo = ProviderViaFormatT.FromFormatter<PhaseType, String>(PhaseType.Off, f => f.ToDisplayString(VoltageType.DC) ?? "");



		public static readonly ProviderEncoding ConvEncoding = new ProviderEncoding()
		{
			MaxBytes = 30,
		};

		public static readonly ProviderSingleAssociated ConvAnalogScaled = new ProviderSingleAssociated();

		public static readonly ProviderSingleMultiplier ConvAnalogRaw = new ProviderSingleMultiplier(2)
		{
			Multiplier = 1000,
		};

		/// <summary>
		/// 0 shows "-", 1 "Too Low", 2 "Too High". Any other code is printed as its number, so for
		/// example 5 shows "5".
		/// </summary>
		public static readonly Provider<UInt16, String> ConvAnalogRange = new Provider<UInt16, String>(f => f == 0 ? "-" : f == 1 ? "Too Low" : f == 2 ? "Too High" : "" + f);

		/// <summary>
		/// 0 shows "-" and 1 shows "V". Any other value falls back to its decimal text.
		/// </summary>
		public static readonly Provider<UInt16, String> ConvDigitalFlags = new Provider<UInt16, String>(f => f == 0 ? "-" : f == 1 ? "V" : "" + f);

		public static readonly Provider<UInt16, String> ConvDigitalLogical = new Provider<UInt16, String>(f => f == 0 ? "Logical 0" : f == 1 ? "Logical 1" : "" + f);

		public static readonly Provider<UInt16, String> ConvDigitalPhysical = new Provider<UInt16, String>(f => f == 0 ? "Open" : f == 1 ? "Close" : "" + f);

		/// <summary>
		/// Delegates to FormatRemainingTime, which handles zero and switches format at one hour.
		/// </summary>
		public static readonly Provider<UInt16, String> ConvDigitalRemaining = new Provider<UInt16, String>(FormatRemainingTime);

		/// <summary>
		/// NaN stands for an open circuit and shows "Open". Other values are rounded to one
		/// decimal, so 108.46 shows "108.5".
		/// </summary>
		public static readonly Provider<Single, String> ConvRtdResistance = new Provider<Single, String>(f => Single.IsNaN(f) ? "Open" : String.Format("{0:f1}", f));

		/// <summary>
		/// Unlike the resistance provider, NaN here shows "-" rather than "Open".
		/// </summary>
		public static readonly Provider<Single, String> ConvRtdTemperature = new Provider<Single, String>(f => Single.IsNaN(f) ? "-" : String.Format("{0:f1}", f));

		public static readonly ProviderViaFormatT<TempUnit, String> ConvRtdTempUnit = ProviderViaFormatT.FromFormatter<TempUnit, String>(TempUnit.Celsius, f => "[" + f.GetUnit() + "]");



		public static readonly ProviderUint2TimespanAlter ConvTimespanForPeak = new ProviderUint2TimespanAlter()
		{
			DisplayPeak = false,
			FormatPeak = "MM-dd HH:mm:ss",
		};



		public static readonly ProviderSingleAssociated ConvVValue = new ProviderSingleAssociated()
		{
			DisplayType = ProviderDisplayType.Digits,
		};

		public static readonly ProviderSingleAssociated ConvIValue = new ProviderSingleAssociated()
		{
			DisplayType = ProviderDisplayType.Digits,
		};

		public static readonly ProviderSingleAssociated ConvPValue = new ProviderSingleAssociated(3)
		{
			DisplayType = ProviderDisplayType.Digits,
		};

		public static readonly ProviderSingleAssociated ConvVUnit = new ProviderSingleAssociated()
		{
			DisplayType = ProviderDisplayType.Prefix_Unit,
			Unit = "V",
		};

		public static readonly ProviderSingleAssociated ConvIUnit = new ProviderSingleAssociated()
		{
			DisplayType = ProviderDisplayType.Prefix_Unit,
			Unit = "A",
		};

		public static readonly ProviderSingleAssociated ConvPUnit = new ProviderSingleAssociated(3)
		{
			DisplayType = ProviderDisplayType.Prefix_Unit,
			Unit = "W",
		};

		public static readonly ProviderSingleMetricPrefix ConvRmValue = new ProviderSingleMetricPrefix()
		{
			Micro = MetricPrefix.Micro,
			DisplayType = ProviderDisplayType.Digits,
		};

		public static readonly ProviderSingleMetricPrefix ConvRmUnit = new ProviderSingleMetricPrefix()
		{
			Micro = MetricPrefix.Micro,
			DisplayType = ProviderDisplayType.Prefix_Unit,
			Unit = "A",
		};

		/// <summary>
		/// Both Macro and Micro are pinned to Milli.
		/// </summary>
		public static readonly ProviderSingleMetricPrefix ConvSalValue = new ProviderSingleMetricPrefix()
		{
			Macro = MetricPrefix.Milli,
			Micro = MetricPrefix.Milli,
			DisplayType = ProviderDisplayType.Digits,
		};

		public static readonly ProviderSingleStdPrefix ConvMvmValue = new ProviderSingleStdPrefix();

		/// <summary>
		/// A missing channel gives an empty string, and channel 3 gives "#3".
		/// </summary>
		public static readonly Provider<Int32?, String> ConvMvmChannel = new Provider<Int32?, String>(f => f.HasValue ? String.Format("#{0}", f.Value) : String.Empty);



		/// <summary>
		/// Line-to-line phases reuse the colour of their first phase (AB uses A, BC uses B, CA uses
		/// C). Off and any unlisted value return Color.Empty, which SetHeaderColorPhase treats as
		/// "leave this slot unchanged".
		/// </summary>
		internal static Color GetColorOrEmpty(AN.PhaseType ph)
		{
			switch (ph)
			{
				case AN.PhaseType.A: return _palette.VA;
				case AN.PhaseType.B: return _palette.VB;
				case AN.PhaseType.C: return _palette.VC;
				case AN.PhaseType.AB: return _palette.VA;
				case AN.PhaseType.BC: return _palette.VB;
				case AN.PhaseType.CA: return _palette.VC;
				case AN.PhaseType.Off: break;
			}

			return Color.Empty;
		}

		/// <summary>
		/// Clamps unusable readings to zero instead of passing them on. NaN and ±Infinity become 0.
		/// Magnitudes strictly above 1e9 also become 0, so 2e9 returns 0 while exactly 1e9 is
		/// returned unchanged.
		/// </summary>
		public static Single LimitValue(Single vv)
		{
			if (Single.IsNaN(vv) || Single.IsInfinity(vv)) return 0F;
			if (vv > 1e9F) return 0F;
			if (vv < -1e9F) return 0F;

			return vv;
		}

		/// <summary>
		/// Builds the long module caption. A null measurement returns null, unlike the short
		/// variants, which return String.Empty. When abbr is true the prefix is "A", otherwise the
		/// longer word with a trailing space.
		/// </summary>
		public static String GetTitle(StuffMeas meas, Boolean abbr = false)
		{
			if (meas == null) return null;

			var prefix = abbr ? "A" : "Daldadex ";

			// A non-blank ModelName wins over the type table. With ModuleID 7, abbr true and
			// ModelName "X", the result is "[07] A2550X"; D2 pads the ID to two digits.
			if (!String.IsNullOrWhiteSpace(meas.ModelName))
			{
				return String.Format("[{0:D2}] {1}2550{2}", meas.ModuleID, prefix, meas.ModelName);
			}

			String model;
			switch (meas.ModuleType)
			{
				// The main unit returns early with no bracketed ID and uses "2500 Main" instead of
				// the "2550" pattern.
				case MeasModuleType.MCU: return prefix + "2500 Main";
				case MeasModuleType.CM1P_OnePhase: model = "CM-1P"; break;
				case MeasModuleType.CMZ1P_OnePhase: model = "CMZ-1P"; break;
				case MeasModuleType.CMD1P_OnePhase: model = "CMD-1P"; break;
				case MeasModuleType.CMDR1P_OnePhase: model = "CMDR-1P"; break;
				case MeasModuleType.CMD3P_OnePhase: model = "CMD-3P"; break;
				// The three-phase and one-phase variants of CM3P, CMM3P and CMZ3P share one model
				// name, so their captions are identical.
				case MeasModuleType.CM3P_ThreePhase:
				case MeasModuleType.CM3P_OnePhase: model = "CM-3P"; break;
				case MeasModuleType.CMM3P_ThreePhase:
				case MeasModuleType.CMM3P_OnePhase: model = "CMM-3P"; break;
				case MeasModuleType.CMZ3P_ThreePhase:
				case MeasModuleType.CMZ3P_OnePhase: model = "CMZ-3P"; break;
				case MeasModuleType.CMZ3P4W_ThreePhase: model = "CMZ-3P4W"; break;
				case MeasModuleType.CMS1P3F_OnePhase: model = "CMS-1P3F"; break;
				case MeasModuleType.CMS1P2F_OnePhase: model = "CMS-1P2F"; break;
				case MeasModuleType.CMS3P4W_ThreePhase: model = "CMS-3P4W"; break;
				case MeasModuleType.CMMZ3P_ThreePhase: model = "CMMZ-3P"; break;
				case MeasModuleType.IO: model = "IO"; break;
				case MeasModuleType.IO_DI1: model = "IO-DI1"; break;
				case MeasModuleType.IO_DO1: model = "IO-DO1"; break;
				case MeasModuleType.IO_AI1: model = "IO-AI1"; break;
				case MeasModuleType.IO_AO1: model = "IO-AO1"; break;
				case MeasModuleType.IO_RTD1: model = "IO-RTD1"; break;
				case MeasModuleType.IO_DI2: model = "IO-DI2"; break;
				case MeasModuleType.IO_DO2: model = "IO-DO2"; break;
				case MeasModuleType.IO_AI2: model = "IO-AI2"; break;
				case MeasModuleType.IO_AO2: model = "IO-AO2"; break;
				case MeasModuleType.IO_RTD2: model = "IO-RTD2"; break;
				case MeasModuleType.TEMP: model = "TEMP"; break;
				case MeasModuleType.GW: model = "GW"; break;
				case MeasModuleType.GWM: model = "GWM"; break;
				case MeasModuleType.DCM: model = "DCM"; break;
				case MeasModuleType.VOL: model = "VOL"; break;
				case MeasModuleType.SAL: model = "SAL"; break;
				case MeasModuleType.MVM: model = "MVM"; break;
				// Unknown types keep the ID but drop the prefix and the "2550" text.
				default: return String.Format("[{0:D2}] UNKNOWN TYPE", meas.ModuleID);
			}

			return String.Format("[{0:D2}] {1}2550{2}", meas.ModuleID, prefix, model);
		}

		/// <summary>
		/// Short caption for lists. Null gives an empty string and the main unit gives "Main".
		/// </summary>
		public static String GetTitleShort(StuffMeas meas)
		{
			if (meas == null) return String.Empty;
			if (meas.ModuleType == MeasModuleType.MCU) return "Main";

			// Only a StuffMeasPeak can be treated as disconnected. A disconnected one shows its
			// type's display string, because its short model name may not be available. All other
			// cases, including non-peak measurements, use ModelNameShort.
			var peak = meas as StuffMeasPeak;
			if (peak != null && !peak.IsConnected)
			{
				return String.Format("[{0:D2}] {1}", meas.ModuleID, MeasModuleTypeEx.ToDisplayString(meas.ModuleType));
			}

			return String.Format("[{0:D2}] {1}", meas.ModuleID, meas.ModelNameShort);
		}

		/// <summary>
		/// Used instead of GetTitleShort when a module is known to be disconnected. It shows the
		/// padded ID followed by "Disconn.", with the same null and main-unit handling.
		/// </summary>
		public static String GetTitleShortDisconn(StuffMeas meas)
		{
			if (meas == null) return String.Empty;
			if (meas.ModuleType == MeasModuleType.MCU) return "Main";

			return String.Format("[{0:D2}] Disconn.", meas.ModuleID);
		}

		/// <summary>
		/// Paints the first three slots of each label with the fixed A, B and C phase colours and
		/// white text. Null or disposed labels are skipped so that callers can pass controls that
		/// may already be torn down. Slots 4 and 5 are never touched.
		/// </summary>
		public static void SetHeaderColor3Phase(params UserLabelQuintuple[] list)
		{
			foreach (var it in list)
			{
				if (it == null){ continue; }
				if (it.IsDisposed){ continue; }

				it.BackColor1 = _palette.VA;
				it.BackColor2 = _palette.VB;
				it.BackColor3 = _palette.VC;
				it.ForeColor1 = Color.White;
				it.ForeColor2 = Color.White;
				it.ForeColor3 = Color.White;
			}
		}

		/// <summary>
		/// Colours are resolved once before the loop, because every label receives the same three.
		/// A phase that maps to Color.Empty, such as Off, leaves that slot's previous back and fore
		/// colours in place instead of clearing them.
		/// </summary>
		public static void SetHeaderColorPhase(AN.PhaseType a, AN.PhaseType b, AN.PhaseType c, params UserLabelQuintuple[] list)
		{
			var da = GetColorOrEmpty(a);
			var db = GetColorOrEmpty(b);
			var dc = GetColorOrEmpty(c);

			foreach (var it in list)
			{
				if (it == null){ continue; }
				if (it.IsDisposed){ continue; }

				if (!da.IsEmpty) { it.BackColor1 = da; it.ForeColor1 = Color.White; }
				if (!db.IsEmpty) { it.BackColor2 = db; it.ForeColor2 = Color.White; }
				if (!dc.IsEmpty) { it.BackColor3 = dc; it.ForeColor3 = Color.White; }
			}
		}

		/// <summary>
		/// Unlike GetColorOrEmpty, unlisted phases fall back to the light PhaseUnknown colour rather than
		/// Color.Empty. Line-to-line pairs again reuse their first phase's colour.
		/// </summary>
		public static readonly Func<AN.PhaseType, Color> GetColor = it =>
		{
			switch (it)
			{
				case AN.PhaseType.A: return _palette.VA;
				case AN.PhaseType.B: return _palette.VB;
				case AN.PhaseType.C: return _palette.VC;
				case AN.PhaseType.AB: return _palette.VA;
				case AN.PhaseType.BC: return _palette.VB;
				case AN.PhaseType.CA: return _palette.VC;
				// Covers Off as well as any phase not listed above.
				default: return PhaseUnknown;
			}
		};

		/// <summary>
		/// Text colour that pairs with GetColor: white on the saturated phase colours, black on the
		/// light PhaseUnknown fallback used for every other value.
		/// </summary>
		public static readonly Func<AN.PhaseType, Color> GetColorAuxiliary = it =>
		{
			switch (it)
			{
				case AN.PhaseType.A:
				case AN.PhaseType.B:
				case AN.PhaseType.C:
				case AN.PhaseType.AB:
				case AN.PhaseType.BC:
				case AN.PhaseType.CA: return Color.White;
			}

			return Color.Black;
		};

		/// <summary>
		/// A null argument, an enum value not listed below, or an object of any other type all fall
		/// through to the plain "Units" label, because the `is` tests fail or no case matches.
		/// </summary>
		public static String FormatWiringMode(Object f)
		{
			if (f is AN.Main.WiringModeAc) switch ((AN.Main.WiringModeAc)f)
			{
				case AN.Main.WiringModeAc.WiringAc3P4W: return "Units - AC, 3P4W";
				case AN.Main.WiringModeAc.WiringAc3P3W: return "Units - AC, 3P3W";
				case AN.Main.WiringModeAc.WiringAc1P2W: return "Units - AC, 1P2W";
				case AN.Main.WiringModeAc.WiringAc1P3W: return "Units - AC, 1P3W";
			}

			if (f is AN.Main.WiringModeDc) switch ((AN.Main.WiringModeDc)f)
			{
				case AN.Main.WiringModeDc.Wiring1Dc2W: return "Units - DC, 1DC2W";
				case AN.Main.WiringModeDc.Wiring2Dc3W: return "Units - DC, 2DC3W";
				case AN.Main.WiringModeDc.Wiring3Dc4W: return "Units - DC, 3DC4W";
				case AN.Main.WiringModeDc.Bipolar: return "Units - DC, Bipolar";
				case AN.Main.WiringModeDc.Unipolar: return "Units - DC, Unipolar";
			}

			return "Units";
		}

		/// <summary>
		/// Takes a count of seconds. Zero, the only value the `!(value &gt; 0)` test rejects for an
		/// unsigned type, shows "-".
		/// </summary>
		public static String FormatRemainingTime(UInt16 value)
		{
			if (!(value > 0)) return "-";

			// Below one hour the format is minutes and seconds, so 125 shows "02:05". From one
			// hour up it shows hours as well, so 3725 shows "1:02:05". The UInt16 ceiling of 65535
			// seconds is 18:12:15, so the hour component never rolls into days.
			var s = TimeSpan.FromSeconds(value);
			return s.TotalHours < 1
				? s.ToString(@"mm\:ss")
				: s.ToString(@"h\:mm\:ss")
			;
		}
	}
}
