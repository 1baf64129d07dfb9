/*
 * Shows the peak (maximum and minimum) readings of a three-phase four-wire AC module in two
 * layouts: a full grid panel (pMain) and a one-row summary strip (pSummary). The constructor
 * builds the layout and binds each grid row to properties of _watchPeak. BindUpper receives the
 * value sources and BindLower the matching timestamp sources. The constructor then caches both
 * panel heights and applies the full layout. Each Apply call takes one data snapshot, sets the
 * leakage visibility and control height, updates the title, and pushes the snapshot into
 * _watchPeak, which the bound labels show. The Shrinking property swaps the two layouts, and the
 * Max/Min button rebinds the summary boards to the max or min sources.
 */
namespace LanvoNix.View.A2500.Measure.Peak
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using LanvoNix.Modbus.A2500;
    using LanvoNix.Modbus.A2500.Measure;
    using LanvoNix.Modbus.A2500.Measure.Peak;
    using LanvoNix.Presentation;

    [ToolboxItem(false)]
    public partial class MeasCm3P4WAcSubviewPeak : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, IMeasAggregation
    {
        #region Initialization

            /// <summary>
            /// Not readonly: Apply recomputes it whenever the leakage groups are shown or hidden,
            /// and DoShrink uses it to restore the full height.
            /// </summary>
            int _hMain;                             // Main 최대화 상태일때 높이 Cache
            /// <summary>
            /// Taken once from the designer height of pSummary (40), so a collapsed control is 40 +
            /// Padding.Vertical (2) = 42 pixels high.
            /// </summary>
            readonly int _hSummary;                 // Main 최소화 상태일때 높이 Cache

            /// <summary>
            /// Holds every value and timestamp the grid and summary display; Apply writes into it,
            /// and the bindings made in InitializeBindings read from it.
            /// </summary>
            readonly MeasCm3PAc3PhaseWatchPeak _watchPeak = new MeasCm3PAc3PhaseWatchPeak();
            /// <summary>
            /// One converter instance is shared by every leakage row, max and min, and by the
            /// summary usbZ board.
            /// </summary>
            readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr { IsResidual = false };

            bool _shrinking = false;
            /// <summary>
            /// Starts true to match the designer, where both leakage groups are visible; Apply
            /// compares against it to detect a visibility change.
            /// </summary>
            bool _leakageShown = true;
            /// <summary>
            /// Starts true, so the summary strip first shows the max sources and the button reads
            /// "Max".
            /// </summary>
            bool _isMax = true;

            public ushort ModuleID { get; set; }
            /// <summary>
            /// Defaults to 0xFFFF; nothing in this class assigns it.
            /// </summary>
            public ushort ModuleWiringValue { get; set; } = 0xFFFF;
            public MeasModuleType ModuleType { get; private set; }
            public VoltageType ModuleVoltage => VoltageType.AC;
            /// <summary>
            /// Reports connected until the first Apply supplies the real state.
            /// </summary>
            public bool IsConnected { get; private set; } = true;

            public bool Shrinking
            {
                get
                {
                    return _shrinking;
                }
                // The setter has no equality check, so assigning the current value still re-runs
                // DoShrink and raises ShrinkingChanged.
                set
                {
                    _shrinking = value;
                    DoShrink();
                }
            }

            public event EventHandler ShrinkingChanged;

            /// <summary>
            /// The order matters: heights are cached after InitializeComponent sizes the panels,
            /// and Shrinking is set only after that, because DoShrink reads _hMain. With the
            /// designer sizes, _hMain is 746 and the control becomes 746 + 2 = 748 high.
            /// </summary>
            public MeasCm3P4WAcSubviewPeak()
            {
                InitializeComponent();
                InitializeBindings();

                _hMain = pMain.Height;
                _hSummary = pSummary.Height;

                Shrinking = false;

                this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }
        #endregion
        #region Method

            /// <summary>
            /// The max groups bind more rows than the min groups (THD, TDD, crest, K-factor,
            /// unbalance, sequence components, demand). Each label's BindLower call must list
            /// timestamp sources in the same column order as its BindUpper call.
            /// </summary>
            private void InitializeBindings()
            {
                // 회로 별 최대값 Root

                _MethodsMeas.BindUpper(ulI_Max, _watchPeak.IA_Max, _watchPeak.IB_Max, _watchPeak.IC_Max, _watchPeak.IAverage_Max);
                _MethodsMeas.BindUpper(ulIFund_Max, _watchPeak.IFundA_Max, _watchPeak.IFundB_Max, _watchPeak.IFundC_Max, _watchPeak.IFundAverage_Max);
                _MethodsMeas.BindUpper(ulIThd_Max, _watchPeak.IThdA_Max, _watchPeak.IThdB_Max, _watchPeak.IThdC_Max);
                _MethodsMeas.BindUpper(ulITdd_Max, _watchPeak.ITddA_Max, _watchPeak.ITddB_Max, _watchPeak.ITddC_Max);
                _MethodsMeas.BindUpper(ulCrest_Max, _watchPeak.CrestFactorA_Max, _watchPeak.CrestFactorB_Max, _watchPeak.CrestFactorC_Max);
                _MethodsMeas.BindUpper(ulK_Max, _watchPeak.KFactorA_Max, _watchPeak.KFactorB_Max, _watchPeak.KFactorC_Max);
                // The three columns line up with ulHeader3's "LL", "U2" and "U0" captions.
                _MethodsMeas.BindUpper(ulIUnbalance_Max, _watchPeak.IUnbalance_Max, _watchPeak.IUnbalanceU2_Max, _watchPeak.IUnbalanceU0_Max);
                _MethodsMeas.BindUpper(ulP_Max, _watchPeak.PA_Max, _watchPeak.PB_Max, _watchPeak.PC_Max, _watchPeak.PTotal_Max);
                _MethodsMeas.BindUpper(ulQ_Max, _watchPeak.QA_Max, _watchPeak.QB_Max, _watchPeak.QC_Max, _watchPeak.QTotal_Max);
                _MethodsMeas.BindUpper(ulS_Max, _watchPeak.SA_Max, _watchPeak.SB_Max, _watchPeak.SC_Max, _watchPeak.STotal_Max);
                _MethodsMeas.BindUpper(ulPfState_Max, _watchPeak.PfStatusA_Max, _watchPeak.PfStatusB_Max, _watchPeak.PfStatusC_Max, _watchPeak.PfStatusTotal_Max);
                _MethodsMeas.BindUpper(ulPf_Max, _watchPeak.PfA_Max, _watchPeak.PfB_Max, _watchPeak.PfC_Max, _watchPeak.PfTotal_Max);
                // Positive, negative and zero sources fill the columns captioned by ulHeader2.
                _MethodsMeas.BindUpper(ulISeqRms_Max, _watchPeak.ISeqRmsPositive_Max, _watchPeak.ISeqRmsNegative_Max, _watchPeak.ISeqRmsZero_Max);
                _MethodsMeas.BindUpper(ulIDemand_Max, _watchPeak.IDemandA_Max, _watchPeak.IDemandB_Max, _watchPeak.IDemandC_Max, _watchPeak.IDemandAverage_Max);
                _MethodsMeas.BindUpper(ulPDemand_Max, _watchPeak.PDemandA_Max, _watchPeak.PDemandB_Max, _watchPeak.PDemandC_Max, _watchPeak.PDemandTotal_Max);
                // The three sources match the leakage header columns (value, "1-Cycle RMS" peak,
                // "Waveform" peak). The null fills the unused fourth source position, so
                // _convZCurr arrives as the converter argument.
                _MethodsMeas.BindUpper(ulZ_Max, _watchPeak.Z_Max, _watchPeak.ZPeakCycle_Max, _watchPeak.ZPeakWave_Max, null, _convZCurr);
                // Fundamental leakage has no waveform peak, so the last two source positions are
                // null.
                _MethodsMeas.BindUpper(ulZFund_Max, _watchPeak.ZFund_Max, _watchPeak.ZFundPeakCycle_Max, null, null, _convZCurr);
                // Residual rows are single-column labels (ColCount 1), so only one source is
                // bound.
                _MethodsMeas.BindUpper(ulIResidual_Max, _watchPeak.IResidual_Max);
                _MethodsMeas.BindUpper(ulIFundResidual_Max, _watchPeak.IFundResidual_Max);

                // 회로 별 최소값 Root

                _MethodsMeas.BindUpper(ulI_Min, _watchPeak.IA_Min, _watchPeak.IB_Min, _watchPeak.IC_Min, _watchPeak.IAverage_Min);
                _MethodsMeas.BindUpper(ulIFund_Min, _watchPeak.IFundA_Min, _watchPeak.IFundB_Min, _watchPeak.IFundC_Min, _watchPeak.IFundAverage_Min);
                _MethodsMeas.BindUpper(ulP_Min, _watchPeak.PA_Min, _watchPeak.PB_Min, _watchPeak.PC_Min, _watchPeak.PTotal_Min);
                _MethodsMeas.BindUpper(ulQ_Min, _watchPeak.QA_Min, _watchPeak.QB_Min, _watchPeak.QC_Min, _watchPeak.QTotal_Min);
                _MethodsMeas.BindUpper(ulS_Min, _watchPeak.SA_Min, _watchPeak.SB_Min, _watchPeak.SC_Min, _watchPeak.STotal_Min);
                _MethodsMeas.BindUpper(ulPfState_Min, _watchPeak.PfStatusA_Min, _watchPeak.PfStatusB_Min, _watchPeak.PfStatusC_Min, _watchPeak.PfStatusTotal_Min);
                _MethodsMeas.BindUpper(ulPf_Min, _watchPeak.PfA_Min, _watchPeak.PfB_Min, _watchPeak.PfC_Min, _watchPeak.PfTotal_Min);
                // The min leakage rows show only the value column, so the peak-cycle and waveform
                // positions stay null.
                _MethodsMeas.BindUpper(ulZ_Min, _watchPeak.Z_Min, null, null, null, _convZCurr);
                _MethodsMeas.BindUpper(ulZFund_Min, _watchPeak.ZFund_Min, null, null, null, _convZCurr);
                _MethodsMeas.BindUpper(ulIResidual_Min, _watchPeak.IResidual_Min);
                _MethodsMeas.BindUpper(ulIFundResidual_Min, _watchPeak.IFundResidual_Min);

                //
                // Max Time Stamp
                //

                _MethodsMeas.BindLower(ulI_Max, _watchPeak.IA_Max_TimeStamp, _watchPeak.IB_Max_TimeStamp, _watchPeak.IC_Max_TimeStamp, _watchPeak.IAverage_Max_TimeStamp);
                _MethodsMeas.BindLower(ulIFund_Max, _watchPeak.IFundA_Max_TimeStamp, _watchPeak.IFundB_Max_TimeStamp, _watchPeak.IFundC_Max_TimeStamp, _watchPeak.IFundAverage_Max_TimeStamp);
                _MethodsMeas.BindLower(ulIThd_Max, _watchPeak.IThdA_Max_TimeStamp, _watchPeak.IThdB_Max_TimeStamp, _watchPeak.IThdC_Max_TimeStamp);
                _MethodsMeas.BindLower(ulITdd_Max, _watchPeak.ITddA_Max_TimeStamp, _watchPeak.ITddB_Max_TimeStamp, _watchPeak.ITddC_Max_TimeStamp);
                _MethodsMeas.BindLower(ulCrest_Max, _watchPeak.CrestFactorA_Max_TimeStamp, _watchPeak.CrestFactorB_Max_TimeStamp, _watchPeak.CrestFactorC_Max_TimeStamp);
                _MethodsMeas.BindLower(ulK_Max, _watchPeak.KFactorA_Max_TimeStamp, _watchPeak.KFactorB_Max_TimeStamp, _watchPeak.KFactorC_Max_TimeStamp);
                _MethodsMeas.BindLower(ulIUnbalance_Max, _watchPeak.IUnbalance_Max_TimeStamp, _watchPeak.IUnbalanceU2_Max_TimeStamp, _watchPeak.IUnbalanceU0_Max_TimeStamp);

                _MethodsMeas.BindLower(ulP_Max, _watchPeak.PA_Max_TimeStamp, _watchPeak.PB_Max_TimeStamp, _watchPeak.PC_Max_TimeStamp, _watchPeak.PTotal_Max_TimeStamp);
                _MethodsMeas.BindLower(ulQ_Max, _watchPeak.QA_Max_TimeStamp, _watchPeak.QB_Max_TimeStamp, _watchPeak.QC_Max_TimeStamp, _watchPeak.QTotal_Max_TimeStamp);
                _MethodsMeas.BindLower(ulS_Max, _watchPeak.SA_Max_TimeStamp, _watchPeak.SB_Max_TimeStamp, _watchPeak.SC_Max_TimeStamp, _watchPeak.STotal_Max_TimeStamp);
                _MethodsMeas.BindLower(ulPfState_Max, _watchPeak.PfStatusA_Max_TimeStamp, _watchPeak.PfStatusB_Max_TimeStamp, _watchPeak.PfStatusC_Max_TimeStamp, _watchPeak.PfStatusTotal_Max_TimeStamp);
                _MethodsMeas.BindLower(ulPf_Max, _watchPeak.PfA_Max_TimeStamp, _watchPeak.PfB_Max_TimeStamp, _watchPeak.PfC_Max_TimeStamp, _watchPeak.PfTotal_Max_TimeStamp);

                _MethodsMeas.BindLower(ulISeqRms_Max, _watchPeak.ISeqRmsPositive_Max_TimeStamp, _watchPeak.ISeqRmsNegative_Max_TimeStamp, _watchPeak.ISeqRmsZero_Max_TimeStamp);
                _MethodsMeas.BindLower(ulIDemand_Max, _watchPeak.IDemandA_Max_TimeStamp, _watchPeak.IDemandB_Max_TimeStamp, _watchPeak.IDemandC_Max_TimeStamp, _watchPeak.IDemandAverage_Max_TimeStamp);
                _MethodsMeas.BindLower(ulPDemand_Max, _watchPeak.PDemandA_Max_TimeStamp, _watchPeak.PDemandB_Max_TimeStamp, _watchPeak.PDemandC_Max_TimeStamp, _watchPeak.PDemandTotal_Max_TimeStamp);

                // Timestamps follow the same three columns as the ulZ_Max values; no converter is
                // passed here.
                _MethodsMeas.BindLower(ulZ_Max, _watchPeak.Z_Max_TimeStamp, _watchPeak.ZPeakCycle_Max_TimeStamp, _watchPeak.ZPeakWave_Max_TimeStamp);
                _MethodsMeas.BindLower(ulZFund_Max, _watchPeak.ZFund_Max_TimeStamp, _watchPeak.ZFundPeakCycle_Max_TimeStamp);
                _MethodsMeas.BindLower(ulIResidual_Max, _watchPeak.IResidual_Max_TimeStamp);
                _MethodsMeas.BindLower(ulIFundResidual_Max, _watchPeak.IFundResidual_Max_TimeStamp);

                //
                // Min Time Stamp
                //

                _MethodsMeas.BindLower(ulI_Min, _watchPeak.IA_Min_TimeStamp, _watchPeak.IB_Min_TimeStamp, _watchPeak.IC_Min_TimeStamp, _watchPeak.IAverage_Min_TimeStamp);
                _MethodsMeas.BindLower(ulIFund_Min, _watchPeak.IFundA_Min_TimeStamp, _watchPeak.IFundB_Min_TimeStamp, _watchPeak.IFundC_Min_TimeStamp, _watchPeak.IFundAverage_Min_TimeStamp);

                _MethodsMeas.BindLower(ulP_Min, _watchPeak.PA_Min_TimeStamp, _watchPeak.PB_Min_TimeStamp, _watchPeak.PC_Min_TimeStamp, _watchPeak.PTotal_Min_TimeStamp);
                _MethodsMeas.BindLower(ulQ_Min, _watchPeak.QA_Min_TimeStamp, _watchPeak.QB_Min_TimeStamp, _watchPeak.QC_Min_TimeStamp, _watchPeak.QTotal_Min_TimeStamp);
                _MethodsMeas.BindLower(ulS_Min, _watchPeak.SA_Min_TimeStamp, _watchPeak.SB_Min_TimeStamp, _watchPeak.SC_Min_TimeStamp, _watchPeak.STotal_Min_TimeStamp);
                _MethodsMeas.BindLower(ulPfState_Min, _watchPeak.PfStatusA_Min_TimeStamp, _watchPeak.PfStatusB_Min_TimeStamp, _watchPeak.PfStatusC_Min_TimeStamp, _watchPeak.PfStatusTotal_Min_TimeStamp);
                _MethodsMeas.BindLower(ulPf_Min, _watchPeak.PfA_Min_TimeStamp, _watchPeak.PfB_Min_TimeStamp, _watchPeak.PfC_Min_TimeStamp, _watchPeak.PfTotal_Min_TimeStamp);

                _MethodsMeas.BindLower(ulZ_Min, _watchPeak.Z_Min_TimeStamp);
                _MethodsMeas.BindLower(ulZFund_Min, _watchPeak.ZFund_Min_TimeStamp);
                _MethodsMeas.BindLower(ulIResidual_Min, _watchPeak.IResidual_Min_TimeStamp);
                _MethodsMeas.BindLower(ulIFundResidual_Min, _watchPeak.IFundResidual_Min_TimeStamp);

                // Summary
                AlterBindingSummary(_isMax);

                // Phase 별 Color 부여
                _ConstantsMeas.SetHeaderColor3Phase(ulAMaxHeader, ulAMinHeader, ulPMaxHeader, ulPMinHeader, ulDmdHeader1, ulDmdHeader2);
            }

            /// <summary>
            /// data must be non-null because IsConnected is read from it directly. model is null
            /// when data is another subtype, and then the ID falls back to 0xFFFF and the type to
            /// Invalid.
            /// </summary>
            public void Apply(StuffMeasPeak data)
            {
                StuffMeasCm3PAc3PhasePeak model = data as StuffMeasCm3PAc3PhasePeak;
                ModuleID = model == null ? (ushort)0xFFFF : model.ModuleID;
                ModuleType = model == null ? MeasModuleType.Invalid : model.ModuleType;
                IsConnected = data.IsConnected;

                #region # 누설전류 <Visible>

                // Snapshot of the previous visibility, used after the switch to decide whether the
                // layout height must be recomputed.
                var vis = _leakageShown;
                // Masking with ShowLeakage ignores every other option flag; any value without that
                // flag takes the default branch.
                switch (data.Option & MeasDisplayOption.ShowLeakage)
                {
                    case MeasDisplayOption.ShowLeakage:
                        {
                            usSummaryZ.Visible = true;
                            usbZ.Visible = true;

                            usTitleLeakage_Max.Visible = _leakageShown = true;
                            usTitleLeakage_Min.Visible = true;
                            // The residual groups stack under Demand Max, and Residual Min stacks
                            // under Residual Max.
                            usTitleResidual_Max.PlaceAtBottom(usTitleDemand_Max);
                            usTitleResidual_Min.PlaceAtBottom(usTitleResidual_Max);
                        }
                        break;

                    case MeasDisplayOption.None:
                    default:
                        {
                            usSummaryZ.Visible = false;
                            usbZ.Visible = false;

                            usTitleLeakage_Max.Visible = _leakageShown = false;
                            usTitleLeakage_Min.Visible = false;

                            // With leakage hidden, the residual groups move up under Current Min,
                            // into the vertical space the leakage groups used.
                            usTitleResidual_Max.PlaceAtBottom(usTitleCurrent_Min);
                            usTitleResidual_Min.PlaceAtBottom(usTitleResidual_Max);
                        }
                        break;
                }

                // Only on a visibility change: the new height is the lowest bottom edge among the
                // visible group panels, plus that panel's bottom margin and pMain's bottom
                // padding. The hidden leakage groups are filtered out because they stay in
                // Controls. With the designer layout, Residual Min ends at 667 + 69 = 736, plus
                // margin 5 and padding 5, giving 746.
                if (vis != _leakageShown)
                {
                    _hMain = pMain.Padding.Bottom + pMain.Controls.OfType<UserGroupPanel>().Where(f => _leakageShown || (f != usTitleLeakage_Max && f != usTitleLeakage_Min)).Select(f => f.Margin.Bottom + f.Bottom).Max();
                    if (!_shrinking) this.Height = _hMain + this.Padding.Vertical;
                }
                #endregion
                // Runs on every Apply, so the full layout always takes _hMain unless the control
                // is collapsed. A collapsed control keeps its summary height.
                if (!_shrinking) this.Height = _hMain + this.Padding.Vertical;

                // Top Name
                var title = _ConstantsMeas.GetTitle(data);
                // A blank title leaves the previous title text and colour unchanged.
                if (!string.IsNullOrWhiteSpace(title))
                {
                    if (data.IsConnected)
                    {
                        usTopMax.Text = title;
                        usTopMin.Text = title;
                        usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                        usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                        // The parent caption labels are updated only while connected; a
                        // disconnected snapshot leaves them as they were.
                        model.SetTextParent(usTopMinParent, usTopMaxParent);
                    }
                    else
                    {
                        // The disconnected state is shown by a suffix and crimson text on both
                        // title bars.
                        usTopMax.Text = title + ", Disconnected";
                        usTopMin.Text = title + ", Disconnected";
                        usTopMax.ForeColor = Color.Crimson;
                        usTopMin.ForeColor = Color.Crimson;
                    }
                }

                // Apply
                _watchPeak.SetFormat(model);
                // SetFormat is called before ApplyChanges, and both receive the same model, which
                // can be null.
                _watchPeak.ApplyChanges(model);

                // The phase-angle status entries are overwritten after ApplyChanges. Each combines
                // a status with its power factor at the PF converter's decimal places, so these
                // combined values are the ones left in _watchPeak.
                if (model != null)
                {
                    _watchPeak.PfStatusA_Max.SetValue(_MethodsMeasure.From(model.PfStatusA_Max, model.PfA_Max, _ConstantsMeas.ConvPfValue.DecimalPlace));
                    _watchPeak.PfStatusB_Max.SetValue(_MethodsMeasure.From(model.PfStatusB_Max, model.PfB_Max, _ConstantsMeas.ConvPfValue.DecimalPlace));
                    _watchPeak.PfStatusC_Max.SetValue(_MethodsMeasure.From(model.PfStatusC_Max, model.PfC_Max, _ConstantsMeas.ConvPfValue.DecimalPlace));
                    _watchPeak.PfStatusTotal_Max.SetValue(_MethodsMeasure.From(model.PfStatusTotal_Max, model.PfTotal_Max, _ConstantsMeas.ConvPfValue.DecimalPlace));
                    _watchPeak.PfStatusA_Min.SetValue(_MethodsMeasure.From(model.PfStatusA_Min, model.PfA_Min, _ConstantsMeas.ConvPfValue.DecimalPlace));
                    _watchPeak.PfStatusB_Min.SetValue(_MethodsMeasure.From(model.PfStatusB_Min, model.PfB_Min, _ConstantsMeas.ConvPfValue.DecimalPlace));
                    _watchPeak.PfStatusC_Min.SetValue(_MethodsMeasure.From(model.PfStatusC_Min, model.PfC_Min, _ConstantsMeas.ConvPfValue.DecimalPlace));
                    _watchPeak.PfStatusTotal_Min.SetValue(_MethodsMeasure.From(model.PfStatusTotal_Min, model.PfTotal_Min, _ConstantsMeas.ConvPfValue.DecimalPlace));
                }
            }

            //
            // Method
            //

            private void DoShrink()
            {
                // The visible panel docks Fill and the hidden one docks Bottom. Height comes from
                // the cached values rather than from the panels.
                if (_shrinking)
                {
                    pMain.Visible = false;
                    pMain.Dock = DockStyle.Bottom;
                    pSummary.Dock = DockStyle.Fill;
                    pSummary.Visible = true;

                    this.Height = _hSummary + this.Padding.Vertical;
                    // Both branches set the same bottom margin of 5, which replaces the designer's
                    // 10.
                    this.Margin = new Padding(0, 0, 0, 5);
                }
                else
                {
                    pSummary.Visible = false;
                    pSummary.Dock = DockStyle.Bottom;
                    pMain.Dock = DockStyle.Fill;
                    pMain.Visible = true;

                    this.Height = _hMain + this.Padding.Vertical;
                    this.Margin = new Padding(0, 0, 0, 5);
                }

                // Raised on every Shrinking assignment, including ones that keep the same value.
                ShrinkingChanged?.Invoke(this, EventArgs.Empty);
            }

            public void AlterAggregation(LanvoNix.Modbus.A2500.AggregationType type)
            {
                // Only AggregationType.Display passes true; every other aggregation type passes
                // false.
                this.AlterDemandText(usTitleDemand_Max, ulIDemand_Max, ulPDemand_Max, type == AggregationType.Display);
            }

            private void AlterBindingSummary(bool isMax)
            {
                // Both bool values have an entry, so the lookup matches for either value of isMax.
                var maxmin = new[]
                {
                    new
                    {
                        IsMax = true,
                        TextMaxMin = "Max",
                        SrcI = _watchPeak.IAverage_Max,
                        SrcZ = _watchPeak.ZFund_Max,
                        SrcP = _watchPeak.PTotal_Max,
                        SrcCtrl = usTitleCurrent_Max
                    },
                    new
                    {
                        IsMax = false,
                        TextMaxMin = "Min",
                        SrcI = _watchPeak.IAverage_Min,
                        SrcZ = _watchPeak.ZFund_Min,
                        SrcP = _watchPeak.PTotal_Min,
                        SrcCtrl = usTitleCurrent_Min
                    },
                }.FirstOrDefault(f => f.IsMax == isMax);

                if (maxmin == null) return;

                // 텍스트 변경
                usAlterMaxMin.Text = maxmin.TextMaxMin;

                // 값 바인딩
                BizBinding.AddBindings(maxmin.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
                BizBinding.AddBindings(maxmin.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
                BizBinding.AddBindings(maxmin.SrcZ, f => f.Text, usbZ, _convZCurr);
                BizBinding.AddBindings(maxmin.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
                BizBinding.AddBindings(maxmin.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
                // The summary label colours are copied from the matching Current group. Current
                // Min has a band colour and a white title that Current Max does not set, so the
                // colours show whether max or min is displayed.
                usSummaryI.BackColor = maxmin.SrcCtrl.BandColor;
                usSummaryI.ForeColor = maxmin.SrcCtrl.ForeColorTitle;
                usSummaryZ.BackColor = maxmin.SrcCtrl.BandColor;
                usSummaryZ.ForeColor = maxmin.SrcCtrl.ForeColorTitle;
                usSummaryP.BackColor = maxmin.SrcCtrl.BandColor;
                usSummaryP.ForeColor = maxmin.SrcCtrl.ForeColorTitle;
            }

        #endregion
        #region UI Controller


            //
            // Control
            //

            private void UbMaximize_Click(object sender, EventArgs e)
            {
                Shrinking = false;
            }

            private void UbMinimize_Click(object sender, EventArgs e)
            {
                Shrinking = true;
            }

            private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
            {
                // Only a left double-click collapses; other buttons are ignored.
                if (e.Button == MouseButtons.Left) Shrinking = true;
            }

            private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
            {
                if (e.Button == MouseButtons.Left) Shrinking = false;
            }

            private void UbClose_Click(object sender, EventArgs e)
            {
                // Hides the control without disposing it; both close buttons behave the same.
                this.Visible = false;
            }

            private void UbCloseAlter_Click(object sender, EventArgs e)
            {
                this.Visible = false;
            }

            private void UsAlterMaxMin_Click(object sender, EventArgs e)
            {
                // Flips the mode and rebinds the three summary boards and the button text to the
                // other set of sources.
                _isMax = !_isMax;
                AlterBindingSummary(_isMax);
            }

        #endregion
    }
}
