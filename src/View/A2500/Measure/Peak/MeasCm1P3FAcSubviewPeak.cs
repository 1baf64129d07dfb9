/*
 * Shows the peak maximum and minimum measurements of three feeders in one of two layouts: a full
 * panel of grouped rows, or a 40-pixel summary strip. The constructor builds the designer controls
 * and binds every row to the per-feeder values and timestamps of one MeasCm1P3FAcWatchPeak
 * instance. It then records both panel heights and applies the full layout. Apply pushes each new
 * StuffMeasPeak snapshot into that watch object, updates the title captions and connection colour,
 * and recomputes the phase-angle status values. The summary strip's two buttons cycle the feeder
 * and flip between Max and Min, and each change rebinds the three summary boards.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MeasCm1P3FAcSubviewPeak : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, IMeasAggregation
    {
        /// <summary>
        /// Designer heights of the two panels, read once in the constructor. DoShrink uses them to
        /// size the whole control: with the designer values 570 and 40 and a padding of 1 on every
        /// side, the expanded height is 572 and the collapsed height is 42.
        /// </summary>
        private readonly int _hMain;
        private readonly int _hSummary;

        /// <summary>
        /// Backing field for Shrinking. The setter calls DoShrink on every assignment, even when
        /// the value is unchanged, so writing the same value lays the control out again and raises
        /// ShrinkingChanged again.
        /// </summary>
        private bool _shrinking;
        public bool Shrinking
        {
            get
            {
                return _shrinking;
            }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        /// <summary>
        /// Raised at the end of every DoShrink call, whichever layout was chosen.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }

        public VoltageType ModuleVoltage
        {
            get
            {
                return VoltageType.AC;
            }
        }

        /// <summary>
        /// Starts as true and is overwritten by the first Apply with the snapshot's connection
        /// flag.
        /// </summary>
        public bool IsConnected { get; private set; } = true;

        /// <summary>
        /// The order of steps matters. Bindings need the designer controls to exist, and the
        /// heights are read before the first DoShrink docks a panel to Fill and resizes it. Field
        /// initializers such as _watchPeak run before this body, so they are ready when
        /// InitializeBindings uses them.
        /// </summary>
        public MeasCm1P3FAcSubviewPeak()
        {
            InitializeComponent();

            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        /// <summary>
        /// Shared source of bindable values. Apply writes into it, the row bindings read from it,
        /// and AlterBindingSummary picks summary sources from it.
        /// </summary>
        private readonly MeasCm1P3FAcWatchPeak _watchPeak = new MeasCm1P3FAcWatchPeak();
        /// <summary>
        /// Converter shared by the two leakage rows and the leakage summary board, so all of them
        /// format their values the same way.
        /// </summary>
        private readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr() { IsResidual = false };

        /// <summary>
        /// Summary selection state. _isMax chooses Max or Min, and _order is the feeder index from
        /// 0 to 2, kept in range by UsAlterFeeder_Click.
        /// </summary>
        private bool _isMax = true;
        private int _order = 0;
        private void InitializeBindings()
        {
            #region Max
            // Each call binds the three per-feeder values of one quantity to the three columns of
            // one row, in feeder order 1, 2, 3.
            _MethodsMeas.BindUpper(ulI_Max,
                _watchPeak.I1_Max,
                _watchPeak.I2_Max,
                _watchPeak.I3_Max);

            _MethodsMeas.BindUpper(ulIFund_Max,
                _watchPeak.IFund1_Max,
                _watchPeak.IFund2_Max,
                _watchPeak.IFund3_Max);

            _MethodsMeas.BindUpper(ulIThd_Max,
                _watchPeak.IThd1_Max,
                _watchPeak.IThd2_Max,
                _watchPeak.IThd3_Max);
            _MethodsMeas.BindUpper(ulITdd_Max,
                _watchPeak.ITdd1_Max,
                _watchPeak.ITdd2_Max,
                _watchPeak.ITdd3_Max);
            _MethodsMeas.BindUpper(ulCrest_Max,
                _watchPeak.CrestFactor1_Max,
                _watchPeak.CrestFactor2_Max,
                _watchPeak.CrestFactor3_Max);
            _MethodsMeas.BindUpper(ulK_Max,
                _watchPeak.KFactor1_Max,
                _watchPeak.KFactor2_Max,
                _watchPeak.KFactor3_Max);

            _MethodsMeas.BindUpper(ulP_Max,
                _watchPeak.P1_Max,
                _watchPeak.P2_Max,
                _watchPeak.P3_Max);
            _MethodsMeas.BindUpper(ulQ_Max,
                _watchPeak.Q1_Max,
                _watchPeak.Q2_Max,
                _watchPeak.Q3_Max);
            _MethodsMeas.BindUpper(ulS_Max,
                _watchPeak.S1_Max,
                _watchPeak.S2_Max,
                _watchPeak.S3_Max);

            _MethodsMeas.BindUpper(ulPf_Max,
                _watchPeak.Pf1_Max,
                _watchPeak.Pf2_Max,
                _watchPeak.Pf3_Max);

            _MethodsMeas.BindUpper(ulIDemand_Max,
                _watchPeak.IDemand1_Max,
                _watchPeak.IDemand2_Max,
                _watchPeak.IDemand3_Max);

            _MethodsMeas.BindUpper(ulPDemand_Max,
                _watchPeak.PDemand1_Max,
                _watchPeak.PDemand2_Max,
                _watchPeak.PDemand3_Max);

            _MethodsMeas.BindUpper(ulPfState_Max,
                _watchPeak.PfStatus1_Max,
                _watchPeak.PfStatus2_Max,
                _watchPeak.PfStatus3_Max);

            // The leakage rows also pass null and the shared leakage converter, so their values
            // format through _convZCurr.
            _MethodsMeas.BindUpper(ulZ_Max,
                _watchPeak.Z1_Max,
                _watchPeak.Z2_Max,
                _watchPeak.Z3_Max, null, _convZCurr);
            _MethodsMeas.BindUpper(ulZFund_Max,
                _watchPeak.ZFund1_Max,
                _watchPeak.ZFund2_Max,
                _watchPeak.ZFund3_Max, null, _convZCurr);
            #endregion
            #region Min
            // The Min side binds only seven quantities. There are no Min rows for THD, TDD, crest
            // factor, K-factor, demand or leakage.
            _MethodsMeas.BindUpper(ulI_Min,
                _watchPeak.I1_Min,
                _watchPeak.I2_Min,
                _watchPeak.I3_Min);

            _MethodsMeas.BindUpper(ulIFund_Min,
                _watchPeak.IFund1_Min,
                _watchPeak.IFund2_Min,
                _watchPeak.IFund3_Min);

            _MethodsMeas.BindUpper(ulP_Min,
                _watchPeak.P1_Min,
                _watchPeak.P2_Min,
                _watchPeak.P3_Min);
            _MethodsMeas.BindUpper(ulQ_Min,
                _watchPeak.Q1_Min,
                _watchPeak.Q2_Min,
                _watchPeak.Q3_Min);
            _MethodsMeas.BindUpper(ulS_Min,
                _watchPeak.S1_Min,
                _watchPeak.S2_Min,
                _watchPeak.S3_Min);

            _MethodsMeas.BindUpper(ulPf_Min,
                _watchPeak.Pf1_Min,
                _watchPeak.Pf2_Min,
                _watchPeak.Pf3_Min);
            _MethodsMeas.BindUpper(ulPfState_Min,
                _watchPeak.PfStatus1_Min,
                _watchPeak.PfStatus2_Min,
                _watchPeak.PfStatus3_Min);
            #endregion
            #region Max Time Stamp
            // BindLower attaches each value's timestamp to the same row that BindUpper filled, so
            // one row shows a value with its time under it.
            _MethodsMeas.BindLower(ulI_Max,
                _watchPeak.I1_Max_TimeStamp,
                _watchPeak.I2_Max_TimeStamp,
                _watchPeak.I3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulIFund_Max,
                _watchPeak.IFund1_Max_TimeStamp,
                _watchPeak.IFund2_Max_TimeStamp,
                _watchPeak.IFund3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulIThd_Max,
                _watchPeak.IThd1_Max_TimeStamp,
                _watchPeak.IThd2_Max_TimeStamp,
                _watchPeak.IThd3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulITdd_Max,
                _watchPeak.ITdd1_Max_TimeStamp,
                _watchPeak.ITdd2_Max_TimeStamp,
                _watchPeak.ITdd3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulCrest_Max,
                _watchPeak.CrestFactor1_Max_TimeStamp,
                _watchPeak.CrestFactor2_Max_TimeStamp,
                _watchPeak.CrestFactor3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulK_Max,
                _watchPeak.KFactor1_Max_TimeStamp,
                _watchPeak.KFactor2_Max_TimeStamp,
                _watchPeak.KFactor3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulP_Max,
                _watchPeak.P1_Max_TimeStamp,
                _watchPeak.P2_Max_TimeStamp,
                _watchPeak.P3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulQ_Max,
                _watchPeak.Q1_Max_TimeStamp,
                _watchPeak.Q2_Max_TimeStamp,
                _watchPeak.Q3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulS_Max,
                _watchPeak.S1_Max_TimeStamp,
                _watchPeak.S2_Max_TimeStamp,
                _watchPeak.S3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulPf_Max,
                _watchPeak.Pf1_Max_TimeStamp,
                _watchPeak.Pf2_Max_TimeStamp,
                _watchPeak.Pf3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulIDemand_Max,
                _watchPeak.IDemand1_Max_TimeStamp,
                _watchPeak.IDemand2_Max_TimeStamp,
                _watchPeak.IDemand3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulPDemand_Max,
                _watchPeak.PDemand1_Max_TimeStamp,
                _watchPeak.PDemand2_Max_TimeStamp,
                _watchPeak.PDemand3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulPfState_Max,
                _watchPeak.PfStatus1_Max_TimeStamp,
                _watchPeak.PfStatus2_Max_TimeStamp,
                _watchPeak.PfStatus3_Max_TimeStamp);

            _MethodsMeas.BindLower(ulZ_Max,
                _watchPeak.Z1_Max_TimeStamp,
                _watchPeak.Z2_Max_TimeStamp,
                _watchPeak.Z3_Max_TimeStamp);
            _MethodsMeas.BindLower(ulZFund_Max,
                _watchPeak.ZFund1_Max_TimeStamp,
                _watchPeak.ZFund2_Max_TimeStamp,
                _watchPeak.ZFund3_Max_TimeStamp);
            #endregion
            #region Min Time Stamp
            _MethodsMeas.BindLower(ulI_Min,
                _watchPeak.I1_Min_TimeStamp,
                _watchPeak.I2_Min_TimeStamp,
                _watchPeak.I3_Min_TimeStamp);

            _MethodsMeas.BindLower(ulIFund_Min,
                _watchPeak.IFund1_Min_TimeStamp,
                _watchPeak.IFund2_Min_TimeStamp,
                _watchPeak.IFund3_Min_TimeStamp);

            _MethodsMeas.BindLower(ulP_Min,
                _watchPeak.P1_Min_TimeStamp,
                _watchPeak.P2_Min_TimeStamp,
                _watchPeak.P3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulQ_Min,
                _watchPeak.Q1_Min_TimeStamp,
                _watchPeak.Q2_Min_TimeStamp,
                _watchPeak.Q3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulS_Min,
                _watchPeak.S1_Min_TimeStamp,
                _watchPeak.S2_Min_TimeStamp,
                _watchPeak.S3_Min_TimeStamp);

            _MethodsMeas.BindLower(ulPf_Min,
                _watchPeak.Pf1_Min_TimeStamp,
                _watchPeak.Pf2_Min_TimeStamp,
                _watchPeak.Pf3_Min_TimeStamp);
            _MethodsMeas.BindLower(ulPfState_Min,
                _watchPeak.PfStatus1_Min_TimeStamp,
                _watchPeak.PfStatus2_Min_TimeStamp,
                _watchPeak.PfStatus3_Min_TimeStamp);
            #endregion

            // Sets up the initial summary as feeder 1, Max, matching the designer captions "Fd.1"
            // and "Max".
            AlterBindingSummary(_isMax, _order);
        }

        /// <summary>
        /// data is dereferenced for IsConnected, so it must not be null. When it is not a
        /// StuffMeasCm1P3FAcPeak, ModuleID falls back to ushort.MaxValue and ModuleType to Invalid.
        /// </summary>
        public void Apply(StuffMeasPeak data)
        {
            StuffMeasCm1P3FAcPeak paramContext = data as StuffMeasCm1P3FAcPeak;
            this.ModuleID = paramContext == null ? ushort.MaxValue : paramContext.ModuleID;
            this.ModuleType = paramContext == null ? MeasModuleType.Invalid : paramContext.ModuleType;
            this.IsConnected = data.IsConnected;

            // A null or whitespace title leaves both captions and their colours as they were.
            string title = _ConstantsMeas.GetTitle(data, false);
            if (!string.IsNullOrWhiteSpace(title))
            {
                // When disconnected, ", Disconnected" is appended and the captions turn Crimson.
                // The parent captions are only refreshed on the connected path.
                if (!data.IsConnected)
                {
                    usTopMin.Text = title + ", Disconnected";
                    usTopMax.Text = title + ", Disconnected";
                    usTopMax.ForeColor = System.Drawing.Color.Crimson;
                    usTopMin.ForeColor = System.Drawing.Color.Crimson;
                }
                else
                {
                    usTopMin.Text = title;
                    usTopMax.Text = title;
                    // Restores the same blue the designer gives both captions, undoing an earlier
                    // Crimson.
                    usTopMax.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = System.Drawing.Color.FromArgb(2, 101, 180);

                    paramContext.SetTextParent(usTopMinParent, usTopMaxParent);
                }
            }

            // The format is set from the snapshot before its values are applied.
            _watchPeak.SetFormat(paramContext);
            _watchPeak.ApplyChanges(paramContext);

            // These status values are written after ApplyChanges, so the status rows end up
            // showing each status combined with the matching power factor, rounded to the
            // ConvPfValue decimal places.
            if (paramContext != null)
            {
                int decimalPlace = _ConstantsMeas.ConvPfValue.DecimalPlace;
                _watchPeak.PfStatus1_Max.SetValue(_MethodsMeasure.From(paramContext.PfStatus1_Max, paramContext.Pf1_Max, decimalPlace));
                _watchPeak.PfStatus2_Max.SetValue(_MethodsMeasure.From(paramContext.PfStatus2_Max, paramContext.Pf2_Max, decimalPlace));
                _watchPeak.PfStatus3_Max.SetValue(_MethodsMeasure.From(paramContext.PfStatus3_Max, paramContext.Pf3_Max, decimalPlace));
                _watchPeak.PfStatus1_Min.SetValue(_MethodsMeasure.From(paramContext.PfStatus1_Min, paramContext.Pf1_Min, decimalPlace));
                _watchPeak.PfStatus2_Min.SetValue(_MethodsMeasure.From(paramContext.PfStatus2_Min, paramContext.Pf2_Min, decimalPlace));
                _watchPeak.PfStatus3_Min.SetValue(_MethodsMeasure.From(paramContext.PfStatus3_Min, paramContext.Pf3_Min, decimalPlace));
            }
        }

        /// <summary>
        /// Each branch hides the panel that is leaving before changing its Dock, and shows the
        /// arriving panel only after it is docked to Fill. The height becomes the stored panel
        /// height plus vertical padding. Both branches set a bottom margin of 5, which replaces the
        /// designer's 10.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                this.Height = _hSummary + this.Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;

                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                this.Height = _hMain + this.Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            // Handlers are invoked synchronously, so listeners see the new Height and Visible
            // states.
            if (ShrinkingChanged != null)
            {
                ShrinkingChanged(this, System.EventArgs.Empty);
            }
        }

        /// <summary>
        /// Looks up one of six combinations of feeder and Max/Min and points the three summary
        /// boards at that combination's sources. For example, order 1 with isMax false selects
        /// I2_Min, ZFund2_Max, P2_Min, PhaseInfo2 and usTitleCurrent_Min.
        /// </summary>
        private void AlterBindingSummary(bool isMax, int order)
        {
            // In the Min entries, SrcZ still uses the ZFund Max sources, so the leakage board
            // shows a maximum whichever mode is selected.
            var feeders = new[]
            {
                new { Order=0, IsMax = true, TextFeeder = "Fd.1", TextMaxMin = "Max", SrcI = _watchPeak.I1_Max, SrcZ = _watchPeak.ZFund1_Max, SrcP = _watchPeak.P1_Max, SrcInfo = _watchPeak.PhaseInfo1, SrcCtrl = usTitleCurrent_Max },
                new { Order=1, IsMax = true, TextFeeder = "Fd.2", TextMaxMin = "Max", SrcI = _watchPeak.I2_Max, SrcZ = _watchPeak.ZFund2_Max, SrcP = _watchPeak.P2_Max, SrcInfo = _watchPeak.PhaseInfo2, SrcCtrl = usTitleCurrent_Max },
                new { Order=2, IsMax = true, TextFeeder = "Fd.3", TextMaxMin = "Max", SrcI = _watchPeak.I3_Max, SrcZ = _watchPeak.ZFund3_Max, SrcP = _watchPeak.P3_Max, SrcInfo = _watchPeak.PhaseInfo3, SrcCtrl = usTitleCurrent_Max },
                new { Order=0, IsMax = false, TextFeeder = "Fd.1", TextMaxMin = "Min", SrcI = _watchPeak.I1_Min, SrcZ = _watchPeak.ZFund1_Max, SrcP = _watchPeak.P1_Min, SrcInfo = _watchPeak.PhaseInfo1, SrcCtrl = usTitleCurrent_Min },
                new { Order=1, IsMax = false, TextFeeder = "Fd.2", TextMaxMin = "Min", SrcI = _watchPeak.I2_Min, SrcZ = _watchPeak.ZFund2_Max, SrcP = _watchPeak.P2_Min, SrcInfo = _watchPeak.PhaseInfo2, SrcCtrl = usTitleCurrent_Min },
                new { Order=2, IsMax = false, TextFeeder = "Fd.3", TextMaxMin = "Min", SrcI = _watchPeak.I3_Min, SrcZ = _watchPeak.ZFund3_Max, SrcP = _watchPeak.P3_Min, SrcInfo = _watchPeak.PhaseInfo3, SrcCtrl = usTitleCurrent_Min },
            };

            // The element type is an anonymous class, so FirstOrDefault returns null when nothing
            // matches. The method then returns without changing any caption or binding.
            var comb = System.Linq.Enumerable.FirstOrDefault(feeders, f => f.Order == order && f.IsMax == isMax);
            if (comb == null) return;
            usAlterMaxMin.Text = comb.TextMaxMin;
            usAlterFeeder.Text = comb.TextFeeder;

            // The current board gets both its number and its unit from the same source, through
            // separate value and unit converters. The power board is handled the same way below.
            BizBinding.AddBindings<UserBoardAlter>(comb.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings<UserBoardAlter>(comb.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);

            BizBinding.AddBindings<UserBoardAlter>(comb.SrcZ, f => f.Text, usbZ, _convZCurr);

            BizBinding.AddBindings<UserBoardAlter>(comb.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings<UserBoardAlter>(comb.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);

            // The feeder info text goes to the current and power boards only. The leakage board
            // has no second text.
            BizBinding.AddBindings<UserBoardAlter>(comb.SrcInfo, f => f.Text2nd, usbI, _ConstantsMeas.ConvFeederInfo);
            BizBinding.AddBindings<UserBoardAlter>(comb.SrcInfo, f => f.Text2nd, usbP, _ConstantsMeas.ConvFeederInfo);

            // The label colours come from the chosen current group panel. The designer sets
            // BandColor and ForeColorTitle only on the Min panel, so Max mode takes the Max
            // panel's default values.
            usSummaryI.BackColor = comb.SrcCtrl.BandColor;
            usSummaryI.ForeColor = comb.SrcCtrl.ForeColorTitle;
            usSummaryP.BackColor = comb.SrcCtrl.BandColor;
            usSummaryP.ForeColor = comb.SrcCtrl.ForeColorTitle;
        }
        /// <summary>
        /// Switches the captions of the demand group and its two rows, passing true only for the
        /// Display aggregation type.
        /// </summary>
        public void AlterAggregation(AggregationType type)
        {
            this.AlterDemandText(usTitleDemand_Max, ulIDemand_Max, ulPDemand_Max, type == AggregationType.Display);
        }

        private void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        private void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// Only a left-button double-click on the full-view title collapses to the summary. The
        /// summary-title handler below expands it the same way.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;

            Shrinking = false;
        }

        /// <summary>
        /// Both close buttons only hide the control. Nothing is disposed, and setting Visible again
        /// brings it back with its current state.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// Flips between Max and Min and keeps the selected feeder.
        /// </summary>
        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            _isMax = !_isMax;
            AlterBindingSummary(_isMax, _order);
        }

        /// <summary>
        /// Steps the feeder 0 → 1 → 2 → 0. The modulo keeps _order inside the range that the feeder
        /// table matches.
        /// </summary>
        private void UsAlterFeeder_Click(object sender, EventArgs e)
        {
            _order++;
            _order %= 3;
            AlterBindingSummary(_isMax, _order);
        }
    }
}
