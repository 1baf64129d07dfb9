/*
 * Shows live readings for an AC module with three feeders: current, power, demand, energy, leakage
 * current, temperature and feeder descriptions. Each row is bound to a value in a watch object.
 * The constructor builds the designer layout, wires every binding, records the heights of the full
 * panel and the one-row summary strip, and then starts expanded. Apply takes a snapshot and
 * updates the module ID and type. It then shows or hides the leakage section and restacks the
 * group panels around it, and pushes the values into the watch so the bound controls refresh. The
 * Shrinking property swaps between the full panel and the summary strip, whose feeder can be
 * cycled 1, 2, 3.
 */
using System;
using System.Linq;

using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    [System.ComponentModel.ToolboxItem(false)]
    public partial class MeasCm1P3FAcSubview : System.Windows.Forms.UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Set by Apply; it becomes ushort.MaxValue when the data is not a StuffMeasCm1P3FAc.
        /// </summary>
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }

        public VoltageType ModuleVoltage
        {
            get { return VoltageType.AC; }
        }

        /// <summary>
        /// The single source every label binds to; Apply feeds new values into it.
        /// </summary>
        readonly MeasCm1P3FAcWatch _watch = new MeasCm1P3FAcWatch();
        /// <summary>
        /// Shared by the leakage detail rows and the summary leakage board, so both format leakage
        /// values the same way.
        /// </summary>
        readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr() { IsResidual = false };

        /// <summary>
        /// Expanded height of pMain; Apply recomputes it when the leakage section is shown or
        /// hidden. The summary height below stays fixed at the designer value.
        /// </summary>
        int _hMain;
        readonly int _hSummary;

        /// <summary>
        /// Index of the feeder shown on the summary strip, kept in the range 0 to 2.
        /// </summary>
        int _order = 0;

        bool _shrinking;
        /// <summary>
        /// Starts true to match the designer, where the leakage panel is visible, so the first
        /// Apply with leakage shown leaves the height unchanged.
        /// </summary>
        bool _leakageShown = true;
        
        public MeasCm1P3FAcSubview()
        {
            // Must run before InitializeBindings, because the bindings refer to the designer's
            // controls.
            InitializeComponent();
            InitializeBindings();

            // Both heights are captured before Shrinking is set, because DoShrink sizes the
            // control from them: 721 + 2 padding gives 723 when expanded.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;
            
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        void InitializeBindings()
        {

            // Only the current and active power rows get a fourth source (average and total); the
            // other rows leave that column empty.
            _MethodsMeas.Bind(ulI, _watch.I1, _watch.I2, _watch.I3, _watch.IAverage);
            _MethodsMeas.Bind(ulIFund, _watch.IFund1, _watch.IFund2, _watch.IFund3);
            _MethodsMeas.Bind(ulIThd, _watch.IThd1, _watch.IThd2, _watch.IThd3);
            _MethodsMeas.Bind(ulITdd, _watch.ITdd1, _watch.ITdd2, _watch.ITdd3);
            _MethodsMeas.Bind(ulCrest, _watch.CrestFactor1, _watch.CrestFactor2, _watch.CrestFactor3);
            _MethodsMeas.Bind(ulK, _watch.KFactor1, _watch.KFactor2, _watch.KFactor3);
            _MethodsMeas.Bind(ulIFundAngle, _watch.IAngle1, _watch.IAngle2, _watch.IAngle3);
            _MethodsMeas.Bind(ulIPhasorX, _watch.IPhasorX1, _watch.IPhasorX2, _watch.IPhasorX3);
            _MethodsMeas.Bind(ulIPhasorY, _watch.IPhasorY1, _watch.IPhasorY2, _watch.IPhasorY3);

            _MethodsMeas.Bind(ulP, _watch.P1, _watch.P2, _watch.P3, _watch.PTotal);
            _MethodsMeas.Bind(ulQ, _watch.Q1, _watch.Q2, _watch.Q3);
            _MethodsMeas.Bind(ulS, _watch.S1, _watch.S2, _watch.S3);
            _MethodsMeas.Bind(ulPfState, _watch.PfStatus1, _watch.PfStatus2, _watch.PfStatus3);
            _MethodsMeas.Bind(ulPf, _watch.Pf1, _watch.Pf2, _watch.Pf3);
            _MethodsMeas.Bind(ulDPf, _watch.DPf1, _watch.DPf2, _watch.DPf3);

            _MethodsMeas.Bind(ulIDemand, _watch.IDemand1, _watch.IDemand2, _watch.IDemand3);
            _MethodsMeas.Bind(ulPDemand, _watch.PDemand1, _watch.PDemand2, _watch.PDemand3);

            _MethodsMeas.Bind(ulPERec, _watch.PERec1, _watch.PERec2, _watch.PERec3);
            _MethodsMeas.Bind(ulPEDel, _watch.PEDel1, _watch.PEDel2, _watch.PEDel3);
            _MethodsMeas.Bind(ulPENet, _watch.PENet1, _watch.PENet2, _watch.PENet3);
            _MethodsMeas.Bind(ulPESum, _watch.PESum1, _watch.PESum2, _watch.PESum3);

            _MethodsMeas.Bind(ulQEQ1, _watch.QE11, _watch.QE12, _watch.QE13);
            _MethodsMeas.Bind(ulQEQ2, _watch.QE21, _watch.QE22, _watch.QE23);
            _MethodsMeas.Bind(ulQEQ3, _watch.QE31, _watch.QE32, _watch.QE33);
            _MethodsMeas.Bind(ulQEQ4, _watch.QE41, _watch.QE42, _watch.QE43);
            _MethodsMeas.Bind(ulSE, _watch.SE1, _watch.SE2, _watch.SE3);

            // Leakage rows pass null for the fourth column and format through _convZCurr. The
            // angle row omits the converter because it is in degrees.
            _MethodsMeas.Bind(ulZ, _watch.Z1, _watch.Z2, _watch.Z3, null, _convZCurr);
            _MethodsMeas.Bind(ulZPeakCycle, _watch.ZPeakCycle1, _watch.ZPeakCycle2, _watch.ZPeakCycle3, null, _convZCurr);
            _MethodsMeas.Bind(ulZPeakWave, _watch.ZPeakWave1, _watch.ZPeakWave2, _watch.ZPeakWave3, null, _convZCurr);
            _MethodsMeas.Bind(ulZFund, _watch.ZFund1, _watch.ZFund2, _watch.ZFund3, null, _convZCurr);
            _MethodsMeas.Bind(ulZFundPeakCycle, _watch.ZFundPeakCycle1, _watch.ZFundPeakCycle2, _watch.ZFundPeakCycle3, null, _convZCurr);
            _MethodsMeas.Bind(ulZAngle, _watch.ZAngle1, _watch.ZAngle2, _watch.ZAngle3);
            _MethodsMeas.Bind(ulZPhasorX, _watch.ZPhasorX1, _watch.ZPhasorX2, _watch.ZPhasorX3, null, _convZCurr);
            _MethodsMeas.Bind(ulZPhasorY, _watch.ZPhasorY1, _watch.ZPhasorY2, _watch.ZPhasorY3, null, _convZCurr);

            _MethodsMeas.Bind(ulMccb, _watch.MccbState1, _watch.MccbState2, _watch.MccbState3);
            _MethodsMeas.Bind(ulTemp, _watch.Temperature);

            BizBinding.AddBindings<System.Windows.Forms.Label>(_watch.Description1, f => f.Text, lblDescription1);
            BizBinding.AddBindings<System.Windows.Forms.Label>(_watch.Description2, f => f.Text, lblDescription2);
            BizBinding.AddBindings<System.Windows.Forms.Label>(_watch.Description3, f => f.Text, lblDescription3);

            // The energy unit also rewrites each row's caption through a per-row converter, which
            // replaces the "[ ?? ]" placeholders from the designer.
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPERec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPEDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPESum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulPENet, _ConstantsMeas.ConvPENet);

            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ1, _ConstantsMeas.ConvQEQ1);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ2, _ConstantsMeas.ConvQEQ2);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ3, _ConstantsMeas.ConvQEQ3);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulQEQ4, _ConstantsMeas.ConvQEQ4);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulSE, _ConstantsMeas.ConvSE);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text3rd, usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);
            
            BizBinding.AddBindings(_watch.TempUnit, f => f.Text, ulTemp, _ConstantsMeas.ConvTemp);

            // ZctValidity drives the colour of every leakage row and of the MCCB row.
            _MethodsMeas.BindColor(_watch.ZctValidity, ulZ, ulZPeakCycle, ulZPeakWave, ulZFund, ulZFundPeakCycle);
            _MethodsMeas.BindColor(_watch.ZctValidity, ulZAngle, ulZPhasorX, ulZPhasorY, ulMccb);

            // The summary strip starts on feeder 1, because _order is 0.
            AlterBindingSummaryFeeder(_order);

            // Every header row takes its three feeder column captions from PhaseInfo1 to
            // PhaseInfo3.
            var golds = new[] { ulHeaderI, ulHeaderP, ulHeaderDmd, ulHeaderDesc, ulHeaderE, ulHeaderZ };
            foreach (var label in golds)
            {
                BizBinding.AddBindings(_watch.PhaseInfo1, f => f.Text1, label, _ConstantsMeas.ConvFeeder1);
                BizBinding.AddBindings(_watch.PhaseInfo2, f => f.Text2, label, _ConstantsMeas.ConvFeeder2);
                BizBinding.AddBindings(_watch.PhaseInfo3, f => f.Text3, label, _ConstantsMeas.ConvFeeder3);
            }

            // The MCCB row is drawn by a shared custom paint handler.
            ulMccb.UserPaint += _MethodsMeas.PaintMccb;
        }

        public void Apply(StuffMeas data)
        {
            // When data is some other subclass, stuff is null, but data.Option is still read
            // below, so data itself must not be null.
            var stuff = data as StuffMeasCm1P3FAc;
            {
                ModuleID = stuff == null ? ushort.MaxValue : stuff.ModuleID;
                ModuleType = stuff == null ? MeasModuleType.Invalid : stuff.ModuleType;
            }

            bool showLeakageCurrentPrev = _leakageShown;
            // Only the ShowLeakage bit selects the case; other option bits fall through to
            // default.
            switch (data.Option & MeasDisplayOption.ShowLeakage)
            {
                case MeasDisplayOption.ShowLeakage:
                    // The summary leakage items show when there is no stuff, or when stuff reports
                    // ZctValidity true.
                    usSummaryZ.Visible = (stuff == null) || stuff.ZctValidity;
                    usbZ.Visible = (stuff == null) || stuff.ZctValidity;
                    usTitleLeakage.Visible = _leakageShown = true;

                    // The order matters: Temp is placed against Demand, which has just moved. In
                    // the default branch, Energy is placed against the Demand it just moved.
                    _ExtensionsView.PlaceAtBottom(usTitleDemand, usTitlePower);
                    _ExtensionsView.PlaceAtBottom(usTitleEnergy, usTitleDesc);
                    _ExtensionsView.PlaceAtBottom(usTitleTemp, usTitleDemand);
                    break;
                default:
                    usSummaryZ.Visible = false;
                    usbZ.Visible = false;
                    usTitleLeakage.Visible = _leakageShown = false;

                    _ExtensionsView.PlaceAtBottom(usTitleDemand, usTitleDesc);
                    _ExtensionsView.PlaceAtBottom(usTitleEnergy, usTitleDemand);
                    _ExtensionsView.PlaceAtBottom(usTitleTemp, usTitlePower);
                    break;
            }

            if (showLeakageCurrentPrev != _leakageShown)
            {
                // The new height is the lowest visible group panel's bottom plus its bottom margin
                // plus pMain's bottom padding. With leakage shown, 454 + 257 + 5 + 5 gives 721,
                // which matches the designer height.
                _hMain = pMain.Padding.Bottom + pMain.Controls.OfType<UserGroupPanel>().Where(f => f != usTitleLeakage || _leakageShown).Max(f => f.Margin.Bottom + f.Bottom);
                // When collapsed, the summary height is kept; DoShrink applies the new _hMain on
                // the next expand.
                if (!_shrinking) this.Height = _hMain + this.Padding.Vertical;
            }
        
            usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            usTopMax.Text = _ConstantsMeas.GetTitle(data, false);
            IMeasSubviewEx.SetTextParent(stuff, usTopMinParent, usTopMaxParent);

            _watch.SetFormat(stuff);
            _watch.ApplyChanges(stuff);

            if (stuff != null)
            {
                // The phase angle status is computed from each PF at the same decimal places the
                // PF converter displays, and it is set after ApplyChanges.
                int decimalPlace = _ConstantsMeas.ConvPfValue.DecimalPlace;

                _watch.PfStatus1.SetValue(stuff.PfStatus1.From(stuff.Pf1, decimalPlace));
                _watch.PfStatus2.SetValue(stuff.PfStatus2.From(stuff.Pf2, decimalPlace));
                _watch.PfStatus3.SetValue(stuff.PfStatus3.From(stuff.Pf3, decimalPlace));
            }
        }

        /// <summary>
        /// Raised at the end of every DoShrink, including the call made from the constructor.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        public bool Shrinking
        {
            get { return _shrinking; }
            // Always runs DoShrink, even when the value does not change.
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        void DoShrink()
        {
            if (_shrinking)
            {
                // The visible panel is docked Fill and the hidden one Bottom. Collapsed, the
                // control is 40 + 2 = 42 high.
                pMain.Visible = false;

                pMain.Dock = System.Windows.Forms.DockStyle.Bottom;
                pSummary.Dock = System.Windows.Forms.DockStyle.Fill;
                pSummary.Visible = true;

                this.Height = _hSummary + this.Padding.Vertical;
                this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;

                pSummary.Dock = System.Windows.Forms.DockStyle.Bottom;
                pMain.Dock = System.Windows.Forms.DockStyle.Fill;
                pMain.Visible = true;

                this.Height = _hMain + this.Padding.Vertical;
                this.Margin = new System.Windows.Forms.Padding(0, 0, 0, 5);
            }

            ShrinkingChanged?.Invoke(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// Picks the row for order and binds the summary boards to that feeder's sources. An order
        /// with no matching row returns without changing anything.
        /// </summary>
        void AlterBindingSummaryFeeder(int order)
        {
            var sources = new[]
            {
                new { Order = 0, Text = "Fd.1", SrcI = _watch.I1, SrcZ = _watch.ZFund1, SrcP = _watch.P1, SrcPF = _watch.Pf1, SrcPFStatus =_watch.PfStatus1, SrcPE = _watch.PENet1, SrcInfo = _watch.PhaseInfo1 },
                new { Order = 1, Text = "Fd.2", SrcI = _watch.I2, SrcZ = _watch.ZFund2, SrcP = _watch.P2, SrcPF = _watch.Pf2, SrcPFStatus =_watch.PfStatus2, SrcPE = _watch.PENet2, SrcInfo = _watch.PhaseInfo2 },
                new { Order = 2, Text = "Fd.3", SrcI = _watch.I3, SrcZ = _watch.ZFund3, SrcP = _watch.P3, SrcPF = _watch.Pf3, SrcPFStatus =_watch.PfStatus3, SrcPE = _watch.PENet3, SrcInfo = _watch.PhaseInfo3 },
            };

            var source = sources.FirstOrDefault(f => f.Order == order);
            if (source == null) return;

            // Value and unit come from the same current source through separate converters; the
            // power board below works the same way.
            BizBinding.AddBindings(source.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(source.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);

            BizBinding.AddBindings(source.SrcZ, f => f.Text, usbZ, _convZCurr);
            BizBinding.AddBindings(source.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(source.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);

            BizBinding.AddBindings(source.SrcPF, f => f.Text, usbPF);
            // The PF board shows the status as text in its third area.
            BizBinding.AddBindings<UserBoardAlter, PfStatus, string>(source.SrcPFStatus, f => f.Text3rd, usbPF, f => f.ToDisplayStringForSummary());
            BizBinding.AddBindings(source.SrcPE, f => f.Text, usbPENet);
            
            // The feeder caption on the current and power boards follows that feeder's PhaseInfo.
            BizBinding.AddBindings(source.SrcInfo, f => f.Text2nd, usbI, _ConstantsMeas.ConvFeederInfo);
            BizBinding.AddBindings(source.SrcInfo, f => f.Text2nd, usbP, _ConstantsMeas.ConvFeederInfo);

            usAlterFeeder.Text = source.Text;
        }

        void UsTopMax_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left double-click collapses the view; other buttons are ignored.
            if (e.Button == System.Windows.Forms.MouseButtons.Left) Shrinking = true;
        }

        void UsTopMin_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left) Shrinking = false;
        }

        void UbMaximize_Click(object sender, System.EventArgs e)
        {
            Shrinking = false;
        }

        void UbMinimize_Click(object sender, System.EventArgs e)
        {
            Shrinking = true;
        }

        void UbClose_Click(object sender, System.EventArgs e)
        {
            // Hides the control; it is not disposed, so it can be shown again.
            this.Visible = false;
        }

        void UbCloseAlter_Click(object sender, System.EventArgs e)
        {
            this.Visible = false;
        }

        void UsAlterFeeder_Click(object sender, System.EventArgs e)
        {
            // Cycles 0, 1, 2, 0 and rebinds the summary to the next feeder.
            _order++;
            _order %= 3;
            AlterBindingSummaryFeeder(_order);
        }
    }
}
