/*
 * Shows the peak maximum and minimum readings of a three-phase AC measurement module in one of two
 * views: a full panel (pMain) with grouped rows, or a one-line summary strip (pSummary). The
 * constructor builds the designer controls and passes each row, with the watch object's value
 * members and their `_TimeStamp` counterparts, to BindUpper and BindLower. It then records the
 * heights of both panels and applies the expanded state. Apply takes each data snapshot, shows or
 * hides the leakage sections, restacks the panels and updates the title. It then pushes the
 * snapshot into `_watchPeak`. Setting Shrinking or pressing the Max/Min button changes which view
 * or summary source is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasCm3PAc3PhaseSubviewPeak : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, IMeasAggregation {
        /// <summary>
        /// Set by Apply to the snapshot's ID, or to 0xffff when the snapshot is not a
        /// StuffMeasCm3PAc3PhasePeak.
        /// </summary>
        public ushort ModuleID { get; set; }
        /// <summary>
        /// Falls back to MeasModuleType.Invalid under the same condition as ModuleID.
        /// </summary>
        public MeasModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage => VoltageType.AC;
        /// <summary>
        /// Starts true until the first Apply copies data.IsConnected.
        /// </summary>
        public bool IsConnected { get; private set; } = true;
        /// <summary>
        /// The setter runs DoShrink on every assignment, even when the value does not change, so
        /// ShrinkingChanged fires on each one, including the assignment in the constructor.
        /// </summary>
        public bool Shrinking {
            get { return _shrinking; }
            set {
                _shrinking = value;
                DoShrink();
            }
        }
        /// <summary>
        /// Raised at the end of every DoShrink, after Height and docking have been updated.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        //--------------------------------------------------------------------------------------------------

        readonly MeasCm3PAc3PhaseWatchPeak _watchPeak = new MeasCm3PAc3PhaseWatchPeak();
        /// <summary>
        /// One converter is shared by the leakage rows (ulZ_*, ulZFund_*) and the summary board
        /// usbZ, so changing IsResidual affects all of them at once; Apply resets it to false
        /// whenever leakage is shown.
        /// </summary>
        readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr { IsResidual = false };
        /// <summary>
        /// Content heights of the full and summary panels; the control's Height is one of these
        /// plus Padding.Vertical. With the designer sizes that gives 746 + 2 = 748 for the full
        /// view and 40 + 2 = 42 for the summary.
        /// </summary>
        int _hMain, _hSummary;
        /// <summary>
        /// `_isMax` selects whether the summary shows the Max or Min sources. `_leakageShown`
        /// remembers the last leakage state so Apply recomputes `_hMain` only when that state
        /// flips; it starts true to match the designer layout.
        /// </summary>
        bool _shrinking = false, _isMax = true, _leakageShown = true;

        //--------------------------------------------------------------------------------------------------

        public MeasCm3PAc3PhaseSubviewPeak() {
            // InitializeComponent must run first because the bindings and the height captures read
            // the designer controls.
            InitializeComponent();
            InitializeBindings();

            // Heights are captured before Shrinking is set, because DoShrink sizes the control
            // from these fields and changes the docking.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        void InitializeBindings() {
            // Max section: the five source arguments feed the five columns, and null leaves a
            // column unbound. The last argument is a converter, which only the leakage rows supply
            // (`_convZCurr`).
            _MethodsMeas.BindUpper(ulI_Max, _watchPeak.IA_Max, _watchPeak.IB_Max, _watchPeak.IC_Max, _watchPeak.IAverage_Max, null);
            _MethodsMeas.BindUpper(ulIFund_Max, _watchPeak.IFundA_Max, _watchPeak.IFundB_Max, _watchPeak.IFundC_Max, _watchPeak.IFundAverage_Max, null);
            _MethodsMeas.BindUpper(ulIThd_Max, _watchPeak.IThdA_Max, _watchPeak.IThdB_Max, _watchPeak.IThdC_Max, null, null);
            _MethodsMeas.BindUpper(ulITdd_Max, _watchPeak.ITddA_Max, _watchPeak.ITddB_Max, _watchPeak.ITddC_Max, null, null);
            _MethodsMeas.BindUpper(ulCrest_Max, _watchPeak.CrestFactorA_Max, _watchPeak.CrestFactorB_Max, _watchPeak.CrestFactorC_Max, null, null);
            _MethodsMeas.BindUpper(ulK_Max, _watchPeak.KFactorA_Max, _watchPeak.KFactorB_Max, _watchPeak.KFactorC_Max, null, null);
            // These three sources sit under the ulHeader3 column labels LL, U2 and U0, not under
            // phases A/B/C.
            _MethodsMeas.BindUpper(ulIUnbalance_Max, _watchPeak.IUnbalance_Max, _watchPeak.IUnbalanceU2_Max, _watchPeak.IUnbalanceU0_Max, null, null);
            _MethodsMeas.BindUpper(ulP_Max, _watchPeak.PA_Max, _watchPeak.PB_Max, _watchPeak.PC_Max, _watchPeak.PTotal_Max, null);
            _MethodsMeas.BindUpper(ulQ_Max, _watchPeak.QA_Max, _watchPeak.QB_Max, _watchPeak.QC_Max, _watchPeak.QTotal_Max, null);
            _MethodsMeas.BindUpper(ulS_Max, _watchPeak.SA_Max, _watchPeak.SB_Max, _watchPeak.SC_Max, _watchPeak.STotal_Max, null);
            _MethodsMeas.BindUpper(ulPfState_Max, _watchPeak.PfStatusA_Max, _watchPeak.PfStatusB_Max, _watchPeak.PfStatusC_Max, _watchPeak.PfStatusTotal_Max, null);
            _MethodsMeas.BindUpper(ulPf_Max, _watchPeak.PfA_Max, _watchPeak.PfB_Max, _watchPeak.PfC_Max, _watchPeak.PfTotal_Max, null);
            _MethodsMeas.BindUpper(ulISeqRms_Max, _watchPeak.ISeqRmsPositive_Max, _watchPeak.ISeqRmsNegative_Max, _watchPeak.ISeqRmsZero_Max, null, null);
            _MethodsMeas.BindUpper(ulIDemand_Max, _watchPeak.IDemandA_Max, _watchPeak.IDemandB_Max, _watchPeak.IDemandC_Max, _watchPeak.IDemandAverage_Max, null);
            _MethodsMeas.BindUpper(ulPDemand_Max, _watchPeak.PDemandA_Max, _watchPeak.PDemandB_Max, _watchPeak.PDemandC_Max, _watchPeak.PDemandTotal_Max, null);
            // Columns 2 and 3 line up with the stacked header labels "1-Cycle RMS / Peak" and
            // "Waveform / Peak" in userLabelQuintuple2 and userLabelQuintuple4.
            _MethodsMeas.BindUpper(ulZ_Max, _watchPeak.Z_Max, _watchPeak.ZPeakCycle_Max, _watchPeak.ZPeakWave_Max, null, _convZCurr);
            _MethodsMeas.BindUpper(ulZFund_Max, _watchPeak.ZFund_Max, _watchPeak.ZFundPeakCycle_Max, null, null, _convZCurr);
            _MethodsMeas.BindUpper(ulIResidual_Max, _watchPeak.IResidual_Max, null, null, null, null);
            _MethodsMeas.BindUpper(ulIFundResidual_Max, _watchPeak.IFundResidual_Max, null, null, null, null);

            // The Min section binds fewer rows than Max: there are no THD, TDD, crest, K-factor,
            // sequence, unbalance or demand rows.
            _MethodsMeas.BindUpper(ulI_Min, _watchPeak.IA_Min, _watchPeak.IB_Min, _watchPeak.IC_Min, _watchPeak.IAverage_Min, null);
            _MethodsMeas.BindUpper(ulIFund_Min, _watchPeak.IFundA_Min, _watchPeak.IFundB_Min, _watchPeak.IFundC_Min, _watchPeak.IFundAverage_Min, null);
            _MethodsMeas.BindUpper(ulP_Min, _watchPeak.PA_Min, _watchPeak.PB_Min, _watchPeak.PC_Min, _watchPeak.PTotal_Min, null);
            _MethodsMeas.BindUpper(ulQ_Min, _watchPeak.QA_Min, _watchPeak.QB_Min, _watchPeak.QC_Min, _watchPeak.QTotal_Min, null);
            _MethodsMeas.BindUpper(ulS_Min, _watchPeak.SA_Min, _watchPeak.SB_Min, _watchPeak.SC_Min, _watchPeak.STotal_Min, null);
            _MethodsMeas.BindUpper(ulPfState_Min, _watchPeak.PfStatusA_Min, _watchPeak.PfStatusB_Min, _watchPeak.PfStatusC_Min, _watchPeak.PfStatusTotal_Min, null);
            _MethodsMeas.BindUpper(ulPf_Min, _watchPeak.PfA_Min, _watchPeak.PfB_Min, _watchPeak.PfC_Min, _watchPeak.PfTotal_Min, null);
            _MethodsMeas.BindUpper(ulZ_Min, _watchPeak.Z_Min, null, null, null, _convZCurr);
            _MethodsMeas.BindUpper(ulZFund_Min, _watchPeak.ZFund_Min, null, null, null, _convZCurr);
            _MethodsMeas.BindUpper(ulIResidual_Min, _watchPeak.IResidual_Min, null, null, null, null);
            _MethodsMeas.BindUpper(ulIFundResidual_Min, _watchPeak.IFundResidual_Min, null, null, null, null);

            // BindLower receives the timestamp members that match each BindUpper call above,
            // column for column, and takes no converter.
            _MethodsMeas.BindLower(ulI_Max, _watchPeak.IA_Max_TimeStamp, _watchPeak.IB_Max_TimeStamp, _watchPeak.IC_Max_TimeStamp, _watchPeak.IAverage_Max_TimeStamp);
            _MethodsMeas.BindLower(ulIFund_Max, _watchPeak.IFundA_Max_TimeStamp, _watchPeak.IFundB_Max_TimeStamp, _watchPeak.IFundC_Max_TimeStamp, _watchPeak.IFundAverage_Max_TimeStamp);
            _MethodsMeas.BindLower(ulIThd_Max, _watchPeak.IThdA_Max_TimeStamp, _watchPeak.IThdB_Max_TimeStamp, _watchPeak.IThdC_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulITdd_Max, _watchPeak.ITddA_Max_TimeStamp, _watchPeak.ITddB_Max_TimeStamp, _watchPeak.ITddC_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulCrest_Max, _watchPeak.CrestFactorA_Max_TimeStamp, _watchPeak.CrestFactorB_Max_TimeStamp, _watchPeak.CrestFactorC_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulK_Max, _watchPeak.KFactorA_Max_TimeStamp, _watchPeak.KFactorB_Max_TimeStamp, _watchPeak.KFactorC_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulIUnbalance_Max, _watchPeak.IUnbalance_Max_TimeStamp, _watchPeak.IUnbalanceU2_Max_TimeStamp, _watchPeak.IUnbalanceU0_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulP_Max, _watchPeak.PA_Max_TimeStamp, _watchPeak.PB_Max_TimeStamp, _watchPeak.PC_Max_TimeStamp, _watchPeak.PTotal_Max_TimeStamp);
            _MethodsMeas.BindLower(ulQ_Max, _watchPeak.QA_Max_TimeStamp, _watchPeak.QB_Max_TimeStamp, _watchPeak.QC_Max_TimeStamp, _watchPeak.QTotal_Max_TimeStamp);
            _MethodsMeas.BindLower(ulS_Max, _watchPeak.SA_Max_TimeStamp, _watchPeak.SB_Max_TimeStamp, _watchPeak.SC_Max_TimeStamp, _watchPeak.STotal_Max_TimeStamp);
            _MethodsMeas.BindLower(ulPfState_Max, _watchPeak.PfStatusA_Max_TimeStamp, _watchPeak.PfStatusB_Max_TimeStamp, _watchPeak.PfStatusC_Max_TimeStamp, _watchPeak.PfStatusTotal_Max_TimeStamp);
            _MethodsMeas.BindLower(ulPf_Max, _watchPeak.PfA_Max_TimeStamp, _watchPeak.PfB_Max_TimeStamp, _watchPeak.PfC_Max_TimeStamp, _watchPeak.PfTotal_Max_TimeStamp);
            _MethodsMeas.BindLower(ulISeqRms_Max, _watchPeak.ISeqRmsPositive_Max_TimeStamp, _watchPeak.ISeqRmsNegative_Max_TimeStamp, _watchPeak.ISeqRmsZero_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulIDemand_Max, _watchPeak.IDemandA_Max_TimeStamp, _watchPeak.IDemandB_Max_TimeStamp, _watchPeak.IDemandC_Max_TimeStamp, _watchPeak.IDemandAverage_Max_TimeStamp);
            _MethodsMeas.BindLower(ulPDemand_Max, _watchPeak.PDemandA_Max_TimeStamp, _watchPeak.PDemandB_Max_TimeStamp, _watchPeak.PDemandC_Max_TimeStamp, _watchPeak.PDemandTotal_Max_TimeStamp);
            _MethodsMeas.BindLower(ulZ_Max, _watchPeak.Z_Max_TimeStamp, _watchPeak.ZPeakCycle_Max_TimeStamp, _watchPeak.ZPeakWave_Max_TimeStamp, null);
            _MethodsMeas.BindLower(ulZFund_Max, _watchPeak.ZFund_Max_TimeStamp, _watchPeak.ZFundPeakCycle_Max_TimeStamp, null, null);
            _MethodsMeas.BindLower(ulIResidual_Max, _watchPeak.IResidual_Max_TimeStamp, null, null, null);
            _MethodsMeas.BindLower(ulIFundResidual_Max, _watchPeak.IFundResidual_Max_TimeStamp, null, null, null);

            _MethodsMeas.BindLower(ulI_Min, _watchPeak.IA_Min_TimeStamp, _watchPeak.IB_Min_TimeStamp, _watchPeak.IC_Min_TimeStamp, _watchPeak.IAverage_Min_TimeStamp);
            _MethodsMeas.BindLower(ulIFund_Min, _watchPeak.IFundA_Min_TimeStamp, _watchPeak.IFundB_Min_TimeStamp, _watchPeak.IFundC_Min_TimeStamp, _watchPeak.IFundAverage_Min_TimeStamp);
            _MethodsMeas.BindLower(ulP_Min, _watchPeak.PA_Min_TimeStamp, _watchPeak.PB_Min_TimeStamp, _watchPeak.PC_Min_TimeStamp, _watchPeak.PTotal_Min_TimeStamp);
            _MethodsMeas.BindLower(ulQ_Min, _watchPeak.QA_Min_TimeStamp, _watchPeak.QB_Min_TimeStamp, _watchPeak.QC_Min_TimeStamp, _watchPeak.QTotal_Min_TimeStamp);
            _MethodsMeas.BindLower(ulS_Min, _watchPeak.SA_Min_TimeStamp, _watchPeak.SB_Min_TimeStamp, _watchPeak.SC_Min_TimeStamp, _watchPeak.STotal_Min_TimeStamp);
            _MethodsMeas.BindLower(ulPfState_Min, _watchPeak.PfStatusA_Min_TimeStamp, _watchPeak.PfStatusB_Min_TimeStamp, _watchPeak.PfStatusC_Min_TimeStamp, _watchPeak.PfStatusTotal_Min_TimeStamp);
            _MethodsMeas.BindLower(ulPf_Min, _watchPeak.PfA_Min_TimeStamp, _watchPeak.PfB_Min_TimeStamp, _watchPeak.PfC_Min_TimeStamp, _watchPeak.PfTotal_Min_TimeStamp);
            _MethodsMeas.BindLower(ulZ_Min, _watchPeak.Z_Min_TimeStamp, null, null, null);
            _MethodsMeas.BindLower(ulZFund_Min, _watchPeak.ZFund_Min_TimeStamp, null, null, null);
            _MethodsMeas.BindLower(ulIResidual_Min, _watchPeak.IResidual_Min_TimeStamp, null, null, null);
            _MethodsMeas.BindLower(ulIFundResidual_Min, _watchPeak.IFundResidual_Min_TimeStamp, null, null, null);

            // `_isMax` is still true here, so the summary starts bound to the Max sources; the six
            // A/B/C header rows then get the three-phase header colors.
            AlterBindingSummary(_isMax);
            _ConstantsMeas.SetHeaderColor3Phase(new[] { ulAMaxHeader, ulAMinHeader, ulPMaxHeader, ulPMinHeader, ulDmdHeader1, ulDmdHeader2 });
        }

        //--------------------------------------------------------------------------------------------------

        public void Apply(StuffMeasPeak data) {
            // The `as` cast yields null for any other StuffMeasPeak subtype. `data` itself is
            // dereferenced for IsConnected, so a null `data` throws here.
            var stuff = data as StuffMeasCm3PAc3PhasePeak;
            ModuleID = stuff?.ModuleID ?? 0xffff;
            ModuleType = stuff?.ModuleType ?? MeasModuleType.Invalid;
            IsConnected = data.IsConnected;

            // Snapshot of the previous leakage state, compared below to decide whether the panel
            // height must be recomputed.
            var bUpper = _leakageShown;
            // Masking with the ShowLeakage flag reduces Option to either that flag or None, so
            // only these two branches can be taken.
            switch (data.Option & MeasDisplayOption.ShowLeakage) {
                case MeasDisplayOption.ShowLeakage:
                    usSummaryZ.Visible = true;
                    usbZ.Visible = true;
                    usTitleLeakage_Max.Visible = _leakageShown = true;
                    usTitleLeakage_Min.Visible = true;
                    usTitleResidual_Max.Visible = true;
                    usTitleResidual_Min.Visible = true;
                    // With leakage shown, the left column stacks Leakage Max and Leakage Min under
                    // Current Min, and the right column stacks both Residual panels under Demand
                    // Max.
                    _ExtensionsView.PlaceAtBottom(usTitleLeakage_Max, usTitleCurrent_Min);
                    _ExtensionsView.PlaceAtBottom(usTitleLeakage_Min, usTitleLeakage_Max);
                    _ExtensionsView.PlaceAtBottom(usTitleResidual_Max, usTitleDemand_Max);
                    _ExtensionsView.PlaceAtBottom(usTitleResidual_Min, usTitleResidual_Max);
                    break;
                case MeasDisplayOption.None:
                default:
                    usSummaryZ.Visible = false;
                    usbZ.Visible = false;
                    usTitleLeakage_Max.Visible = _leakageShown = false;
                    usTitleLeakage_Min.Visible = false;
                    usTitleResidual_Max.Visible = true;
                    usTitleResidual_Min.Visible = true;
                    // With leakage hidden, the Residual panels move into the left column under
                    // Current Min, filling the space the leakage panels leave.
                    _ExtensionsView.PlaceAtBottom(usTitleResidual_Max, usTitleCurrent_Min);
                    _ExtensionsView.PlaceAtBottom(usTitleResidual_Min, usTitleResidual_Max);
                    break;
            }
            if (bUpper != _leakageShown) {
                // The new content height is the lowest group panel's Bottom plus its bottom
                // Margin, plus pMain's bottom padding, and it skips the leakage panels when they
                // are hidden. In the designer layout, Residual Min gives 667 + 69 + 5 = 741, and
                // adding the padding of 5 gives 746.
                _hMain = pMain.Padding.Bottom + pMain.Controls.OfType<UserGroupPanel>().Where(f => _leakageShown || (f != usTitleLeakage_Max && f != usTitleLeakage_Min)).Max(f => f.Margin.Bottom + f.Bottom);
                // While shrunk the height is only stored, and DoShrink applies it when the full
                // view is restored.
                if (!_shrinking) Height = _hMain + Padding.Vertical;
            }

            // The second pass restores the leakage captions and titles and sets `_convZCurr` back
            // to non-residual before visibility is applied again.
            switch (data.Option & MeasDisplayOption.ShowLeakage) {
                case MeasDisplayOption.ShowLeakage:
                    _convZCurr.IsResidual = false;
                    ulZFund_Max.Text = "Fund. Leakage Current [mA]";
                    ulZ_Max.Text = "Leakage Current [mA]";
                    ulZ_Min.Text = "Leakage Current [mA]";
                    usTitleLeakage_Max.Title = "Leakage Current Max";
                    usTitleLeakage_Min.Title = "Leakage Current Min";
                    usTitleLeakage_Max.Visible = true;
                    usTitleLeakage_Min.Visible = true;
                    usSummaryZ.Visible = true;
                    usbZ.Visible = true;
                    break;
                case MeasDisplayOption.None:
                default:
                    usTitleLeakage_Max.Visible = false;
                    usTitleLeakage_Min.Visible = false;
                    usSummaryZ.Visible = false;
                    usbZ.Visible = false;
                    break;
            }
            // Height is reapplied on every Apply while expanded, whether or not the leakage state
            // changed.
            if (!_shrinking) Height = _hMain + Padding.Vertical;

            // A blank title leaves both title labels with their previous text and color.
            var title = _ConstantsMeas.GetTitle(data, false);
            if (!string.IsNullOrWhiteSpace(title)) {
                if (data.IsConnected) {
                    usTopMax.Text = title;
                    usTopMin.Text = title;
                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                    // The parent labels are only refreshed while connected; when disconnected they
                    // keep their last text.
                    IMeasSubviewEx.SetTextParent(stuff, usTopMinParent, usTopMaxParent);
                } else {
                    // When disconnected, both title labels show the suffix in crimson, so the
                    // state is visible in either view.
                    usTopMax.Text = title + ", Disconnected";
                    usTopMin.Text = title + ", Disconnected";
                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // SetFormat and ApplyChanges receive `stuff` even when the cast produced null.
            _watchPeak.SetFormat(stuff);
            _watchPeak.ApplyChanges(stuff);

            // The power-factor status cells are computed from each status together with its PF
            // value, rounded to ConvPfValue's decimal places. When `stuff` is null these cells are
            // left untouched.
            if (stuff != null) {
                var dec = _ConstantsMeas.ConvPfValue.DecimalPlace;
                _watchPeak.PfStatusA_Max.SetValue(_MethodsMeasure.From(stuff.PfStatusA_Max, stuff.PfA_Max, dec));
                _watchPeak.PfStatusB_Max.SetValue(_MethodsMeasure.From(stuff.PfStatusB_Max, stuff.PfB_Max, dec));
                _watchPeak.PfStatusC_Max.SetValue(_MethodsMeasure.From(stuff.PfStatusC_Max, stuff.PfC_Max, dec));
                _watchPeak.PfStatusTotal_Max.SetValue(_MethodsMeasure.From(stuff.PfStatusTotal_Max, stuff.PfTotal_Max, dec));
                _watchPeak.PfStatusA_Min.SetValue(_MethodsMeasure.From(stuff.PfStatusA_Min, stuff.PfA_Min, dec));
                _watchPeak.PfStatusB_Min.SetValue(_MethodsMeasure.From(stuff.PfStatusB_Min, stuff.PfB_Min, dec));
                _watchPeak.PfStatusC_Min.SetValue(_MethodsMeasure.From(stuff.PfStatusC_Min, stuff.PfC_Min, dec));
                _watchPeak.PfStatusTotal_Min.SetValue(_MethodsMeasure.From(stuff.PfStatusTotal_Min, stuff.PfTotal_Min, dec));
            }
        }

        /// <summary>
        /// The hidden panel is docked Bottom and the visible one Fill. Height then switches between
        /// the two stored heights, and the bottom margin becomes 5 in both states, replacing the
        /// designer's 10.
        /// </summary>
        void DoShrink() {
            if (_shrinking) {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            } else {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Passes whether the aggregation is Display to AlterDemandText for the Demand Max panel
        /// and its current and power rows.
        /// </summary>
        public void AlterAggregation(AggregationType type) =>
            this.AlterDemandText(usTitleDemand_Max, ulIDemand_Max, ulPDemand_Max, type == AggregationType.Display);

        /// <summary>
        /// Two candidate rows are built, and the one whose IsMax equals the argument supplies the
        /// current, leakage and power sources for usbI, usbZ and usbP. The leakage source is ZFund,
        /// not Z.
        /// </summary>
        void AlterBindingSummary(bool isMax) {
            var row = new[] {
                new PeakSideSource<bool, string, XObject, XObject, XObject, UserGroupPanel>(true, "Max", _watchPeak.IAverage_Max, _watchPeak.ZFund_Max, _watchPeak.PTotal_Max, usTitleCurrent_Max),
                new PeakSideSource<bool, string, XObject, XObject, XObject, UserGroupPanel>(false, "Min", _watchPeak.IAverage_Min, _watchPeak.ZFund_Min, _watchPeak.PTotal_Min, usTitleCurrent_Min),
            }.FirstOrDefault(f => f.IsMax == isMax);
            // With a bool argument one row always matches, so this return only guards against an
            // empty match.
            if (row == null) return;

            // The button caption names the set currently shown, so it reads "Max" after the first
            // binding.
            usAlterMaxMin.Text = row.TextMaxMin;
            BizBinding.AddBindings(row.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(row.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            BizBinding.AddBindings(row.SrcZ, f => f.Text, usbZ, _convZCurr);
            BizBinding.AddBindings(row.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(row.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
            // Summary label colors are copied from the matching Current panel. In the designer,
            // Current Min has band color (162, 183, 213) with a white title, while Current Max
            // sets neither, so the Max summary gets whatever defaults that panel has.
            usSummaryI.BackColor = row.SrcCtrl.BandColor;
            usSummaryI.ForeColor = row.SrcCtrl.ForeColorTitle;
            usSummaryZ.BackColor = row.SrcCtrl.BandColor;
            usSummaryZ.ForeColor = row.SrcCtrl.ForeColorTitle;
            usSummaryP.BackColor = row.SrcCtrl.BandColor;
            usSummaryP.ForeColor = row.SrcCtrl.ForeColorTitle;
        }

        /// <summary>
        /// The maximize and minimize buttons set Shrinking directly; both live on different panels,
        /// so only one is reachable at a time.
        /// </summary>
        void UbMaximize_Click(object sender, EventArgs e) => Shrinking = false;
        void UbMinimize_Click(object sender, EventArgs e) => Shrinking = true;

        /// <summary>
        /// Only a left-button double-click on a title toggles the view; other buttons are ignored.
        /// </summary>
        void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) Shrinking = true; }
        void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e) { if (e.Button == MouseButtons.Left) Shrinking = false; }

        /// <summary>
        /// Closing only hides the control; it is not disposed and still accepts Apply calls.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e) => Visible = false;
        void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;
        /// <summary>
        /// Each click flips between the Max and Min sources and rebinds the summary boards and
        /// colors.
        /// </summary>
        void UsAlterMaxMin_Click(object sender, EventArgs e) {
            _isMax = !_isMax;
            AlterBindingSummary(_isMax);
        }
    }
}
