/*
 * Shows the stored peak maxima and minima of a single-phase AC measuring module: current, power,
 * demand and leakage values with their time stamps. The control has a full panel and a compact
 * summary strip. The constructor binds every display control to one _watchPeak object, so later
 * updates only need to push new values into it. Apply takes a StuffMeasPeak, sets identity and
 * connection state, decides whether the leakage groups are shown, resizes the full panel to match,
 * updates the title and then feeds the values to _watchPeak. Shrinking swaps between the two
 * panels, and the Max/Min button rebinds the summary boards to either the maximum or the minimum
 * sources.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Modbus.A2500.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure.Peak
{
    [ToolboxItem(false)]
    public partial class MeasCm1PAcSubviewPeak : UserControl, IMeasSubviewPeak, IMeasStuffPeak, IMeasStuff, IMeasAggregation
    {
        /// <summary>
        /// Set by Apply; it becomes ushort.MaxValue when the data is not a StuffMeasCm1PAcPeak.
        /// </summary>
        public ushort ModuleID { get; set; }
        public LanvoNix.Modbus.A2500.Measure.MeasModuleType ModuleType { get; private set; }

        /// <summary>
        /// Created once and kept, so the bindings made in the constructor stay valid across every
        /// Apply call.
        /// </summary>
        private readonly MeasCm1PAcWatchPeak _watchPeak = new MeasCm1PAcWatchPeak();
        /// <summary>
        /// One converter instance is shared by the leakage labels and the usbZ summary board, so
        /// changing IsResidual affects all of them at once.
        /// </summary>
        private readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr() { IsResidual = false };

        public LanvoNix.Modbus.A2500.VoltageType ModuleVoltage => VoltageType.AC;

        private bool _shrinking;
        /// <summary>
        /// The setter runs DoShrink even when the value does not change, so every assignment
        /// resizes the control and raises ShrinkingChanged.
        /// </summary>
        public bool Shrinking { get => _shrinking; set { _shrinking = value; DoShrink(); } }
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// _hMain is recalculated by Apply whenever the set of visible groups changes; _hSummary
        /// keeps the designer height of the summary panel.
        /// </summary>
        private int _hMain, _hSummary;

        public MeasCm1PAcSubviewPeak()
        {
            // Must run first, because InitializeBindings and the height capture below read the
            // designer controls.
            InitializeComponent();


            InitializeBindings();

            // The heights are read before Shrinking is set, because DoShrink sizes the control
            // from them. With the designer sizes, 399 plus 2 for padding gives an initial height
            // of 401.
            this._hMain = this.pMain.Height;
            this._hSummary = this.pSummary.Height;
            this.Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        /// <summary>
        /// Binds the header labels to feeder information and each value label to its peak value and
        /// time stamp. Feeder colours are bound only when ShowFeederColor is set.
        /// </summary>
        private void InitializeBindings()
        {
            foreach (var item in new[] { ulHeader1, ulHeader2, ulHeader3, ulHeader4 })
            {
                _watchPeak.PhaseInfo1.AddBindings(f => f.Text1, item, _ConstantsMeas.ConvFeederInfo);
                if (_ConstantsMeas.ShowFeederColor)
                {
                    _watchPeak.PhaseInfo1.AddBindings<UserLabelQuintuple, PhaseType, Color>(f => f.ForeColor1, item, _ConstantsMeas.GetColorAuxiliary);
                    _watchPeak.PhaseInfo1.AddBindings<UserLabelQuintuple, PhaseType, Color>(f => f.BackColor1, item, _ConstantsMeas.GetColor);
                }
            }


            _MethodsMeas.BindPair(this.ulI_Max, _watchPeak.I1_Max, _watchPeak.I1_Max_TimeStamp);

            _MethodsMeas.BindPair(this.ulIFund_Max, _watchPeak.IFund1_Max, _watchPeak.IFund1_Max_TimeStamp);

            _MethodsMeas.BindPair(this.ulIThd_Max, _watchPeak.IThd1_Max, _watchPeak.IThd1_Max_TimeStamp);

            _MethodsMeas.BindPair(this.ulITdd_Max, _watchPeak.ITdd1_Max, _watchPeak.ITdd1_Max_TimeStamp);

            _MethodsMeas.BindPair(this.ulCrest_Max, _watchPeak.CrestFactor1_Max, _watchPeak.CrestFactor1_Max_TimeStamp);

            _MethodsMeas.BindPair(this.ulK_Max, _watchPeak.KFactor1_Max, _watchPeak.KFactor1_Max_TimeStamp);


            //Power1
            // Max
            _MethodsMeas.BindPair(this.ulP_Max, _watchPeak.P1_Max, _watchPeak.P1_Max_TimeStamp);

            _MethodsMeas.BindPair(this.ulQ_Max, _watchPeak.Q1_Max, _watchPeak.Q1_Max_TimeStamp);

            _MethodsMeas.BindPair(this.ulS_Max, _watchPeak.S1_Max, _watchPeak.S1_Max_TimeStamp);

            _MethodsMeas.BindPair(this.ulPfStatus_Max, _watchPeak.PfStatus1_Max, _watchPeak.PfStatus1_Max_TimeStamp);

            _MethodsMeas.BindPair(this.ulPf_Max, _watchPeak.Pf1_Max, _watchPeak.Pf1_Max_TimeStamp);

            // Demand
            _MethodsMeas.BindPair(this.ulIDemand_Max, _watchPeak.IDemand1_Max, _watchPeak.IDemand1_Max_TimeStamp);

            _MethodsMeas.BindPair(this.ulPDemand_Max, _watchPeak.PDemand1_Max, _watchPeak.PDemand1_Max_TimeStamp);

            //ZCurr
            // Max
            _MethodsMeas.BindUpper(this.ulZ_Max, _watchPeak.Z_Max, _watchPeak.ZPeakCycle_Max, _watchPeak.ZPeakWave_Max, null, _convZCurr);

            _MethodsMeas.BindUpper(this.ulZFund_Max, _watchPeak.ZFund_Max, _watchPeak.ZFundPeakCycle_Max, null, null, _convZCurr);

            _MethodsMeas.BindLower(this.ulZ_Max, _watchPeak.Z_Max_TimeStamp, _watchPeak.ZPeakCycle_Max_TimeStamp, _watchPeak.ZPeakWave_Max_TimeStamp);

            _MethodsMeas.BindLower(this.ulZFund_Max, _watchPeak.ZFund_Max_TimeStamp, _watchPeak.ZFundPeakCycle_Max_TimeStamp);

            // Min
            _MethodsMeas.BindPair(this.ulI_Min, _watchPeak.I1_Min, _watchPeak.I1_Min_TimeStamp);

            _MethodsMeas.BindPair(this.ulIFund_Min, _watchPeak.IFund1_Min, _watchPeak.IFund1_Min_TimeStamp);

            _MethodsMeas.BindPair(this.ulP_Min, _watchPeak.P1_Min, _watchPeak.P1_Min_TimeStamp);

            _MethodsMeas.BindPair(this.ulQ_Min, _watchPeak.Q1_Min, _watchPeak.Q1_Min_TimeStamp);

            _MethodsMeas.BindPair(this.ulS_Min, _watchPeak.S1_Min, _watchPeak.S1_Min_TimeStamp);

            _MethodsMeas.BindPair(this.ulPfStatus_Min, _watchPeak.PfStatus1_Min, _watchPeak.PfStatus1_Min_TimeStamp);

            _MethodsMeas.BindPair(this.ulPf_Min, _watchPeak.Pf1_Min, _watchPeak.Pf1_Min_TimeStamp);

            _MethodsMeas.BindPair(this.ulZ_Min, _watchPeak.Z_Min, _watchPeak.Z_Min_TimeStamp, _convZCurr);

            _MethodsMeas.BindPair(this.ulZFund_Min, _watchPeak.ZFund_Min, _watchPeak.ZFund_Min_TimeStamp, _convZCurr);

            // _isMax starts as true through its field initializer, so the summary starts out bound
            // to the maximum values.
            this.AlterBindingSummary(this._isMax);
        }

        public bool IsConnected { get; private set; } = true;

        public void Apply(StuffMeasPeak data)
        {
            // temp is null when the data is another StuffMeasPeak type; the fallback ID and
            // Invalid type are then used.
            var temp = data as StuffMeasCm1PAcPeak;

            this.ModuleID = (temp != null) ? temp.ModuleID : ushort.MaxValue;
            this.ModuleType = (temp != null) ? temp.ModuleType : LanvoNix.Modbus.A2500.Measure.MeasModuleType.Invalid;
            this.IsConnected = data.IsConnected;

            // Sets leakage visibility from the module type, but the Option switch below writes the
            // same four properties afterwards. The display option therefore decides the final
            // state: a CMZ1P_OnePhase module without ShowLeakage still ends up hidden.
            switch (this.ModuleType)
            {
                case MeasModuleType.CMZ1P_OnePhase:
                case MeasModuleType.CMZ3P_ThreePhase:
                case MeasModuleType.CMZ3P_OnePhase:
                case MeasModuleType.CMZ3P4W_ThreePhase:
                case MeasModuleType.CMMZ3P_ThreePhase:
                case MeasModuleType.CMS3P4W_ThreePhase:
                    usTitleLeakage_Max.Visible = true;
                    usTitleLeakage_Min.Visible = true;
                    usSummaryZ.Visible = true;
                    usbZ.Visible = true;
                    break;

                default:
                    usTitleLeakage_Max.Visible = false;
                    usTitleLeakage_Min.Visible = false;
                    usSummaryZ.Visible = false;
                    usbZ.Visible = false;
                    break;
            }

            // The mask keeps only the ShowLeakage bit, so any other option flags have no effect
            // here.
            switch (data.Option & LanvoNix.Modbus.A2500.Measure.MeasDisplayOption.ShowLeakage)
            {
                case LanvoNix.Modbus.A2500.Measure.MeasDisplayOption.ShowLeakage:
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

                case LanvoNix.Modbus.A2500.Measure.MeasDisplayOption.None:
                default:
                    usTitleLeakage_Max.Visible = false;
                    usTitleLeakage_Min.Visible = false;

                    usSummaryZ.Visible = false;
                    usbZ.Visible = false;

                    break;
            }

            var leakageShown = (data.Option & LanvoNix.Modbus.A2500.Measure.MeasDisplayOption.ShowLeakage) == LanvoNix.Modbus.A2500.Measure.MeasDisplayOption.ShowLeakage;
            // The new height is the lowest group panel edge plus its margin, leaving out the
            // leakage panels when they are hidden. With leakage shown: 270 + 119 + 5 = 394, plus
            // padding 5 = 399. Without leakage, Demand Max sets the edge: 241 + 69 + 5 = 315, plus
            // 5 = 320.
            int wBottomMain = this.pMain.Controls.OfType<UserGroupPanel>()
                .Where(f => leakageShown || (f != usTitleLeakage_Max && f != usTitleLeakage_Min)).Max(f => f.Bottom + f.Margin.Bottom);
            _hMain = wBottomMain + this.pMain.Padding.Bottom;

            // While shrunk, the height stays at the summary size; the new _hMain takes effect the
            // next time DoShrink expands the control.
            if (!this._shrinking) this.Height = this._hMain + this.Padding.Vertical;

            var title = _ConstantsMeas.GetTitle(data, false);
            // A blank title leaves the previous text and colour unchanged.
            if (!string.IsNullOrWhiteSpace(title))
            {
                if (data.IsConnected)
                {
                    usTopMax.Text = title;
                    usTopMin.Text = title;

                    usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
                    usTopMin.ForeColor = Color.FromArgb(2, 101, 180);

                    temp.SetTextParent(usTopMinParent, usTopMaxParent);
                }
                else
                {
                    usTopMax.Text = title + ", Disconnected";
                    usTopMin.Text = title + ", Disconnected";

                    usTopMax.ForeColor = Color.Crimson;
                    usTopMin.ForeColor = Color.Crimson;
                }
            }

            // The format is taken from the same data before ApplyChanges writes the values.
            _watchPeak.SetFormat(temp);

            _watchPeak.ApplyChanges(temp);

            // 아래는 XObject특성으로 ApplyChanges Write-Only특성에서 나타나지 않는 문제가 있어서 
            // 별도로 구현함

            if (temp != null)
            {
                // The phase-angle status values are built from the status and the power factor,
                // rounded to the power-factor converter's decimal places, and are set only after
                // ApplyChanges.
                var dp = _ConstantsMeas.ConvPfValue.DecimalPlace;

                _watchPeak.PfStatus1_Max.SetValue(_MethodsMeasure.From(temp.PfStatus1_Max, temp.Pf1_Max, dp));
                _watchPeak.PfStatus1_Min.SetValue(_MethodsMeasure.From(temp.PfStatus1_Min, temp.Pf1_Min, dp));
            }
        }

        /// <summary>
        /// Hides the outgoing panel before changing its dock and shows the incoming one after
        /// docking it to Fill. Shrunk, the height is 40 + 2 = 42. Both branches set the bottom
        /// margin to 5, replacing the designer value of 10.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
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

            // Raised on every call, including the first call from the constructor.
            this.ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private bool _isMax = true;
        private void AlterBindingSummary(bool isMax)
        {
            // The two entries map the Max/Min choice to the button caption, the current, leakage
            // and power sources, and the group panel whose colours the summary labels copy.
            var list = new[] {
                    new
                    {
                        IsMax = true,
                        TextMaxMin = "Max" ,
                        SrcI = _watchPeak.I1_Max as XObject,
                        SrcZ = _watchPeak.ZFund_Max as XObject,
                        SrcP = _watchPeak.P1_Max as XObject,
                        SrcCtrl = usTitleCurrent_Max
                    },
                    new
                    {
                        IsMax = false,
                        TextMaxMin = "Min" ,
                        SrcI = _watchPeak.I1_Min as XObject,
                        SrcZ = _watchPeak.ZFund_Min as XObject,
                        SrcP = _watchPeak.P1_Min as XObject,
                        SrcCtrl = usTitleCurrent_Min

                    }
                };

            var fst = list.FirstOrDefault(f => f.IsMax == isMax);

            if (fst == null) return;

            usAlterMaxMin.Text = fst.TextMaxMin;

            // The value and unit texts on the current and power boards come from separate
            // converters of the same source.
            fst.SrcI.AddBindings(f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            fst.SrcI.AddBindings(f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);

            fst.SrcZ.AddBindings(f => f.Text, usbZ, _convZCurr);

            fst.SrcP.AddBindings(f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            fst.SrcP.AddBindings(f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);

            // The Max group panels keep their designer default band colours, while the Min panels
            // use a filled band with white titles. This makes the summary labels show which set is
            // active.
            this.usSummaryI.BackColor = fst.SrcCtrl.BandColor;
            this.usSummaryI.ForeColor = fst.SrcCtrl.ForeColorTitle;

            this.usSummaryZ.BackColor = fst.SrcCtrl.BandColor;
            this.usSummaryZ.ForeColor = fst.SrcCtrl.ForeColorTitle;

            this.usSummaryP.BackColor = fst.SrcCtrl.BandColor;
            this.usSummaryP.ForeColor = fst.SrcCtrl.ForeColorTitle;
        }

        /// <summary>
        /// Relabels the demand group and its two rows, passing true only for the Display
        /// aggregation type.
        /// </summary>
        public void AlterAggregation(AggregationType type)
            => this.AlterDemandText(this.usTitleDemand_Max, this.ulIDemand_Max, this.ulPDemand_Max,
                type == AggregationType.Display);

        /// <summary>
        /// The title bar buttons and a left double-click on either title toggle between the full
        /// and summary views.
        /// </summary>
        private void UbMaximize_Click(object sender, EventArgs e) => this.Shrinking = false;
        private void UbMinimize_Click(object sender, EventArgs e) => this.Shrinking = true;
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) this.Shrinking = true;
        }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) this.Shrinking = false;
        }
        /// <summary>
        /// Only hides the control; it is not disposed and its bindings remain in place.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => this.Visible = false;

        private void UbCloseAlter_Click(object sender, EventArgs e) => this.Visible = false;

        /// <summary>
        /// Flips the choice and rebinds the summary boards and label colours to the other set.
        /// </summary>
        private void UsAlterMaxMin_Click(object sender, EventArgs e)
        {
            _isMax = !_isMax;
            AlterBindingSummary(_isMax);
        }
    }
}
