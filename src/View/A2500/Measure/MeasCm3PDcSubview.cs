/*
 * Shows a three-phase DC measurement module as a user control, with a full view of current, power,
 * capacitance/resistance and energy tables and a one-line summary strip. The constructor builds
 * the designer controls, binds them to the values held in `_watch`, records the natural heights of
 * both panels, and opens in the full view. `Apply` pushes each new data object into `_watch`, and
 * the bound labels take their text from there. The `Shrinking` property swaps between the two
 * panels and raises `ShrinkingChanged`. The summary strip shows either the DC values or the
 * RMS/Real values, and a button toggles between them.
 */
#region Using Directives

using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

#endregion

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public partial class MeasCm3PDcSubview : UserControl, IMeasSubview, IMeasStuff
    {
        #region Fields

        /// <summary>
        /// Holds every value shown by this control; both `InitializeBindings` and `Apply` go
        /// through this one instance.
        /// </summary>
        readonly MeasCm3PDcWatch _watch = new MeasCm3PDcWatch();
        /// <summary>
        /// Chooses which source group the summary strip binds to; it starts on DC and is flipped by
        /// `UsAlterDCType_Click`.
        /// </summary>
        bool _isDCType = true;

        #endregion

        #region Members

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType { get; private set; }

        /// <summary>
        /// Stays DC even when the summary strip is switched to the RMS/Real values.
        /// </summary>
        public VoltageType ModuleVoltage { get { return VoltageType.DC; } }

        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Captured once in the constructor because `DoShrink` later overwrites `Height`, which
        /// would otherwise lose the panels' designer heights.
        /// </summary>
        readonly int _hMain;
        readonly int _hSummary;
        bool _shrinking;

        /// <summary>
        /// The setter calls `DoShrink` on every assignment, even when the value does not change, so
        /// each set re-applies the layout and raises `ShrinkingChanged`.
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set {
                _shrinking = value;
                DoShrink();
            }
        }

        #endregion

        public MeasCm3PDcSubview()
        {
            InitializeComponent();
            InitializeBindings();

            // Must run after `InitializeComponent`; with the designer sizes this stores 371 for
            // `pMain` and 40 for `pSummary`.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Forces the full view and sets the control height. No handler can be attached yet, so
            // the event is not raised here.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        void InitializeBindings()
        {
            // The four table header rows show the phase captions in columns 1 to 3. Feeder colours
            // are bound only when `ShowFeederColor` is set.
            var controlsGroup = new[] { ulHeader1, ulHeader2, ulHeader4, ulHeader5 };
            foreach (var c in controlsGroup)
            {
                BizBinding.AddBindings(_watch.PhaseInfo1, f => f.Text1, c, _ConstantsMeas.ConvHoleInfo);
                BizBinding.AddBindings(_watch.PhaseInfo2, f => f.Text2, c, _ConstantsMeas.ConvHoleInfo);
                BizBinding.AddBindings(_watch.PhaseInfo3, f => f.Text3, c, _ConstantsMeas.ConvHoleInfo);
                if (_ConstantsMeas.ShowFeederColor)
                {
                    BizBinding.AddBindings(_watch.PhaseInfo1, f => f.ForeColor1, c, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings(_watch.PhaseInfo2, f => f.ForeColor2, c, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings(_watch.PhaseInfo3, f => f.ForeColor3, c, _ConstantsMeas.GetColorAuxiliary);
                    BizBinding.AddBindings(_watch.PhaseInfo1, f => f.BackColor1, c, _ConstantsMeas.GetColor);
                    BizBinding.AddBindings(_watch.PhaseInfo2, f => f.BackColor2, c, _ConstantsMeas.GetColor);
                    BizBinding.AddBindings(_watch.PhaseInfo3, f => f.BackColor3, c, _ConstantsMeas.GetColor);
                }
            }

            // Each call maps up to five sources onto the row's five columns. Energy and
            // capacitance rows pass null for columns 4 and 5 because they show only three phases.
            _MethodsMeas.Bind(ulIDC, _watch.IDC1, _watch.IDC2, _watch.IDC3, _watch.IDCAverage, null);
            _MethodsMeas.Bind(ulIRms, _watch.IRms1, _watch.IRms2, _watch.IRms3, _watch.IRmsAverage, null);
            _MethodsMeas.Bind(ulPDC, _watch.PDC1, _watch.PDC2, _watch.PDC3, _watch.PDCTotal, null);
            _MethodsMeas.Bind(ulPReal, _watch.PReal1, _watch.PReal2, _watch.PReal3, _watch.PRealTotal, null);
            _MethodsMeas.Bind(ulEDCRec, _watch.EDCRec1, _watch.EDCRec2, _watch.EDCRec3, null, null);
            _MethodsMeas.Bind(ulEDCDel, _watch.EDCDel1, _watch.EDCDel2, _watch.EDCDel3, null, null);
            _MethodsMeas.Bind(ulEDCSum, _watch.EDCSum1, _watch.EDCSum2, _watch.EDCSum3, null, null);
            _MethodsMeas.Bind(ulEDCNet, _watch.EDCNet1, _watch.EDCNet2, _watch.EDCNet3, null, null);
            _MethodsMeas.Bind(ulERealRec, _watch.ERealRec1, _watch.ERealRec2, _watch.ERealRec3, null, null);
            _MethodsMeas.Bind(ulERealDel, _watch.ERealDel1, _watch.ERealDel2, _watch.ERealDel3, null, null);
            _MethodsMeas.Bind(ulERealSum, _watch.ERealSum1, _watch.ERealSum2, _watch.ERealSum3, null, null);
            _MethodsMeas.Bind(ulERealNet, _watch.ERealNet1, _watch.ERealNet2, _watch.ERealNet3, null, null);
            _MethodsMeas.Bind(ulC, _watch.C1, _watch.C2, _watch.C3, null, null);
            _MethodsMeas.Bind(ulR, _watch.R1, _watch.R2, _watch.R3, null, null);
            _MethodsMeas.Bind(ulCEst, _watch.C1Estimation, _watch.C2Estimation, _watch.C3Estimation, null, null);

            // Each energy row's caption text is produced from `EnergyUnit` by a converter specific
            // to Received, Delivered, Sum or Net. The summary's unit suffix is produced from the
            // same source.
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCRec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCSum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulEDCNet, _ConstantsMeas.ConvPENet);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealRec, _ConstantsMeas.ConvPERec);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealDel, _ConstantsMeas.ConvPEDel);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealSum, _ConstantsMeas.ConvPESum);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text, ulERealNet, _ConstantsMeas.ConvPENet);
            BizBinding.AddBindings(_watch.EnergyUnit, f => f.Text3rd, usbPENet, _ConstantsMeas.ConvEnergyUnitForSummary);

            // C, R and the estimation row share the same per-phase validity sources for their
            // colours.
            _MethodsMeas.BindColor(ulC, _watch.C1Validity, _watch.C2Validity, _watch.C3Validity);
            _MethodsMeas.BindColor(ulR, _watch.C1Validity, _watch.C2Validity, _watch.C3Validity);
            _MethodsMeas.BindColor(ulCEst, _watch.C1Validity, _watch.C2Validity, _watch.C3Validity);

            // summary group
            AlterBindingSummary(_isDCType);
        }

        public void Apply(StuffMeas data)
        {
            var dataCm3PDc = data as StuffMeasCm3PDc;
            // Null or wrongly typed data yields `UInt16.MaxValue` and `MeasModuleType.Invalid`.
            ModuleID = (dataCm3PDc == null) ? UInt16.MaxValue : dataCm3PDc.ModuleID;
            ModuleType = (dataCm3PDc == null) ? MeasModuleType.Invalid : dataCm3PDc.ModuleType;

            // Both title bars get the same text, built from the original `data` rather than the
            // cast result.
            usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

            // `SetFormat` runs before `ApplyChanges` on the same data object.
            _watch.SetFormat(dataCm3PDc);

            _watch.ApplyChanges(dataCm3PDc);
        }

        #region Private Helpers

        void DoShrink()
        {
            // Shrinking hides the main panel and lets the summary strip fill the control.
            // Expanding does the reverse, and the hidden panel is docked to the bottom.
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // Example: with the designer sizes, the height becomes 40 + 2 = 42, or 371 + 2 =
                // 373 in the full view.
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5); // bottom: 5 for flowpanel

            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                Height = _hMain + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5); // bottom: 5 for flowpanel
            }

            // Lets the container relayout after the height change.
            if (ShrinkingChanged != null)
                ShrinkingChanged(this, EventArgs.Empty);
        }

        void AlterBindingSummary(bool isDCType)
        {
            // Pairs each summary mode with its sources. The RMS entry labels current "RMS" but
            // power "Real", hence the two separate texts.
            var groups = new[]
            {
                new { IsDC = true, Text = "DC", Text2 = "DC", SrcI = _watch.IDCAverage, SrcP = _watch.PDCTotal, SrcE = _watch.EDCNetTotal },
                new { IsDC = false, Text = "RMS", Text2 = "Real", SrcI = _watch.IRmsAverage, SrcP = _watch.PRealTotal, SrcE = _watch.ERealNetTotal },
            };

            // Picks the group whose `IsDC` equals the requested mode.
            var group = groups.FirstOrDefault(f => f.IsDC == isDCType);
            if (group == null)
                return;

            BizBinding.AddBindings(group.SrcI, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(group.SrcI, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            BizBinding.AddBindings(group.SrcP, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(group.SrcP, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);

            // Net energy is bound without a converter, unlike the current and power values.
            BizBinding.AddBindings(group.SrcE, f => f.Text, usbPENet);

            usAlterDCType.Text = group.Text;
            usbI.Text2nd = group.Text;
            usbP.Text2nd = group.Text2;
        }

        #endregion

        #region Event

        #region UbMaximize, UbMinimize

        /// <summary>
        /// Maximize and minimize buttons set the view directly instead of toggling it.
        /// </summary>
        void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        #endregion

        #region UsTopMax, UsTopMin

        /// <summary>
        /// Only a left double-click on a title bar switches view. The full view's title bar shrinks
        /// the control, and the summary's title bar expands it.
        /// </summary>
        void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = true;
        }

        void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                Shrinking = false;
        }

        #endregion

        #region UbClose

        /// <summary>
        /// Each panel has its own close button; both only hide the control.
        /// </summary>
        void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        #endregion

        #region UsAlterDCType

        /// <summary>
        /// Flips the mode and rebinds the summary strip to the other source group.
        /// </summary>
        void UsAlterDCType_Click(object sender, EventArgs e)
        {
            _isDCType = !_isDCType;

            AlterBindingSummary(_isDCType);
        }

        # endregion

        #endregion
    }
}
