/*
 * Shows one module's DC measurements in a control that switches between a full table view (pMain)
 * and a one-line summary strip (pSummary). The constructor binds labels to the fields of a private
 * watch object, stores both panel heights and starts expanded. Apply reads the display options,
 * shows or hides the residual and digital I/O groups, recomputes the expanded height when that
 * changes, and passes the data on to the watch. Shrinking picks which panel fills the control and
 * raises ShrinkingChanged. A toggle button switches the summary boxes between DC and RMS/Real
 * values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasCmdr1PSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Height of the expanded view. It is set in the constructor and recomputed by Apply, so it
        /// is not readonly like _hSummary.
        /// </summary>
        int _hMain;
        readonly int _hSummary;

        bool _shrinking;
        /// <summary>
        /// Starts true because the designer shows the residual groups. The first Apply that turns
        /// them off therefore sees a change and recomputes the height.
        /// </summary>
        bool _residualShown = true;
        private readonly MeasCmdr1PWatch _watch = new MeasCmdr1PWatch();
        /// <summary>
        /// True selects the DC sources for the summary strip; UsAlterDCType_Click flips it.
        /// </summary>
        private bool _isDCType = true;

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }
        public VoltageType ModuleVoltage { get { return VoltageType.DC; } }

        /// <summary>
        /// The setter calls DoShrink even when the value is unchanged, so the constructor's
        /// Shrinking = false still lays out the panels and raises the event.
        /// </summary>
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

        public event EventHandler ShrinkingChanged;

        public MeasCmdr1PSubview()
        {
            InitializeComponent();
            InitializeBindings();

            // Read after InitializeComponent and before Shrinking is set, because DoShrink uses
            // both values. With the designer sizes (274 and 40) and Padding(1), the control is 276
            // high expanded and 42 high shrunk.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        private void InitializeBindings()
        {
            foreach(var lb in new[] { ulHeader1, ulHeader2, ulHeader4, ulHeader5 })
            {
                // Header colours follow the phase info only when ShowFeederColor is set; the
                // caption text is always bound.
                BizBinding.AddBindings(_watch.PhaseInfo1, f => f.Text1, lb, _ConstantsMeas.ConvHoleInfo);
                if(_ConstantsMeas.ShowFeederColor)
                {
                    BizBinding.AddBindings(_watch.PhaseInfo1, f => f.ForeColor1, lb, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings(_watch.PhaseInfo1, f => f.BackColor1, lb, _ConstantsMeas.GetColor);
                }
            }

            BizBinding.AddBindings(_watch.IDC1, f => f.Text1, ulIDC, null);
            BizBinding.AddBindings(_watch.IRms1, f => f.Text1, ulIRms, null);
            BizBinding.AddBindings(_watch.PDC1, f => f.Text1, ulPDC, null);
            BizBinding.AddBindings(_watch.PReal1, f => f.Text1, ulPReal, null);
            BizBinding.AddBindings(_watch.EDCRec1, f => f.Text1, ulEDCRec, null);
            BizBinding.AddBindings(_watch.EDCDel1, f => f.Text1, ulEDCDel, null);
            BizBinding.AddBindings(_watch.EDCSum1, f => f.Text1, ulEDCSum, null);
            BizBinding.AddBindings(_watch.EDCNet1, f => f.Text1, ulEDCNet, null);
            BizBinding.AddBindings(_watch.ERealRec1, f => f.Text1, ulERealRec, null);
            BizBinding.AddBindings(_watch.ERealDel1, f => f.Text1, ulERealDel, null);
            BizBinding.AddBindings(_watch.ERealSum1, f => f.Text1, ulERealSum, null);
            BizBinding.AddBindings(_watch.ERealNet1, f => f.Text1, ulERealNet, null);

            // The value cells take no converter. Each energy row's caption is built from
            // EnergyUnit by a converter chosen for that row kind.
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCRec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCSum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCNet, _ConstantsMeas.ConvPENet);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealRec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealSum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealNet, _ConstantsMeas.ConvPENet);

            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text3rd, usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);

            // ulRmDC gets three sources to match its ColCount of 3, and ulRmRms gets two to match
            // its ColCount of 2.
            _MethodsMeas.Bind(ulRmDC, _watch.RmDC, _watch.RmPeakCycleDC, _watch.RmPeakWave, null, null);
            _MethodsMeas.Bind(ulRmRms, _watch.RmRms, _watch.RmPeakCycleRms, null, null, null);

            BizBinding.AddBindings(_watch.DIState, f => f.Text1, ulDIState, null);
            BizBinding.AddBindings(_watch.DOState, f => f.Text1, ulDOState, null);

            _MethodsMeas.BindColor(_watch.RmValidity, ulRmDC, ulRmRms);
            _MethodsMeas.BindColor(_watch.RmValidity, ulDIState, ulDOState);

            // Binds the summary strip for the starting DC mode.
            AlterBindingSummary(_isDCType);
        }

        public void Apply(StuffMeas data)
        {
            StuffMeasCm1PDc dataBypass = data as StuffMeasCm1PDc;
            // Data of any other type leaves the ID at 0xFFFF and the type at Invalid. data itself
            // must not be null, because its Option is read below.
            ModuleID = dataBypass == null ? (ushort)0xFFFF : dataBypass.ModuleID;
            ModuleType = dataBypass == null ? MeasModuleType.Invalid : dataBypass.ModuleType;

            var bRmVis = _residualShown;

            bool showRm = (data.Option & MeasDisplayOption.ShowResidual) == MeasDisplayOption.ShowResidual;
            usTitleResidual.Visible = _residualShown = showRm;
            usTitleDIOState.Visible = showRm;
            // When the cast fails, validity counts as true, so the summary residual boxes follow
            // only the display option.
            usSummaryRm.Visible = showRm && (dataBypass?.RmValidity ?? true);
            usbRm.Visible = showRm && (dataBypass?.RmValidity ?? true);

            if(bRmVis != showRm)
            {
                // The height is the lowest visible group bottom plus its margin, plus pMain's
                // bottom padding. With residual shown, the DIO group gives 202+62+5 = 269, plus 5
                // = 274. Hidden, the Energy group gives 30+162+5 = 197, plus 5 = 202.
                _hMain = pMain.Padding.Bottom + pMain.Controls.OfType<UserGroupPanel>().Where(f => showRm || (f != usTitleResidual && f != usTitleDIOState)).Max(f => f.Margin.Bottom + f.Bottom);

                // While shrunk, only _hMain is stored; DoShrink applies it when the control is
                // expanded.
                if(!_shrinking)
					Height = _hMain + Padding.Vertical;
            }

            usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

            _watch.SetFormat(dataBypass);
            _watch.ApplyChanges(dataBypass);
        }

        private void DoShrink()
        {
            if(_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

				// The panel that is hidden is docked at the bottom, and the one shown fills the
				// control.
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

            // Raised on every call, including when the value did not change.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void AlterBindingSummary(bool isDCType)
        {
            // One entry per mode. Text labels the toggle button and the current box; Text2 labels
            // the power box ("Real" in RMS mode).
            var bbs = new[] {
                new { IsDC = true, Text = "DC", Text2 = "DC", SrcI = _watch.IDC1, SrcRm = _watch.RmDC, SrcP = _watch.PDC1, SrcE = _watch.EDCNet1 },
                new { IsDC = false, Text = "RMS", Text2 = "Real", SrcI = _watch.IRms1, SrcRm = _watch.RmRms, SrcP = _watch.PReal1, SrcE = _watch.ERealNet1 }
            };

            var bb = bbs.FirstOrDefault(f => f.IsDC == isDCType);
            if(bb == null)
				return;

            BizBinding.AddBindings(bb.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(bb.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            BizBinding.AddBindings(bb.SrcRm, f => f.Text, usbRm, _ConstantsMeas.ConvRmValue);
            BizBinding.AddBindings(bb.SrcRm, f => f.Text3rd, usbRm, _ConstantsMeas.ConvRmUnit);
            BizBinding.AddBindings(bb.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(bb.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
            // The net energy box takes no value converter; its unit is bound separately in
            // InitializeBindings.
            BizBinding.AddBindings(bb.SrcE, f => f.Text, usbPENet, null);

            usAlterDCType.Text = bb.Text;
            usbI.Text2nd = bb.Text;
            usbP.Text2nd = bb.Text2;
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
        /// A left double-click on the expanded title shrinks the view; on the summary title it
        /// expands it.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
				Shrinking = true;
        }

        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if(e.Button == MouseButtons.Left)
				Shrinking = false;
        }

        /// <summary>
        /// The close buttons only hide the control; neither one disposes it.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        private void UsAlterDCType_Click(object sender, EventArgs e)
        {
            _isDCType = !_isDCType;
            AlterBindingSummary(_isDCType);
        }
    }
}
