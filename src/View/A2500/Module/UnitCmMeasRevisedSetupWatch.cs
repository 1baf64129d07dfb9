/*
 * Builds the editable setup form for a current-measurement module, where each XObject property is
 * one setup field whose Converter decides how its value is converted and shown. The constructor
 * marks the identity fields as display-only, assigns default converters and subscribes to changes
 * on the rating current, module type, CM type, CT ratio and load mode. Those handlers call
 * UpdateLoadWiring, which switches each field between a working converter and ConvNotUsed based on
 * voltage type, module type, load mode and rating. They also call UpdateCtRatio, which retunes the
 * two per-instance converters and clamps the fields that use them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Module;
using LanvoNix.View.Common;
using LanvoNix.View.Parsers;
using LanvoNix.View.Handler;

namespace LanvoNix.View.A2500.Module
{
    ///<summary>CM MEAS | Setup Form Revised</summary>
    public class UnitCmMeasRevisedSetupWatch : WatchableSmart<StuffUnitCmMeasSetupRevised>
    {
        #region Public members

        /// <summary>
        /// The constructor reads these properties without creating them, so they must already be
        /// set when its body runs, since the base constructor runs first; a null one throws on its
        /// first use.
        /// </summary>
        public XObject IPAddress { get; set; }
        public XObject ModuleID { get; set; }
        public XObject ModuleType { get; set; }
        public XObject ModuleTypeCm { get; set; }
        /// <summary>
        /// ModuleVoltage gets no converter and no change handler. UpdateLoadWiring only reads it to
        /// pick the AC or DC branch, so changing it alone does not rewire the fields.
        /// </summary>
        public XObject ModuleVoltage { get; set; }
        /// <summary>
        /// Read everywhere as a ushort with a fallback of 5. It decides the CT-ratio converter, the
        /// TDD and rated-current ranges, and whether the ZCT and load-mode fields are active.
        /// </summary>
        public XObject RatingCurrent { get; set; }
        [System.ComponentModel.DisplayName("Model")]
        public XObject Model { get; set; }

        /// <summary>
        /// The converter for this field is set once in the constructor and is never swapped
        /// afterwards.
        /// </summary>
        [System.ComponentModel.DisplayName("Min Measured Current [%]")]
        public XObject CurrentMinMeasure { get; set; }
        [System.ComponentModel.DisplayName("Rated Current [A]")]
        public XObject CurrentRated { get; set; }
        /// <summary>
        /// For CM1P and CM3P modules, the rating-current handler switches this field's converter
        /// between the two CT-ratio providers.
        /// </summary>
        [System.ComponentModel.DisplayName("CT Ratio")]
        public XObject CtRatio { get; set; }

        [System.ComponentModel.DisplayName("TDD Reference Selection")]
        public XObject TddReference { get; set; }
        /// <summary>
        /// Uses the instance converter ConvTddINominal, whose maximum is recomputed from the rating
        /// and CT ratio whenever either changes.
        /// </summary>
        [System.ComponentModel.DisplayName("TDD Nominal Current [A]")]
        public XObject TddCurrentNominal { get; set; }
        [System.ComponentModel.DisplayName("Load Direction")]
        public XObject LoadDirection { get; set; }
        [System.ComponentModel.DisplayName("Load Mode")]
        public XObject LoadMode { get; set; }
        [System.ComponentModel.DisplayName("Phase Sequence")]
        public XObject PhaseSequence { get; set; }
        /// <summary>
        /// Feeder phase selections apply only in the AC branch of UpdateLoadWiring. Each is either
        /// ConvFeederAc or ConvNotUsed, depending on the module type and the load mode.
        /// </summary>
        [System.ComponentModel.DisplayName("Feeder 1 Phase Selection")]
        public XObject Phase1Selection { get; set; }
        [System.ComponentModel.DisplayName("Feeder 2 Phase Selection")]
        public XObject Phase2Selection { get; set; }
        [System.ComponentModel.DisplayName("Feeder 3 Phase Selection")]
        public XObject Phase3Selection { get; set; }

        /// <summary>
        /// The five ZCT fields are switched together by the CM-type switch in UpdateLoadWiring.
        /// Only the CM and CMD types with a listed rating enable all five of them.
        /// </summary>
        [System.ComponentModel.DisplayName("ZCT Min Measured Current [mA]")]
        public XObject ZctMinMeasure { get; set; }
        [System.ComponentModel.DisplayName("ZCT Trend Data Type")]
        public XObject ZctSubtrendType { get; set; }
        [System.ComponentModel.DisplayName("External ZCT Connection")]
        public XObject ZctExternal { get; set; }
        [System.ComponentModel.DisplayName("ZCT Burden Resistor [Ω]")]
        public XObject ZctResBurden { get; set; }
        [System.ComponentModel.DisplayName("ZCT Internal Resistor [Ω]")]
        public XObject ZctResInternal { get; set; }

        /// <summary>
        /// Per-feeder rated currents take ConvIRated only in the AC feeder configurations (CM1P3F,
        /// CM1P2F and CM3P in one-phase mode). Otherwise they show nothing.
        /// </summary>
        [System.ComponentModel.DisplayName("Feeder 1 Rated Current [A]")]
        public XObject CurrentRatedFd1 { get; set; }
        [System.ComponentModel.DisplayName("Feeder 2 Rated Current [A]")]
        public XObject CurrentRatedFd2 { get; set; }
        [System.ComponentModel.DisplayName("Feeder 3 Rated Current [A]")]
        public XObject CurrentRatedFd3 { get; set; }
        /// <summary>
        /// Keeps ConvLoadDirection in all cases; only the three line selections below are rewired,
        /// and only in the DC branch.
        /// </summary>
        [System.ComponentModel.DisplayName("Line Direction")]
        public XObject LineDirection { get; set; }
        [System.ComponentModel.DisplayName("Feeder 1 Line Selection")]
        public XObject Line1Selection { get; set; }
        [System.ComponentModel.DisplayName("Feeder 2 Line Selection")]
        public XObject Line2Selection { get; set; }
        [System.ComponentModel.DisplayName("Feeder 3 Line Selection")]
        public XObject Line3Selection { get; set; }

        /// <summary>
        /// The capacitor fields keep their constructor converters. Both thresholds share the same
        /// ConvCapThr instance.
        /// </summary>
        [System.ComponentModel.DisplayName("Capacitor Estimation")]
        public XObject CapEstimation { get; set; }
        [System.ComponentModel.DisplayName("Voltage Change Threshold [%]")]
        public XObject CapVThreshold { get; set; }
        [System.ComponentModel.DisplayName("Current Change Threshold [%]")]
        public XObject CapIThreshold { get; set; }
        #endregion

        #region Public static readonly

        /// <summary>
        /// Rating values that enable the full ZCT field set for CM and CMD types. For CM3P they
        /// also disable LoadMode; the ushort rating widens to int for Contains.
        /// </summary>
        public static readonly int[] LIST_CURRENT_ZCT_EXTERNAL = _MyConstants.LIST_CURRENT_ZCT_EXTERNAL;

        /// <summary>
        /// Marks a field as unused by rendering any value as an empty string. IsFixedProvider
        /// recognises it by reference.
        /// </summary>
        public static Provider<object, string> ConvNotUsed = new Provider<object, string>(f => { return string.Empty; });
        /// <summary>
        /// Chosen for CM1P and CM3P when the rating exceeds 5. ConvCtRatioAbove5A is the
        /// constructor default and the choice when the rating is 5 or less. 5 / 5 is integer
        /// division and evaluates to 1.
        /// </summary>
        public static ProviderUshort ConvCtRatio5A = new ProviderUshort(1, 1, 5 / 5);
        public static ProviderUshort ConvCtRatioAbove5A = new ProviderUshort(1, 9999, 1);
        public static ProviderUshortExponent ConvIMinMeasure = new ProviderUshortExponent(0, 2000, 2, 10);
        public static ProviderEnum<ModuleTddReference> ConvTddReference = new ProviderEnum<ModuleTddReference>(
            f => { return StuffUnitCmMeasSetupEx.ToDisplayString(f); });
        public static ProviderEnum<ModuleLoadDirection> ConvLoadDirection = new ProviderEnum<ModuleLoadDirection>(
            f => { return LoadDirectionEx.ToDisplayString(f); });
        public static ProviderEnum<ModuleCmOperatingMode> ConvOperMode = new ProviderEnum<ModuleCmOperatingMode>(
            f => { return StuffUnitCmMeasSetupEx.ToDisplayString(f); });
        public static ProviderEnum<ModuleAcPhaseSequence> ConvPhaseSeqAc = new ProviderEnum<ModuleAcPhaseSequence>(
            f => { return StuffUnitCmMeasSetupEx.ToDisplayString(f); });
        /// <summary>
        /// These two enum providers get no display-string function, unlike the other enum providers
        /// here.
        /// </summary>
        public static ProviderEnum<ModuleAcFeeder> ConvFeederAc = new ProviderEnum<ModuleAcFeeder>();
        public static ProviderEnum<ModuleDcFeeder> ConvFeederDc = new ProviderEnum<ModuleDcFeeder>();
        public static ProviderUshortExponent ConvZMinMeasure = new ProviderUshortExponent(0, 100, 0, 1);
        public static ProviderEnum<ModuleAcZctSubTrend> ConvZSubTrend = new ProviderEnum<ModuleAcZctSubTrend>(
            f => { return StuffUnitCmMeasSetupEx.ToDisplayString(f); });
        /// <summary>
        /// One instance is shared by ZctExternal and CapEstimation.
        /// </summary>
        public static ProviderEnum<EnableState> ConvEnableState = new ProviderEnum<EnableState>((EnableState f) =>
        {
            return _EnumModbus.ToDisplayString(f);
        });
        /// <summary>
        /// 1000 / 10 is integer division and evaluates to 100. Both capacitor thresholds use this
        /// provider.
        /// </summary>
        public static ProviderUshortExponent ConvCapThr = new ProviderUshortExponent(0, 500, 1, 1000 / 10);
        /// <summary>
        /// 12000 / 10 and 10000 / 10 are integer divisions that evaluate to 1200 and 1000.
        /// </summary>
        public static ProviderUshort ConvResBurden = new ProviderUshort(1, 9999, 12000 / 10);
        public static ProviderUshort ConvResInternal = new ProviderUshort(1, 9999, 10000 / 10);

        #endregion

        #region Public runtime-readonly

        /// <summary>
        /// Kept per instance because UpdateCtRatio writes this form's CT ratio and rating into it.
        /// It is shared by CurrentRated and the three feeder rated-current fields, whichever of
        /// them are active.
        /// </summary>
        public ProviderUshortForRatedCurr ConvIRated = new ProviderUshortForRatedCurr();
        /// <summary>
        /// Kept per instance. Its limits are written by UpdateLoadWiring and UpdateCtRatio rather
        /// than being fixed at construction.
        /// </summary>
        public ProviderUshort ConvTddINominal = new ProviderUshort();

        #endregion

        #region Public routines

        /// <summary>
        /// UpdateLoadWiring is not called here, so the defaults below stay in place until the first
        /// change event arrives. Until then CurrentRated shows nothing and ConvTddINominal keeps
        /// its default-constructed limits.
        /// </summary>
        public UnitCmMeasRevisedSetupWatch()
        {
            // Identity fields are read-only and are left out of comparison display.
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

            // These are starting converters only; most of them are replaced once the module type,
            // CM type or rating is known.
            CtRatio.Converter = ConvCtRatioAbove5A;
            CurrentRated.Converter = ConvNotUsed;
            CurrentMinMeasure.Converter = ConvIMinMeasure;
            TddReference.Converter = ConvTddReference;
            TddCurrentNominal.Converter = ConvTddINominal;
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
            ZctExternal.Converter = ConvEnableState;
            ZctResBurden.Converter = ConvResBurden;
            ZctResInternal.Converter = ConvResInternal;

            CurrentRatedFd1.Converter = ConvNotUsed;
            CurrentRatedFd2.Converter = ConvNotUsed;
            CurrentRatedFd3.Converter = ConvNotUsed;

            CapEstimation.Converter = ConvEnableState;
            CapVThreshold.Converter = ConvCapThr;
            CapIThreshold.Converter = ConvCapThr;

            // Handlers are attached after every converter is assigned. A CT-ratio change only
            // re-ranges the fields, while the other subscribed fields also rewire them.
            // ModuleVoltage is not subscribed.
            RatingCurrent.PropertyChanged += RatingCurrent_PropertyChanged;
            ModuleType.PropertyChanged += (ss, ee) => UpdateLoadWiring();
            ModuleTypeCm.PropertyChanged += (ss, ee) => UpdateLoadWiring();

            CtRatio.PropertyChanged += CtRatio_PropertyChanged;
            LoadMode.PropertyChanged += (ss, ee) => UpdateLoadWiring();
        }

        /// <summary>
        /// Picks the CT-ratio converter, then rewires the fields, then re-ranges them. The rewiring
        /// must come first so that UpdateCtRatio sees which fields currently hold ConvIRated. For
        /// example, a rating of 10 on CM3P selects ConvCtRatio5A, while a rating of 5 selects
        /// ConvCtRatioAbove5A. Other module types keep the current CT-ratio converter.
        /// </summary>
        private void RatingCurrent_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // 정격 전류에 따라 CT 비 값 범위가 달라짐.
            var rating = RatingCurrent.Parameter as ushort? ?? 5;
            // The fallbacks apply when Parameter is null or not a ushort.
            var ratioCt = CtRatio.Parameter as ushort? ?? 1;
            // 모듈 유형마다 CT 비 입력 방법이 다름에 유의한다!!!
            switch ((ModuleType.Parameter as ModuleType?))
            {
                case LanvoNix.Modbus.A2500.ModuleType.CM1P:
                case LanvoNix.Modbus.A2500.ModuleType.CM3P:
                    CtRatio.Converter = rating > 5 ? ConvCtRatio5A : ConvCtRatioAbove5A;
                    break;
            }
            UpdateLoadWiring();
            UpdateCtRatio(rating, ratioCt);
        }

        /// <summary>
        /// A CT-ratio change alters only the ranges, not which fields are active, so
        /// UpdateLoadWiring is skipped here.
        /// </summary>
        private void CtRatio_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // CT 비 값에 따라 정격 전류 값과 TDD 기준 전류 값 범위가 달라짐.
            var rating = RatingCurrent.Parameter as ushort? ?? 5;
            var ratioCt = CtRatio.Parameter as ushort? ?? 1;
            UpdateCtRatio(rating, ratioCt);
        }

        /// <summary>
        /// Recomputes the TDD nominal limits, then runs two independent switches: voltage and
        /// module type choose the phase, line and rated-current converters, and CM type chooses the
        /// ZCT converters. Any combination no branch matches leaves those fields with their
        /// previous converters.
        /// </summary>
        private void UpdateLoadWiring()
        {
            // 선택된 모듈과 부하 전압 타입에 대한 제어 변수의 사용 설정 업데이트
            var module = ModuleType.Parameter as ModuleType?;
            var uitype = ModuleTypeCm.Parameter as ModuleCmType?;
            var volt = ModuleVoltage.Parameter as VoltageType?;

            var mode = LoadMode.Parameter as ModuleCmOperatingMode?;
            var rating = RatingCurrent.Parameter as ushort? ?? 5;
            var ratioCt = CtRatio.Parameter as ushort? ?? 1;

            // Above 5 the rating itself is the limit; otherwise the limit is five times the CT
            // ratio. For example, rating 100 gives 100, and rating 5 with ratio 40 gives 200.
            // UpdateCtRatio uses the same formula.
            var current_range_max = rating > 5 ? rating : (ushort)(ratioCt * 5);

            // Default is reset to 0 on every call, matching what UpdateCtRatio writes.
            ConvTddINominal.Minimum = 0;
            ConvTddINominal.Maximum = current_range_max;
            ConvTddINominal.Default = 0;
            ConvTddINominal.Annotation = AnnotationRemark.RatedCurrent.Desc;

            // A null or unlisted voltage type skips both branches, leaving the phase, line and
            // rated-current converters as they were.
            switch (volt)
            {
                case VoltageType.AC:
                    {
                        if (module == LanvoNix.Modbus.A2500.ModuleType.CM1P)
                        {
                            LoadMode.Converter = ConvNotUsed;
                            PhaseSequence.Converter = ConvNotUsed;
                            Phase1Selection.Converter = ConvFeederAc;
                            Phase2Selection.Converter = ConvNotUsed;
                            Phase3Selection.Converter = ConvNotUsed;
                            CurrentRated.Converter = ConvIRated;
                            CurrentRatedFd1.Converter = ConvNotUsed;
                            CurrentRatedFd2.Converter = ConvNotUsed;
                            CurrentRatedFd3.Converter = ConvNotUsed;
                        }
                        else if (module == LanvoNix.Modbus.A2500.ModuleType.CM3P)
                        {
                            // In one-phase mode the three feeders get phase selections and their
                            // own rated currents, and CurrentRated is hidden; in other modes the
                            // reverse holds. LoadMode is offered only when the CM-type check
                            // passes and the rating is not in the ZCT list.
                            var cond_1p = (mode == ModuleCmOperatingMode.OnePhase);
                            var cond_intl = (StuffUnitInfoCmEx.IsModuleCmOrCmm(uitype));
                            var cond_extl = (LIST_CURRENT_ZCT_EXTERNAL.Contains(rating));
                            // The IParseProvider casts give both branches of the conditional a
                            // common type.
                            LoadMode.Converter = (cond_intl && !cond_extl) ? (IParseProvider)ConvOperMode : ConvNotUsed;
                            PhaseSequence.Converter = ConvPhaseSeqAc;
                            Phase1Selection.Converter = (cond_1p) ? (IParseProvider)ConvFeederAc : ConvNotUsed;
                            Phase2Selection.Converter = (cond_1p) ? (IParseProvider)ConvFeederAc : ConvNotUsed;
                            Phase3Selection.Converter = (cond_1p) ? (IParseProvider)ConvFeederAc : ConvNotUsed;
                            CurrentRated.Converter = (cond_1p) ? (IParseProvider)ConvNotUsed : ConvIRated;
                            CurrentRatedFd1.Converter = (cond_1p) ? (IParseProvider)ConvIRated : ConvNotUsed;
                            CurrentRatedFd2.Converter = (cond_1p) ? (IParseProvider)ConvIRated : ConvNotUsed;
                            CurrentRatedFd3.Converter = (cond_1p) ? (IParseProvider)ConvIRated : ConvNotUsed;
                        }
                        else if (module == LanvoNix.Modbus.A2500.ModuleType.CM3P4W)
                        {
                            LoadMode.Converter = ConvNotUsed;
                            PhaseSequence.Converter = ConvPhaseSeqAc;
                            Phase1Selection.Converter = ConvNotUsed;
                            Phase2Selection.Converter = ConvNotUsed;
                            Phase3Selection.Converter = ConvNotUsed;
                            CurrentRated.Converter = ConvIRated;
                            CurrentRatedFd1.Converter = ConvNotUsed;
                            CurrentRatedFd2.Converter = ConvNotUsed;
                            CurrentRatedFd3.Converter = ConvNotUsed;
                        }
                        else if (module == LanvoNix.Modbus.A2500.ModuleType.CM1P3F)
                        {
                            LoadMode.Converter = ConvNotUsed;
                            PhaseSequence.Converter = ConvNotUsed;
                            Phase1Selection.Converter = ConvFeederAc;
                            Phase2Selection.Converter = ConvFeederAc;
                            Phase3Selection.Converter = ConvFeederAc;
                            CurrentRated.Converter = ConvNotUsed;
                            CurrentRatedFd1.Converter = ConvIRated;
                            CurrentRatedFd2.Converter = ConvIRated;
                            CurrentRatedFd3.Converter = ConvIRated;
                        }
                        else if (module == LanvoNix.Modbus.A2500.ModuleType.CM1P2F)
                        {
                            LoadMode.Converter = ConvNotUsed;
                            PhaseSequence.Converter = ConvNotUsed;
                            Phase1Selection.Converter = ConvFeederAc;
                            Phase2Selection.Converter = ConvFeederAc;
                            Phase3Selection.Converter = ConvNotUsed;
                            CurrentRated.Converter = ConvNotUsed;
                            CurrentRatedFd1.Converter = ConvIRated;
                            CurrentRatedFd2.Converter = ConvIRated;
                            CurrentRatedFd3.Converter = ConvNotUsed;
                        }
                        break;
                    }
                case VoltageType.DC:
                    {
                        // The DC branch sets only CurrentRated and the line selections. LoadMode,
                        // the phase fields and the per-feeder rated currents keep whatever
                        // converters the AC wiring or the constructor left them.
                        if (module == LanvoNix.Modbus.A2500.ModuleType.CM3P)
                        {
                            CurrentRated.Converter = ConvIRated;
                            Line1Selection.Converter = ConvFeederDc;
                            Line2Selection.Converter = ConvFeederDc;
                            Line3Selection.Converter = ConvFeederDc;
                        }
                        else if (module == LanvoNix.Modbus.A2500.ModuleType.CM1P)
                        {
                            CurrentRated.Converter = ConvIRated;
                            Line1Selection.Converter = ConvFeederDc;
                            Line2Selection.Converter = ConvNotUsed;
                            Line3Selection.Converter = ConvNotUsed;
                        }
                        break;
                    }
            }

            switch (uitype)
            {
                case ModuleCmType.CM:
                case ModuleCmType.CMD:
                    // CM and CMD enable the full ZCT set only for listed ratings. CMM disables it
                    // entirely, and the Z, S and MZ types keep only the minimum and trend fields.
                    if (LIST_CURRENT_ZCT_EXTERNAL.Contains(rating))
                    {
                        ZctMinMeasure.Converter = ConvZMinMeasure;
                        ZctSubtrendType.Converter = ConvZSubTrend;
                        ZctExternal.Converter = ConvEnableState;
                        ZctResBurden.Converter = ConvResBurden;
                        ZctResInternal.Converter = ConvResInternal;
                    }
                    else
                    {
                        ZctMinMeasure.Converter = ConvNotUsed;
                        ZctSubtrendType.Converter = ConvNotUsed;
                        ZctExternal.Converter = ConvNotUsed;
                        ZctResBurden.Converter = ConvNotUsed;
                        ZctResInternal.Converter = ConvNotUsed;
                    }
                    break;
                case ModuleCmType.CMM:
                    {
                        ZctMinMeasure.Converter = ConvNotUsed;
                        ZctSubtrendType.Converter = ConvNotUsed;
                        ZctExternal.Converter = ConvNotUsed;
                        ZctResBurden.Converter = ConvNotUsed;
                        ZctResInternal.Converter = ConvNotUsed;
                        break;
                    }
                case ModuleCmType.CMZ:
                case ModuleCmType.CMZ3P4W:
                case ModuleCmType.CMS:
                case ModuleCmType.CMMZ:
                    {
                        ZctMinMeasure.Converter = ConvZMinMeasure;
                        ZctSubtrendType.Converter = ConvZSubTrend;
                        ZctExternal.Converter = ConvNotUsed;
                        ZctResBurden.Converter = ConvNotUsed;
                        ZctResInternal.Converter = ConvNotUsed;
                        break;
                    }
            }
        }

        /// <summary>
        /// Updates the shared ConvIRated and ConvTddINominal instances in place rather than
        /// replacing them. It then clamps only the fields whose converter is currently ConvIRated,
        /// plus TddCurrentNominal.
        /// </summary>
        private void UpdateCtRatio(ushort ratingCurr, ushort ratioCt)
        {
            // XObject.Converter에 한번 등록했던 컨버터 객체는 더 이상 재등록 되지 않기 때문에
            // 초기화 과정에서 미리 객체를 만들어두었다가 그 멤버 값을 바꿔주는 식으로 관리함에 유의.
            ConvIRated.Ratio = ratioCt;
            ConvIRated.ValueBase = ratingCurr;
            // Comparing with the field's current converter skips fields that UpdateLoadWiring set
            // to ConvNotUsed.
            if ((ConvIRated as IParseProvider).Equals(CurrentRated?.Converter))
                CurrentRated.FitToRange(false);
            if ((ConvIRated as IParseProvider).Equals(CurrentRatedFd1?.Converter))
                CurrentRatedFd1.FitToRange(false);
            if ((ConvIRated as IParseProvider).Equals(CurrentRatedFd2?.Converter))
                CurrentRatedFd2.FitToRange(false);
            if ((ConvIRated as IParseProvider).Equals(CurrentRatedFd3?.Converter))
                CurrentRatedFd3.FitToRange(false);

            // Uses the same limit formula as UpdateLoadWiring; if one changes, the other must
            // change with it, or the limit will depend on which handler ran last.
            var current_range_max = ratingCurr > 5 ? ratingCurr : (ushort)(ratioCt * 5);
            ConvTddINominal.Maximum = current_range_max;
            ConvTddINominal.Default = 0;
            TddCurrentNominal.FitToRange(false);
        }

        /// <summary>
        /// Returns true only for the ConvNotUsed instance itself, compared by reference.
        /// </summary>
        public static bool IsFixedProvider(IParseProvider ipp)
        {
            if ((IParseProvider)ConvNotUsed == ipp)
                return true;
            return false;
        }

        /// <summary>
        /// Lazily yields the sixteen static providers. The per-instance ConvIRated and
        /// ConvTddINominal are not included.
        /// </summary>
        public static IEnumerable<IParseProvider> GetProviders()
        {
            yield return ConvNotUsed;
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
            yield return ConvResBurden;
            yield return ConvResInternal;
        }
        #endregion
    }
}
