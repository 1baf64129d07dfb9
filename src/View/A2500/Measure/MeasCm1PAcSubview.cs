/*
 * Shows live measurements for one single-phase AC module, with two views in one control: a
 * detailed panel (pMain) and a one-row summary (pSummary). InitializeBindings connects the labels
 * to a MeasCm1PAcWatch once, and Apply then feeds each new StuffMeas into that watch. Apply also
 * shows or hides the leakage panel and recomputes the detailed height. The Shrinking property
 * switches between the two panels through DoShrink, which resizes the control from heights stored
 * in the constructor. DoShrink then raises ShrinkingChanged.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasCm1PAcSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Set by Apply, which uses ushort.MaxValue when the data is not a StuffMeasCm1PAc.
        /// </summary>
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage => VoltageType.AC;

        /// <summary>
        /// Height of the summary panel, read once in the constructor and used by DoShrink when
        /// shrunk.
        /// </summary>
        private readonly int _hSummary;
        /// <summary>
        /// Height of the detailed content. Apply recomputes it whenever the leakage panel's
        /// visibility changes.
        /// </summary>
        private int _hMain;
        /// <summary>
        /// Last applied leakage visibility, so Apply recomputes _hMain only on a change.
        /// </summary>
        private bool _leakageShown;
        private readonly MeasCm1PAcWatch _watch = new MeasCm1PAcWatch();

        /// <summary>
        /// A single converter instance shared by the detailed leakage rows and the summary leakage
        /// board.
        /// </summary>
        private readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr { IsResidual = false };

        private bool _shrinking;
        public bool Shrinking
        {
            get
            {
                return _shrinking;
            }
            // DoShrink runs on every assignment, even with an unchanged value, so ShrinkingChanged
            // fires each time.
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;

        public MeasCm1PAcSubview()
        {
            InitializeComponent();
            InitializeBindings();

            // These reads must follow InitializeComponent and come before Shrinking is set,
            // because DoShrink sizes the control from _hMain and _hSummary.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            _leakageShown = usTitleLeakage.Visible;

            // Shows pMain and sizes the control to _hMain + Padding.Vertical. With the designer
            // sizes that is 423 + 2 = 425.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        private void InitializeBindings()
        {
            // These four labels are the Feeder column headers. Each gets its text from PhaseInfo
            // and, only when ShowFeederColor is set, its colours as well.
            var labelsPhase =
                new[] { ulHeader1, ulHeader2, ulHeader4, ulHeader5, }
                .ToArray();

            foreach (var ulPhase in labelsPhase)
            {
                BizBinding.AddBindings<UserLabelQuintuple>(_watch.PhaseInfo, f => f.Text1, ulPhase, _ConstantsMeas.ConvFeederInfo);

                if (_ConstantsMeas.ShowFeederColor)
                {
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watch.PhaseInfo, f => f.ForeColor1, ulPhase, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings<UserLabelQuintuple, PhaseType, Color>(_watch.PhaseInfo, f => f.BackColor1, ulPhase, _ConstantsMeas.GetColor);
                }
            }

            // Value rows bind Text1 with a null converter, so the watch value is shown as it is.
            // The row captions are left as the designer set them.
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.I, f => f.Text1, ulI, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.IFund, f => f.Text1, ulIFund, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.IThd, f => f.Text1, ulIThd, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.ITdd, f => f.Text1, ulITdd, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.CrestFactor, f => f.Text1, ulCrest, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.KFactor, f => f.Text1, ulK, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.IAngle, f => f.Text1, ulIAngle, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.IPhasorX, f => f.Text1, ulIPhasorX, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.IPhasorY, f => f.Text1, ulIPhasorY, null);

            BizBinding.AddBindings<UserLabelQuintuple>(_watch.P, f => f.Text1, ulP, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.Q, f => f.Text1, ulQ, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.S, f => f.Text1, ulS, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.PfStatus, f => f.Text1, ulPfState, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.Pf, f => f.Text1, ulPf, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.DPf, f => f.Text1, ulDPf, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemandPrediction, f => f.Text1, ulIDemandPred, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemandPrediction, f => f.Text1, ulPDemandPred, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.IDemand, f => f.Text1, ulIDemand, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.PDemand, f => f.Text1, ulPDemand, null);

            BizBinding.AddBindings<UserLabelQuintuple>(_watch.PERec, f => f.Text1, ulPERec, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.PEDel, f => f.Text1, ulPEDel, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.PENet, f => f.Text1, ulPENet, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.PESum, f => f.Text1, ulPESum, null);

            BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE1, f => f.Text1, ulQEQ1, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE2, f => f.Text1, ulQEQ2, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE3, f => f.Text1, ulQEQ3, null);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.QE4, f => f.Text1, ulQEQ4, null);

            BizBinding.AddBindings<UserLabelQuintuple>(_watch.SE, f => f.Text1, ulSE, null);

            // The number of watch values passed matches each row's designer column count. ulZ has
            // three columns (RMS value, cycle peak, waveform peak), while ulZFund and ulZPhasor
            // have two.
            _MethodsMeas.Bind(ulZ, _watch.Z, _watch.ZPeakCycle, _watch.ZPeakWave, null, _convZCurr);
            _MethodsMeas.Bind(ulZFund, _watch.ZFund, _watch.ZFundPeakCycle, null, null, _convZCurr);
            _MethodsMeas.Bind(ulZAngle, _watch.ZAngle);
            _MethodsMeas.Bind(ulZPhasor, _watch.ZPhasorX, _watch.ZPhasorY, null, null, _convZCurr);


            // The summary boards bind the number and the unit separately from the same watch
            // value, so a unit change follows the value.
            BizBinding.AddBindings<UserBoardAlter>(_watch.I, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings<UserBoardAlter>(_watch.I, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            BizBinding.AddBindings<UserBoardAlter>(_watch.ZFund, f => f.Text, usbZ, _convZCurr);
            BizBinding.AddBindings<UserBoardAlter>(_watch.P, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings<UserBoardAlter>(_watch.P, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
            BizBinding.AddBindings<UserBoardAlter>(_watch.Pf, f => f.Text, usbPF, null);
            // The Lead/Lag text beside the summary power factor comes from PfStatus, formatted by
            // ToDisplayStringForSummary.
            BizBinding.AddBindings<UserBoardAlter, PfStatus, string>(_watch.PfStatus, f => f.Text3rd, usbPF, f => f.ToDisplayStringForSummary());
            BizBinding.AddBindings<UserBoardAlter>(_watch.PENet, f => f.Text, usbPENet, null);

            // EnergyUnit rewrites the caption (Text) of every energy row, replacing the designer's
            // "[ ?? ]" placeholders with the current unit.
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.EnergyUnit, f => f.Text, ulPERec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.EnergyUnit, f => f.Text, ulPEDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.EnergyUnit, f => f.Text, ulPESum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.EnergyUnit, f => f.Text, ulPENet, _ConstantsMeas.ConvPENet);

            BizBinding.AddBindings<UserLabelQuintuple>(_watch.EnergyUnit, f => f.Text, ulQEQ1, _ConstantsMeas.ConvQEQ1);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.EnergyUnit, f => f.Text, ulQEQ2, _ConstantsMeas.ConvQEQ2);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.EnergyUnit, f => f.Text, ulQEQ3, _ConstantsMeas.ConvQEQ3);
            BizBinding.AddBindings<UserLabelQuintuple>(_watch.EnergyUnit, f => f.Text, ulQEQ4, _ConstantsMeas.ConvQEQ4);

            BizBinding.AddBindings<UserLabelQuintuple>(_watch.EnergyUnit, f => f.Text, ulSE, _ConstantsMeas.ConvSE);

            BizBinding.AddBindings<UserBoardAlter>(_watch.EnergyUnit, f => f.Text3rd, usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);
        }

        public void Apply(StuffMeas data)
        {
            // Any other StuffMeas subtype gives a null stuff. The data argument itself must not be
            // null, because data.Option is read below.
            var stuff = data as StuffMeasCm1PAc;

            ModuleID = stuff?.ModuleID ?? ushort.MaxValue;
            ModuleType = stuff?.ModuleType ?? MeasModuleType.Invalid;

            var leakageBefore = _leakageShown;

            // Masking with the ShowLeakage flag makes any other option bits irrelevant to this
            // choice.
            switch (data.Option & MeasDisplayOption.ShowLeakage)
            {
                case MeasDisplayOption.ShowLeakage:
                    {
                        usSummaryZ.Visible = true;
                        usbZ.Visible = true;
                        usTitleLeakage.Visible = true;
                        _leakageShown = true;

                        // The demand panel is placed relative to the current panel when leakage is
                        // shown, and relative to the energy panel otherwise.
                        usTitleDemand.PlaceAtBottom(usTitleCurrent);
                    }
                    break;

                default:
                    {
                        usSummaryZ.Visible = false;
                        usbZ.Visible = false;
                        usTitleLeakage.Visible = false;
                        _leakageShown = false;

                        usTitleDemand.PlaceAtBottom(usTitleEnergy);
                    }
                    break;
            }

            if (leakageBefore != _leakageShown)
            {
                // The new height is the lowest group-panel edge (Bottom + Margin.Bottom) plus
                // pMain's bottom padding, skipping the hidden leakage panel. For example, with
                // leakage shown: 5 + (247 + 166) + 5 = 423.
                _hMain =
                    pMain.Padding.Bottom +
                    pMain.Controls
                    .OfType<UserGroupPanel>()
                    .Where(f => f != usTitleLeakage || _leakageShown)
                    .Max(f => f.Margin.Bottom + f.Bottom);

                // While shrunk, only _hMain is stored. DoShrink applies it when the view expands.
                if (!_shrinking)
                    Height = _hMain + Padding.Vertical;
            }

            // Both title bars get the same text, one for each view.
            usTopMin.Text = _ConstantsMeas.GetTitle(data);
            usTopMax.Text = _ConstantsMeas.GetTitle(data);
            IMeasSubviewEx.SetTextParent(stuff, usTopMinParent, usTopMaxParent);

            _watch.SetFormat(stuff);

            _watch.ApplyChanges(stuff);

            // PfStatus is set again here from the module's status, its Pf value and the decimal
            // place count of the Pf converter. This step is skipped when the data is not this
            // module type.
            if (stuff != null)
            {
                var dp = _ConstantsMeas.ConvPfValue.DecimalPlace;
                _watch.PfStatus.SetValue(_MethodsMeasure.From(stuff.PfStatus, stuff.Pf, dp));
            }
        }

        private void DoShrink()
        {
            // Each branch hides the outgoing panel before re-docking, then shows the incoming one.
            // The hidden panel is docked Bottom so that the visible one fills the control.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // Summary height plus control padding. With the designer sizes that is 40 + 2 =
                // 42.
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;

                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;

                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }

            // Raised after the resize, so listeners see the final Height.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e) => Shrinking = false;

        private void UbMinimize_Click(object sender, EventArgs e) => Shrinking = true;

        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left-button double-click on the title collapses the view.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        /// <summary>
        /// Closing only hides the control. The control keeps its bindings and state, and Apply can
        /// still update it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;

        private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;
    }
}
