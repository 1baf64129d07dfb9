/*
 * A user control that shows the peak readings of a two-feeder AC measurement module as maximum and
 * minimum values with timestamps, in either a full panel or a compact summary strip. Labels are
 * bound once to the shared `_watchPeak` holder, and `Apply` only pushes new data into that holder
 * and updates the titles. The summary boards are rebound by `AlterBindingSummary` each time the
 * Max/Min or feeder toggle is clicked. Setting `Shrinking` swaps `pMain` and `pSummary`, using the
 * heights captured in the constructor.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasCm1P2FAcSubviewPeak : UserControl, IMeasSubviewPeak, IMeasAggregation
    {
        /// <summary>
        /// Designer heights, captured before the first shrink. With `pMain` at 390 and `pSummary`
        /// at 40 and a padding of 1 on each side, the control becomes 392 or 42 pixels tall.
        /// </summary>
        readonly int _hMain;
        readonly int _hSummary;
        bool _shrinking;

        /// <summary>
        /// The single source behind every row binding and every summary binding; `Apply` updates it
        /// in place.
        /// </summary>
        readonly MeasCm1P2FAcWatchPeak _watchPeak = new MeasCm1P2FAcWatchPeak();
        /// <summary>
        /// Converter shared by the leakage rows and the `usbZ` summary board.
        /// </summary>
        readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr { IsResidual = false };
        /// <summary>
        /// Together with `_order` this picks the summary row: `true` means Max, and `_order` is 0
        /// or 1 for feeder 1 or 2.
        /// </summary>
        bool _isMax = true;
        int _order = 0;

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage => VoltageType.AC;
        /// <summary>
        /// Stays `true` until the first `Apply` reports otherwise.
        /// </summary>
        public bool IsConnected { get; private set; } = true;
        public bool Shrinking
        {
            get
            {
                return this._shrinking;
            }
            // `DoShrink` runs on every assignment, even when the value is unchanged, so
            // `ShrinkingChanged` fires each time.
            set
            {
                this._shrinking = value;
                this.DoShrink();
            }
        }
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// The order matters: controls must exist before they are bound, and both heights must be
        /// read before `Shrinking` resizes the control.
        /// </summary>
        public MeasCm1P2FAcSubviewPeak()
        {
            this.InitializeComponent();
            this.InitializeBindings();

            this._hMain = pMain.Height;
            this._hSummary = pSummary.Height;
            this.Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }
        /// <summary>
        /// `BindUpper` connects each row's value text and `BindLower` connects its timestamp, with
        /// one source for each feeder. The Min group has only current, power, power factor and
        /// status rows, so it gets fewer bindings. The leakage rows also pass `_convZCurr`.
        /// </summary>
        private void InitializeBindings()
        {
            #region Max
            this.ulI_Max.BindUpper(this._watchPeak.I1_Max, this._watchPeak.I2_Max);
            this.ulIFund_Max.BindUpper(this._watchPeak.IFund1_Max, this._watchPeak.IFund2_Max);
            this.ulIThd_Max.BindUpper(this._watchPeak.IThd1_Max, this._watchPeak.IThd2_Max);
            this.ulITdd_Max.BindUpper(this._watchPeak.ITdd1_Max, this._watchPeak.ITdd2_Max);
            this.ulCrest_Max.BindUpper(this._watchPeak.CrestFactor1_Max, this._watchPeak.CrestFactor2_Max);
            this.ulK_Max.BindUpper(this._watchPeak.KFactor1_Max, this._watchPeak.KFactor2_Max);
            this.ulP_Max.BindUpper(this._watchPeak.P1_Max, this._watchPeak.P2_Max);
            this.ulQ_Max.BindUpper(this._watchPeak.Q1_Max, this._watchPeak.Q2_Max);
            this.ulS_Max.BindUpper(this._watchPeak.S1_Max, this._watchPeak.S2_Max);
            this.ulPf_Max.BindUpper(this._watchPeak.Pf1_Max, this._watchPeak.Pf2_Max);
            this.ulIDemand_Max.BindUpper(this._watchPeak.IDemand1_Max, this._watchPeak.IDemand2_Max);
            this.ulPDemand_Max.BindUpper(this._watchPeak.PDemand1_Max, this._watchPeak.PDemand2_Max);
            this.ulPfState_Max.BindUpper(this._watchPeak.PfStatus1_Max, this._watchPeak.PfStatus2_Max);
            this.ulZ_Max.BindUpper(this._watchPeak.Z1_Max, this._watchPeak.Z2_Max, convert: this._convZCurr);
            this.ulZFund_Max.BindUpper(this._watchPeak.ZFund1_Max, this._watchPeak.ZFund2_Max, convert: this._convZCurr);
            #endregion

            #region Min
            this.ulI_Min.BindUpper(this._watchPeak.I1_Min, this._watchPeak.I2_Min);
            this.ulIFund_Min.BindUpper(this._watchPeak.IFund1_Min, this._watchPeak.IFund2_Min);
            this.ulP_Min.BindUpper(this._watchPeak.P1_Min, this._watchPeak.P2_Min);
            this.ulQ_Min.BindUpper(this._watchPeak.Q1_Min, this._watchPeak.Q2_Min);
            this.ulS_Min.BindUpper(this._watchPeak.S1_Min, this._watchPeak.S2_Min);
            this.ulPf_Min.BindUpper(this._watchPeak.Pf1_Min, this._watchPeak.Pf2_Min);
            this.ulPfState_Min.BindUpper(this._watchPeak.PfStatus1_Min, this._watchPeak.PfStatus2_Min);
            #endregion

            #region Max(TimeStamp)
            this.ulI_Max.BindLower(this._watchPeak.I1_Max_TimeStamp, this._watchPeak.I2_Max_TimeStamp);
            this.ulIFund_Max.BindLower(this._watchPeak.IFund1_Max_TimeStamp, this._watchPeak.IFund2_Max_TimeStamp);
            this.ulIThd_Max.BindLower(this._watchPeak.IThd1_Max_TimeStamp, this._watchPeak.IThd2_Max_TimeStamp);
            this.ulITdd_Max.BindLower(this._watchPeak.ITdd1_Max_TimeStamp, this._watchPeak.ITdd2_Max_TimeStamp);
            this.ulCrest_Max.BindLower(this._watchPeak.CrestFactor1_Max_TimeStamp, this._watchPeak.CrestFactor2_Max_TimeStamp);
            this.ulK_Max.BindLower(this._watchPeak.KFactor1_Max_TimeStamp, this._watchPeak.KFactor2_Max_TimeStamp);
            this.ulP_Max.BindLower(this._watchPeak.P1_Max_TimeStamp, this._watchPeak.P2_Max_TimeStamp);
            this.ulQ_Max.BindLower(this._watchPeak.Q1_Max_TimeStamp, this._watchPeak.Q2_Max_TimeStamp);
            this.ulS_Max.BindLower(this._watchPeak.S1_Max_TimeStamp, this._watchPeak.S2_Max_TimeStamp);
            this.ulPf_Max.BindLower(this._watchPeak.Pf1_Max_TimeStamp, this._watchPeak.Pf2_Max_TimeStamp);
            this.ulIDemand_Max.BindLower(this._watchPeak.IDemand1_Max_TimeStamp, this._watchPeak.IDemand2_Max_TimeStamp);
            this.ulPDemand_Max.BindLower(this._watchPeak.PDemand1_Max_TimeStamp, this._watchPeak.PDemand2_Max_TimeStamp);
            this.ulPfState_Max.BindLower(this._watchPeak.PfStatus1_Max_TimeStamp, this._watchPeak.PfStatus2_Max_TimeStamp);
            this.ulZ_Max.BindLower(this._watchPeak.Z1_Max_TimeStamp, this._watchPeak.Z2_Max_TimeStamp);
            this.ulZFund_Max.BindLower(this._watchPeak.ZFund1_Max_TimeStamp, this._watchPeak.ZFund2_Max_TimeStamp);
            #endregion

            #region Min(TimeStamp)
            this.ulI_Min.BindLower(this._watchPeak.I1_Min_TimeStamp, this._watchPeak.I2_Min_TimeStamp);
            this.ulIFund_Min.BindLower(this._watchPeak.IFund1_Min_TimeStamp, this._watchPeak.IFund2_Min_TimeStamp);
            this.ulP_Min.BindLower(this._watchPeak.P1_Min_TimeStamp, this._watchPeak.P2_Min_TimeStamp);
            this.ulQ_Min.BindLower(this._watchPeak.Q1_Min_TimeStamp, this._watchPeak.Q2_Min_TimeStamp);
            this.ulS_Min.BindLower(this._watchPeak.S1_Min_TimeStamp, this._watchPeak.S2_Min_TimeStamp);
            this.ulPf_Min.BindLower(this._watchPeak.Pf1_Min_TimeStamp, this._watchPeak.Pf2_Min_TimeStamp);
            this.ulPfState_Min.BindLower(this._watchPeak.PfStatus1_Min_TimeStamp, this._watchPeak.PfStatus2_Min_TimeStamp);
            #endregion

            // The summary starts on feeder 1, Max.
            this.AlterBindingSummary(this._isMax, this._order);
        }

        /// <summary>
        /// `data` must not be null because `IsConnected` is read from it. Data of another type
        /// leaves `src` null, which sets `ModuleID` to `ushort.MaxValue` and `ModuleType` to
        /// `Invalid`.
        /// </summary>
        public void Apply(StuffMeasPeak data)
        {
            StuffMeasCm1P2FAcPeak src = data as StuffMeasCm1P2FAcPeak;

            this.ModuleID = src == null ? ushort.MaxValue : src.ModuleID;
            this.ModuleType = src == null ? MeasModuleType.Invalid : src.ModuleType;
            this.IsConnected = data.IsConnected;

            string title = _ConstantsMeas.GetTitle(data, false);
            // A blank title leaves both headers and their colors as they were.
            if (!string.IsNullOrWhiteSpace(title))
            {
                if (data.IsConnected)
                {
                    this.usTopMin.Text = title;
                    this.usTopMax.Text = title;
                    this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
                    // The parent labels are refreshed only while connected. On disconnect they
                    // keep their last text.
                    src.SetTextParent(new Control[] { this.usTopMinParent, this.usTopMaxParent });
                }
                else
                {
                    // The blue color is set again on every connected update, so the crimson goes
                    // away once the module reconnects.
                    this.usTopMin.Text = title + ", Disconnected";
                    this.usTopMax.Text = title + ", Disconnected";
                    this.usTopMax.ForeColor = Color.Crimson;
                    this.usTopMin.ForeColor = Color.Crimson;
                }
            }

            // The format is set first, and then the values are applied; both calls receive `src`,
            // even when it is null.
            this._watchPeak.SetFormat(src);
            this._watchPeak.ApplyChanges(src);

            if (src != null)
            {
                var fPf = _ConstantsMeas.ConvPfValue.DecimalPlace;
                // Each status row is built from the status code together with the matching power
                // factor, using the decimal places of the power factor converter.
                this._watchPeak.PfStatus1_Max.SetValue(_MethodsMeasure.From(src.PfStatus1_Max, src.Pf1_Max, fPf));
                this._watchPeak.PfStatus2_Max.SetValue(_MethodsMeasure.From(src.PfStatus2_Max, src.Pf2_Max, fPf));
                this._watchPeak.PfStatus1_Min.SetValue(_MethodsMeasure.From(src.PfStatus1_Min, src.Pf1_Min, fPf));
                this._watchPeak.PfStatus2_Min.SetValue(_MethodsMeasure.From(src.PfStatus2_Min, src.Pf2_Min, fPf));
            }
        }
        /// <summary>
        /// Each branch hides the outgoing panel before re-docking it and shows the incoming panel
        /// only after it fills the control. Both branches set the bottom margin to 5, which
        /// replaces the designer's 10.
        /// </summary>
        private void DoShrink()
        {
            if (this._shrinking)
            {
                this.pMain.Visible = false;
                this.pMain.Dock = DockStyle.Bottom;
                this.pSummary.Dock = DockStyle.Fill;
                this.pSummary.Visible = true;
                this.Height = this._hSummary + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                this.pSummary.Visible = false;
                this.pSummary.Dock = DockStyle.Bottom;
                this.pMain.Dock = DockStyle.Fill;
                this.pMain.Visible = true;
                this.Height = this._hMain + this.Padding.Vertical;
                this.Margin = new Padding(0, 0, 0, 5);
            }
            // Raised after every resize so that a container can lay out its subviews again.
            this.ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }
        public void AlterAggregation(AggregationType type)
        {
            // Only the Demand Max group changes text; `isDisplay` is `true` only for
            // `AggregationType.Display`.
            this.AlterDemandText(this.usTitleDemand_Max, this.ulIDemand_Max, this.ulPDemand_Max, isDisplay: (type == AggregationType.Display));
        }
        private void AlterBindingSummary(bool isMax, int order)
        {
            // The property names are crossed: `TextFeeder` holds Max/Min and goes to
            // `usAlterMaxMin`, while `TextMaxMin` holds the feeder label. `SrcZ` is the
            // fundamental leakage maximum even in the Min rows. For example, `isMax` = `false`
            // with `order` = 1 gives `I2_Min`, `ZFund2_Max`, `P2_Min`, `PhaseInfo2` and the colors
            // of `usTitleCurrent_Min`.
            var exps = new[]
            {
                new { Order = 0, IsMax = true , TextMaxMin = "Fd.1", TextFeeder = "Max", SrcI = this._watchPeak.I1_Max , SrcZ = this._watchPeak.ZFund1_Max, SrcP = this._watchPeak.P1_Max, SrcInfo = this._watchPeak.PhaseInfo1, SrcCtrl = this.usTitleCurrent_Max },
                new { Order = 1, IsMax = true , TextMaxMin = "Fd.2", TextFeeder = "Max", SrcI = this._watchPeak.I2_Max , SrcZ = this._watchPeak.ZFund2_Max, SrcP = this._watchPeak.P2_Max, SrcInfo = this._watchPeak.PhaseInfo2, SrcCtrl = this.usTitleCurrent_Max },
                new { Order = 0, IsMax =false , TextMaxMin = "Fd.1", TextFeeder = "Min", SrcI = this._watchPeak.I1_Min , SrcZ = this._watchPeak.ZFund1_Max, SrcP = this._watchPeak.P1_Min, SrcInfo = this._watchPeak.PhaseInfo1, SrcCtrl = this.usTitleCurrent_Min },
                new { Order = 1, IsMax =false , TextMaxMin = "Fd.2", TextFeeder = "Min", SrcI = this._watchPeak.I2_Min , SrcZ = this._watchPeak.ZFund2_Max, SrcP = this._watchPeak.P2_Min, SrcInfo = this._watchPeak.PhaseInfo2, SrcCtrl = this.usTitleCurrent_Min },
            };
            var exp = exps.FirstOrDefault(f => f.Order == order & f.IsMax == isMax);

            // An order other than 0 or 1 matches no row, and the summary is left unchanged.
            if (exp == null) return;

            this.usAlterMaxMin.Text = exp.TextFeeder;
            this.usAlterFeeder.Text = exp.TextMaxMin;

            // The value and the unit of `usbI` both come from the same source, through separate
            // converters; `usbP` is handled the same way below.
            BizBinding.AddBindings(exp.SrcI, _ => _.Text, this.usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(exp.SrcI, _ => _.Text3rd, this.usbI, _ConstantsMeas.ConvIUnit);

            BizBinding.AddBindings(exp.SrcZ, _ => _.Text, this.usbZ, this._convZCurr);

            BizBinding.AddBindings(exp.SrcP, _ => _.Text, this.usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(exp.SrcP, _ => _.Text3rd, this.usbP, _ConstantsMeas.ConvPUnit);

            // Only the current and power boards show feeder info; `usbZ` has no `Text2nd` binding.
            BizBinding.AddBindings(exp.SrcInfo, _ => _.Text2nd, this.usbI, _ConstantsMeas.ConvFeederInfo);
            BizBinding.AddBindings(exp.SrcInfo, _ => _.Text2nd, this.usbP, _ConstantsMeas.ConvFeederInfo);

            // The header labels take the band and title colors of the selected current group.
            // `usTitleCurrent_Max` has no band color set in the designer, so its default is used.
            this.usSummaryI.BackColor = exp.SrcCtrl.BandColor;
            this.usSummaryI.ForeColor = exp.SrcCtrl.ForeColorTitle;
            this.usSummaryP.BackColor = exp.SrcCtrl.BandColor;
            this.usSummaryP.ForeColor = exp.SrcCtrl.ForeColorTitle;
        }
        #region UIÀÌº¥Æ®
        private void UbMaximize_Click(object sender, EventArgs e)
        {
            this.Shrinking = false;
        }
        private void UbMinimize_Click(object sender, EventArgs e)
        {
            this.Shrinking = true;
        }
        /// <summary>
        /// Only a left double-click on the title collapses the view; other buttons are ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) this.Shrinking = true;
        }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) this.Shrinking = false;
        }
        private void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the control; it stays in its parent and keeps receiving `Apply`
            // calls.
            this.Visible = false;
        }
        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            // Switches between Max and Min while keeping the current feeder.
            this._isMax = !this._isMax;
            this.AlterBindingSummary(this._isMax, this._order);
        }
        private void UsAlterFeeder_Click(object sender, EventArgs e)
        {
            // Cycles 0 → 1 → 0 and keeps the Max/Min choice.
            this._order++;
            this._order %= 2;
            this.AlterBindingSummary(this._isMax, this._order);
        }
        #endregion
    }
}
