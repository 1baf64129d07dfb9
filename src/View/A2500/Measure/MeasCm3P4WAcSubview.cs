/*
 * Shows live readings from a three-phase AC current module in one of two layouts: a full grid of
 * grouped rows in pMain, or a compact summary strip in pSummary. InitializeBindings links every
 * row and summary board to a value held by _watch, once, at construction. Apply then pushes each
 * incoming StuffMeas into _watch so the bound controls refresh. Apply also shows or hides the
 * leakage group and recomputes the full-layout height when that changes. The Shrinking property
 * swaps layouts through DoShrink, which sizes the control from the stored heights and raises
 * ShrinkingChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    /// <summary>
    ///     Display subviewer for Current modules.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasCm3P4WAcSubview : UserControl, IMeasSubview, IMeasStuff
    {
        /// <summary>
        /// Content height of the full layout, first read from the designer size of pMain. Apply
        /// recomputes it whenever the leakage group is shown or hidden, and DoShrink adds
        /// Padding.Vertical to it when expanding.
        /// </summary>
        private int _hMain;
        /// <summary>
        /// Content height of the summary strip; it is fixed once the constructor has read it.
        /// </summary>
        private readonly int _hSummary;

        /// <summary>
        /// Holds the current values that every bound row and board reads; Apply is the only place
        /// in this class that feeds it.
        /// </summary>
        private readonly MeasCm3PAc3PhaseWatch _watch = new MeasCm3PAc3PhaseWatch();
        /// <summary>
        /// One converter shared by the leakage grid rows and the leakage summary board, so both
        /// format leakage current the same way.
        /// </summary>
        private readonly ProviderSingleForZCurr _convZCurr = new ProviderSingleForZCurr { IsResidual = false };

        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get; private set; }

        public VoltageType ModuleVoltage
        {
            get { return VoltageType.AC; }
        }

        #region Minimize.

        private bool _shrinking;
        /// <summary>
        /// Starts true to match the designer, where the leakage group is visible; Apply compares
        /// its old value with the new one to decide whether to re-measure the layout.
        /// </summary>
        private bool _leakageShown = true;

        public bool Shrinking
        {
            get { return _shrinking; }
            // The setter always calls DoShrink, even when the value is unchanged, so any
            // assignment resizes the control and raises ShrinkingChanged.
            set
            {
                _shrinking = value;

                DoShrink();
            }
        }

        public event EventHandler ShrinkingChanged;

        #endregion Minimize.

        /// <summary>
        /// InitializeComponent must run before the bindings, which reference its controls. Both
        /// heights must be read before Shrinking is assigned, because DoShrink overwrites Height
        /// from them.
        /// </summary>
        public MeasCm3P4WAcSubview()
        {
            InitializeComponent();

            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder);
        }

        /// <summary>
        /// Each _MethodsMeas.Bind pairs a grid row with its watch values in column order, phases A,
        /// B, C, then average or total; null marks a slot with no value. BizBinding.AddBindings
        /// binds one watch value to one property of one control, optionally through a converter.
        /// </summary>
        private void InitializeBindings()
        {
            _MethodsMeas.Bind(ulI, _watch.IA, _watch.IB, _watch.IC, _watch.IAverage);
            _MethodsMeas.Bind(ulIFund, _watch.IFundA, _watch.IFundB, _watch.IFundC, _watch.IFundAverage);
            _MethodsMeas.Bind(ulIThd, _watch.IThdA, _watch.IThdB, _watch.IThdC);
            _MethodsMeas.Bind(ulITdd, _watch.ITddA, _watch.ITddB, _watch.ITddC);
            _MethodsMeas.Bind(ulCrest, _watch.CrestFactorA, _watch.CrestFactorB, _watch.CrestFactorC);
            _MethodsMeas.Bind(ulK, _watch.KFactorA, _watch.KFactorB, _watch.KFactorC);
            _MethodsMeas.Bind(ulIAngle, _watch.IAAngle, _watch.IBAngle, _watch.ICAngle);
            _MethodsMeas.Bind(ulIPhasorX, _watch.IAPhasorX, _watch.IBPhasorX, _watch.ICPhasorX);
            _MethodsMeas.Bind(ulIPhasorY, _watch.IAPhasorY, _watch.IBPhasorY, _watch.ICPhasorY);
            _MethodsMeas.Bind(ulISeqRms, _watch.ISeqRmsPositive, _watch.ISeqRmsNegative, _watch.ISeqRmsZero);
            _MethodsMeas.Bind(ulIUnbalance, _watch.IUnbalance, _watch.IUnbalanceU2, _watch.IUnbalanceU0);
            _MethodsMeas.Bind(ulIResidual, _watch.IResidual);
            _MethodsMeas.Bind(ulIFundResidual, _watch.IFundResidual);

            _MethodsMeas.Bind(ulP, _watch.PA, _watch.PB, _watch.PC, _watch.PTotal);
            _MethodsMeas.Bind(ulQ, _watch.QA, _watch.QB, _watch.QC, _watch.QTotal);
            _MethodsMeas.Bind(ulS, _watch.SA, _watch.SB, _watch.SC, _watch.STotal);

            _MethodsMeas.Bind(ulPfState, _watch.PfStatusA, _watch.PfStatusB, _watch.PfStatusC, _watch.PfStatusTotal);
            _MethodsMeas.Bind(ulPf, _watch.PfA, _watch.PfB, _watch.PfC, _watch.PfTotal);
            _MethodsMeas.Bind(ulDPf, _watch.DPfA, _watch.DPfB, _watch.DPfC, _watch.DPfTotal);
            _MethodsMeas.Bind(ulIDemandPred, _watch.IDemandPrediction);
            _MethodsMeas.Bind(ulPDemandPred, _watch.PDemandPrediction);
            _MethodsMeas.Bind(ulIDemand, _watch.IDemandA, _watch.IDemandB, _watch.IDemandC, _watch.IDemandAverage);
            _MethodsMeas.Bind(ulPDemand, _watch.PDemandA, _watch.PDemandB, _watch.PDemandC, _watch.PDemandTotal);

            _MethodsMeas.Bind(ulPERec, _watch.PERec);
            _MethodsMeas.Bind(ulPEDel, _watch.PEDel);
            _MethodsMeas.Bind(ulPESum, _watch.PESum);
            _MethodsMeas.Bind(ulPENet, _watch.PENet);
            _MethodsMeas.Bind(ulQEQ1, _watch.QE1);
            _MethodsMeas.Bind(ulQEQ2, _watch.QE2);
            _MethodsMeas.Bind(ulQEQ3, _watch.QE3);
            _MethodsMeas.Bind(ulQEQ4, _watch.QE4);
            _MethodsMeas.Bind(ulSE, _watch.SE);

            // The leakage rows pass _convZCurr as their last argument, the same converter usbZ
            // uses below.
            _MethodsMeas.Bind(ulZ, _watch.Z, _watch.ZPeakCycle, _watch.ZPeakWave, null, _convZCurr);
            _MethodsMeas.Bind(ulZFund, _watch.ZFund, _watch.ZFundPeakCycle, null, null, _convZCurr);
            _MethodsMeas.Bind(ulZAngle, _watch.ZAngle);
            _MethodsMeas.Bind(ulZPhasor, _watch.ZPhasorX, _watch.ZPhasorY, null, null, _convZCurr);
            _MethodsMeas.Bind(ulMccb, _watch.MccbState);

            _MethodsMeas.Bind(ulTemp, _watch.Temperature);

            // A summary board takes its number and its unit from the same watch value through two
            // different converters, into Text and Text3rd.
            BizBinding.AddBindings(_watch.IAverage, f => f.Text, usbI, _ConstantsMeas.ConvIValue);
            BizBinding.AddBindings(_watch.IAverage, f => f.Text3rd, usbI, _ConstantsMeas.ConvIUnit);
            BizBinding.AddBindings(_watch.ZFund, f => f.Text, usbZ, _convZCurr);
            BizBinding.AddBindings(_watch.PTotal, f => f.Text, usbP, _ConstantsMeas.ConvPValue);
            BizBinding.AddBindings(_watch.PTotal, f => f.Text3rd, usbP, _ConstantsMeas.ConvPUnit);
            BizBinding.AddBindings(_watch.PfTotal, f => f.Text, usbPF);
            // The generic arguments are written out because the conversion is a lambda that turns
            // the PfStatus into its summary string.
            BizBinding.AddBindings<UserBoardAlter, PfStatus, string>(_watch.PfStatusTotal, f => f.Text3rd, usbPF, f => f.ToDisplayStringForSummary());
            BizBinding.AddBindings(_watch.PENet, f => f.Text, usbPENet);

            // Each energy row binds its own Text, its caption, to the energy unit through a
            // row-specific converter, so the caption follows the unit the module reports.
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

            // The leakage rows and the MCCB row are coloured from the ZCT validity value.
            _MethodsMeas.BindColor(_watch.ZctValidity, ulZ, ulZFund, ulZAngle, ulZPhasor, ulMccb);
            ulMccb.UserPaint += _MethodsMeas.PaintMccb;

            _ConstantsMeas.SetHeaderColor3Phase(ulAHeader, ulPHeader, ulDmdHeader1, ulDmdHeader2);
        }

        /// <summary>
        /// If data is not a StuffMeasCm3PAc3Phase, adata is null: the module ID becomes
        /// ushort.MaxValue and the type becomes Invalid, but the rest still runs with null. data
        /// itself is dereferenced for Option, so it must not be null.
        /// </summary>
        public void Apply(StuffMeas data)
        {
            var adata = data as StuffMeasCm3PAc3Phase;
            ModuleID = adata == null ? ushort.MaxValue : adata.ModuleID;
            ModuleType = adata == null ? MeasModuleType.Invalid : adata.ModuleType;

            bool showLeakage = _leakageShown;
            // Masking with ShowLeakage leaves the other option bits out of the choice; any value
            // without that bit takes the default branch.
            switch (data.Option & MeasDisplayOption.ShowLeakage)
            {
                case MeasDisplayOption.ShowLeakage:
                    // With no typed data, ZctValidity is taken as true, so the leakage summary
                    // stays visible.
                    usSummaryZ.Visible = adata?.ZctValidity ?? true;
                    usbZ.Visible = adata?.ZctValidity ?? true;
                    usTitleLeakage.Visible = _leakageShown = true;
                    // The residual and temperature groups are re-stacked to fill or make room for
                    // the leakage group's slot.
                    usTitleResidual.PlaceAtBottom(usTitleLeakage);
                    usTitleTemp.PlaceAtBottom(usTitlePower);
                    break;

                default: // MeasDisplayOption.None
                    usSummaryZ.Visible = false;
                    usbZ.Visible = false;
                    usTitleLeakage.Visible = _leakageShown = false;
                    usTitleResidual.PlaceAtBottom(usTitleEnergy);
                    usTitleTemp.PlaceAtBottom(usTitleResidual);
                    break;
            }

            // The height is re-measured only when leakage visibility actually flipped, because
            // only then did the groups move.
            if (showLeakage != _leakageShown)
            {
                // Height is the bottom padding plus the lowest group edge, that is Bottom plus
                // Margin.Bottom. The hidden leakage group is filtered out because it still has a
                // Bottom while invisible. With the designer layout, residual ends at 593+62=655,
                // so the height is 5+655+5=665.
                _hMain = pMain.Padding.Bottom + pMain.Controls.OfType<UserGroupPanel>()
                             .Where(f => f != usTitleLeakage || _leakageShown)
                             .Max(f => f.Margin.Bottom + f.Bottom);
                // While shrunk, Height is left alone; the new _hMain takes effect when DoShrink
                // next expands.
                if (!_shrinking) Height = _hMain + Padding.Vertical;
            }

            usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            usTopMax.Text = _ConstantsMeas.GetTitle(data, false);
            IMeasSubviewEx.SetTextParent(adata, usTopMinParent, usTopMaxParent);

            // The format is set before the values are applied, so the new values are shown in it.
            _watch.SetFormat(adata, false);
            _watch.ApplyChanges(adata);

            // Copy data if cross operation is needed.
            if (adata != null)
            {
                int pfResolution = _ConstantsMeas.ConvPfValue.DecimalPlace;
                _watch.PfStatusA.SetValue(adata.PfStatusA.From(adata.PfA, pfResolution));
                _watch.PfStatusB.SetValue(adata.PfStatusB.From(adata.PfB, pfResolution));
                _watch.PfStatusC.SetValue(adata.PfStatusC.From(adata.PfC, pfResolution));
                _watch.PfStatusTotal.SetValue(adata.PfStatusTotal.From(adata.PfTotal, pfResolution));
            }
        }

        /// <summary>
        /// Each branch hides the outgoing panel before docking and showing the incoming one. Height
        /// is the stored content height plus the 1-pixel padding on each side: 665+2=667 when full
        /// and 40+2=42 when shrunk. Both branches set the same margin.
        /// </summary>
        private void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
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

            // Raised on every call, including calls that repeat the current state.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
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
        /// A left double-click on the full title shrinks the control; other buttons are ignored.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the summary title expands it again.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        /// <summary>
        /// Closing only hides the control; it is neither removed nor disposed.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        /// <summary>
        /// The same close action for the summary layout's own button.
        /// </summary>
        private void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        #region Component Designer generated code

        /// <summary>
        /// Stays null unless the designer adds components, so Dispose checks it before use.
        /// </summary>
        private IContainer components = null;

        private Panel pMain;
        private UserGroupPanel usTitleCurrent;
        private UserLabelQuintuple ulI;
        private UserLabelQuintuple ulAHeader;
        private UserLabelQuintuple ulIAngle;
        private UserLabelQuintuple ulIFund;
        private UserLabelQuintuple ulP;
        private UserLabelQuintuple ulPf;
        private UserLabelQuintuple ulQ;
        private UserLabelQuintuple ulIUnbalance;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintuple ulIThd;
        private UserLabelQuintuple ulPHeader;
        private UserGroupPanel usTitlePower;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintuple ulISeqRms;
        private UserLabelQuintuple ulITdd;
        private UserLabelQuintuple ulS;
        private UserLabelQuintuple ulK;
        private UserLabelQuintuple ulCrest;
        private UserLabelQuintuple ulDmdHeader2;
        private UserLabelQuintuple ulDmdHeader1;
        private UserLabelQuintuple ulIDemand;
        private UserLabelQuintuple ulPDemand;
        private UserLabelQuintuple ulPfState;
        private UserGroupPanel usTitleEnergy;
        private UserGroupPanel usTitleDemand;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserLabelQuintuple ulDPf;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserShape usSubSwell;
        private UserLabelQuintuple ulPESum;
        private UserLabelQuintuple ulPENet;
        private UserLabelQuintuple ulPEDel;
        private UserLabelQuintuple ulPERec;
        private UserLabelQuintuple ulQEQ4;
        private UserLabelQuintuple ulQEQ3;
        private UserLabelQuintuple ulQEQ2;
        private UserLabelQuintuple ulQEQ1;
        private UserShape userShape1;
        private UserLabelQuintuple ulSE;
        private UserShape userShape2;
        private UserGroupPanel usTitleLeakage;
        private UserLabelQuintuple ulZAngle;
        private UserLabelQuintuple ulZFund;
        private UserLabelQuintuple ulZ;
        private UserLabelQuintuple ulPDemandPred;
        private UserLabelQuintuple ulIDemandPred;
        private UserLabelQuintuple userLabelQuintuple2;
        private UserLabelQuintuple userLabelQuintuple4;
        private UserLabelQuintuple ulZPhasor;
        private UserLabelQuintuple userLabelQuintuple3;
        private UserLabelQuintuple ulIPhasorX;
        private UserLabelQuintuple ulIPhasorY;
        private UserLabelQuintuple ulMccb;
        private UserGroupPanel usTitleTemp;
        private UserLabelQuintuple ulTemp;
        private UserShape usSummaryP;
        private UserBoardAlter usbP;
        private UserShape usSummaryZ;
        private UserBoardAlter usbZ;
        private UserShape usSummaryPE;
        private UserShape usSummaryPF;
        private UserShape usSummaryI;
        private UserBoardAlter usbPF;
        private UserBoardAlter usbPENet;
        private UserBoardAlter usbI;
        private UserGroupPanel usTitleResidual;
        private UserLabelQuintuple ulIFundResidual;
        private UserLabelQuintuple ulIResidual;
        private UserMenuTitle usTopMinParent;
        private UserMenuTitle usTopMaxParent;

        /// <summary>
        /// Disposes the designer container when disposing explicitly, then lets the base class
        /// release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both layouts. pSummary starts hidden and docked at the top, while pMain fills the
        /// rest. The designer sizes set here are what the constructor reads for _hMain and
        /// _hSummary, so resizing a group or panel changes the heights that DoShrink restores.
        /// </summary>
        private void InitializeComponent()
        {
            pMain = new Panel();
            usTitleResidual = new UserGroupPanel();
            ulIFundResidual = new UserLabelQuintuple();
            ulIResidual = new UserLabelQuintuple();
            usTitleTemp = new UserGroupPanel();
            ulTemp = new UserLabelQuintuple();
            usTitleLeakage = new UserGroupPanel();
            ulMccb = new UserLabelQuintuple();
            ulZPhasor = new UserLabelQuintuple();
            userLabelQuintuple3 = new UserLabelQuintuple();
            userLabelQuintuple2 = new UserLabelQuintuple();
            userLabelQuintuple4 = new UserLabelQuintuple();
            ulZAngle = new UserLabelQuintuple();
            ulZFund = new UserLabelQuintuple();
            ulZ = new UserLabelQuintuple();
            ubClose = new UserButtonSide();
            ubMinimize = new UserButtonSide();
            usTopMax = new UserMenuTitle();
            usTitleCurrent = new UserGroupPanel();
            ulIPhasorX = new UserLabelQuintuple();
            ulIPhasorY = new UserLabelQuintuple();
            ulAHeader = new UserLabelQuintuple();
            ulI = new UserLabelQuintuple();
            ulIFund = new UserLabelQuintuple();
            ulIAngle = new UserLabelQuintuple();
            ulISeqRms = new UserLabelQuintuple();
            ulIThd = new UserLabelQuintuple();
            ulCrest = new UserLabelQuintuple();
            ulITdd = new UserLabelQuintuple();
            ulK = new UserLabelQuintuple();
            ulIUnbalance = new UserLabelQuintuple();
            ulHeader3 = new UserLabelQuintuple();
            ulHeader2 = new UserLabelQuintuple();
            usTitleEnergy = new UserGroupPanel();
            ulSE = new UserLabelQuintuple();
            userShape2 = new UserShape();
            ulQEQ4 = new UserLabelQuintuple();
            ulQEQ3 = new UserLabelQuintuple();
            ulQEQ2 = new UserLabelQuintuple();
            ulQEQ1 = new UserLabelQuintuple();
            userShape1 = new UserShape();
            usSubSwell = new UserShape();
            ulPESum = new UserLabelQuintuple();
            ulPENet = new UserLabelQuintuple();
            ulPEDel = new UserLabelQuintuple();
            ulPERec = new UserLabelQuintuple();
            usTitleDemand = new UserGroupPanel();
            ulPDemandPred = new UserLabelQuintuple();
            ulIDemandPred = new UserLabelQuintuple();
            ulDmdHeader1 = new UserLabelQuintuple();
            ulPDemand = new UserLabelQuintuple();
            ulIDemand = new UserLabelQuintuple();
            ulDmdHeader2 = new UserLabelQuintuple();
            usTitlePower = new UserGroupPanel();
            ulPHeader = new UserLabelQuintuple();
            ulQ = new UserLabelQuintuple();
            ulDPf = new UserLabelQuintuple();
            ulPf = new UserLabelQuintuple();
            ulPfState = new UserLabelQuintuple();
            ulS = new UserLabelQuintuple();
            ulP = new UserLabelQuintuple();
            pSummary = new Panel();
            usSummaryP = new UserShape();
            usbP = new UserBoardAlter();
            usSummaryZ = new UserShape();
            usbZ = new UserBoardAlter();
            usSummaryPE = new UserShape();
            usSummaryPF = new UserShape();
            usSummaryI = new UserShape();
            usbPF = new UserBoardAlter();
            usbPENet = new UserBoardAlter();
            usbI = new UserBoardAlter();
            ubCloseAlter = new UserButtonSide();
            ubMaximize = new UserButtonSide();
            usTopMin = new UserMenuTitle();
            usTopMinParent = new UserMenuTitle();
            usTopMaxParent = new UserMenuTitle();
            pMain.SuspendLayout();
            usTitleResidual.SuspendLayout();
            usTitleTemp.SuspendLayout();
            usTitleLeakage.SuspendLayout();
            usTitleCurrent.SuspendLayout();
            usTitleEnergy.SuspendLayout();
            usTitleDemand.SuspendLayout();
            usTitlePower.SuspendLayout();
            pSummary.SuspendLayout();
            SuspendLayout();
            //
            // pMain
            //
            pMain.BackColor = Color.White;
            pMain.Controls.Add(usTopMaxParent);
            pMain.Controls.Add(usTitleResidual);
            pMain.Controls.Add(usTitleTemp);
            pMain.Controls.Add(usTitleLeakage);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            pMain.Controls.Add(usTitleCurrent);
            pMain.Controls.Add(usTitleEnergy);
            pMain.Controls.Add(usTitleDemand);
            pMain.Controls.Add(usTitlePower);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = Color.FromArgb(34, 41, 59);
            pMain.Location = new Point(1, 41);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new Size(862, 665);
            pMain.TabIndex = 1;
            //
            // usTitleResidual
            //
            usTitleResidual.Alignment = StringAlignment.Near;
            usTitleResidual.Controls.Add(ulIFundResidual);
            usTitleResidual.Controls.Add(ulIResidual);
            usTitleResidual.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleResidual.LineAlignment = StringAlignment.Near;
            usTitleResidual.Location = new Point(436, 593);
            usTitleResidual.Margin = new Padding(5);
            usTitleResidual.Name = "usTitleResidual";
            usTitleResidual.Padding = new Padding(9, 7, 5, 0);
            usTitleResidual.Size = new Size(416, 62);
            usTitleResidual.TabIndex = 10;
            usTitleResidual.Title = "Residual Current";
            //
            // ulIFundResidual
            //
            ulIFundResidual.Alignment = StringAlignment.Far;
            ulIFundResidual.AllowNarrowSetWidth = true;
            ulIFundResidual.BackColor = Color.White;
            ulIFundResidual.BackColor1 = Color.Empty;
            ulIFundResidual.BackColor2 = Color.Empty;
            ulIFundResidual.BackColor3 = Color.Empty;
            ulIFundResidual.BackColor4 = Color.FromArgb(245, 248, 252);
            ulIFundResidual.BackColor5 = Color.FromArgb(245, 248, 252);
            ulIFundResidual.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIFundResidual.ColCount = 1;
            ulIFundResidual.ColHeaderWidth = 123;
            ulIFundResidual.Font = new Font("Segoe UI", 9F);
            ulIFundResidual.ForeColor1 = Color.Empty;
            ulIFundResidual.ForeColor2 = Color.Empty;
            ulIFundResidual.ForeColor3 = Color.Empty;
            ulIFundResidual.ForeColor4 = Color.Empty;
            ulIFundResidual.ForeColor5 = Color.Empty;
            ulIFundResidual.IsSplit = true;
            ulIFundResidual.Location = new Point(217, 33);
            ulIFundResidual.Margin = new Padding(0);
            ulIFundResidual.MaxRatio = 0.9F;
            ulIFundResidual.Name = "ulIFundResidual";
            ulIFundResidual.Padding = new Padding(0, 0, 0, 3);
            ulIFundResidual.PaddingText = new Padding(0, 4, 0, 3);
            ulIFundResidual.Size = new Size(190, 23);
            ulIFundResidual.TabIndex = 1;
            ulIFundResidual.Text = "Fund. Residual_Current [A]";
            ulIFundResidual.Text1 = "";
            ulIFundResidual.Text2 = "";
            ulIFundResidual.Text3 = "";
            ulIFundResidual.Text4 = "";
            ulIFundResidual.Text5 = null;
            //
            // ulIResidual
            //
            ulIResidual.Alignment = StringAlignment.Far;
            ulIResidual.AllowNarrowSetWidth = true;
            ulIResidual.BackColor = Color.White;
            ulIResidual.BackColor1 = Color.Empty;
            ulIResidual.BackColor2 = Color.Empty;
            ulIResidual.BackColor3 = Color.Empty;
            ulIResidual.BackColor4 = Color.FromArgb(245, 248, 252);
            ulIResidual.BackColor5 = Color.FromArgb(245, 248, 252);
            ulIResidual.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIResidual.ColCount = 1;
            ulIResidual.ColHeaderWidth = 123;
            ulIResidual.Font = new Font("Segoe UI", 9F);
            ulIResidual.ForeColor1 = Color.Empty;
            ulIResidual.ForeColor2 = Color.Empty;
            ulIResidual.ForeColor3 = Color.Empty;
            ulIResidual.ForeColor4 = Color.Empty;
            ulIResidual.ForeColor5 = Color.Empty;
            ulIResidual.Location = new Point(9, 33);
            ulIResidual.Margin = new Padding(0);
            ulIResidual.MaxRatio = 0.9F;
            ulIResidual.Name = "ulIResidual";
            ulIResidual.Padding = new Padding(0, 0, 0, 3);
            ulIResidual.PaddingText = new Padding(0, 4, 0, 3);
            ulIResidual.Size = new Size(190, 23);
            ulIResidual.TabIndex = 0;
            ulIResidual.Text = "Residual Current [A]";
            ulIResidual.Text1 = "";
            ulIResidual.Text2 = "";
            ulIResidual.Text3 = "";
            ulIResidual.Text4 = "";
            ulIResidual.Text5 = null;
            //
            // usTitleTemp
            //
            usTitleTemp.Alignment = StringAlignment.Near;
            usTitleTemp.Controls.Add(ulTemp);
            usTitleTemp.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleTemp.LineAlignment = StringAlignment.Near;
            usTitleTemp.Location = new Point(10, 577);
            usTitleTemp.Margin = new Padding(5);
            usTitleTemp.Name = "usTitleTemp";
            usTitleTemp.Padding = new Padding(9, 7, 5, 0);
            usTitleTemp.Size = new Size(416, 62);
            usTitleTemp.TabIndex = 6;
            usTitleTemp.Title = "Temperature";
            //
            // ulTemp
            //
            ulTemp.Alignment = StringAlignment.Far;
            ulTemp.AllowNarrowSetWidth = true;
            ulTemp.BackColor = Color.White;
            ulTemp.BackColor1 = Color.Empty;
            ulTemp.BackColor2 = Color.FromArgb(235, 240, 247);
            ulTemp.BackColor3 = Color.FromArgb(235, 240, 247);
            ulTemp.BackColor4 = Color.FromArgb(235, 240, 247);
            ulTemp.BackColor5 = Color.FromArgb(235, 240, 247);
            ulTemp.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulTemp.ColCount = 4;
            ulTemp.ColHeaderWidth = 123;
            ulTemp.Font = new Font("Segoe UI", 9F);
            ulTemp.ForeColor1 = Color.Empty;
            ulTemp.ForeColor2 = Color.Empty;
            ulTemp.ForeColor3 = Color.Empty;
            ulTemp.ForeColor4 = Color.Empty;
            ulTemp.ForeColor5 = Color.Empty;
            ulTemp.Location = new Point(9, 33);
            ulTemp.Margin = new Padding(0);
            ulTemp.MaxRatio = 0.9F;
            ulTemp.Name = "ulTemp";
            ulTemp.Size = new Size(398, 20);
            ulTemp.TabIndex = 0;
            ulTemp.Text = "Temperature [ ?? ]";
            ulTemp.Text1 = "";
            ulTemp.Text2 = "";
            ulTemp.Text3 = "";
            ulTemp.Text4 = "";
            ulTemp.Text5 = null;
            //
            // usTitleLeakage
            //
            usTitleLeakage.Alignment = StringAlignment.Near;
            usTitleLeakage.Controls.Add(ulMccb);
            usTitleLeakage.Controls.Add(ulZPhasor);
            usTitleLeakage.Controls.Add(userLabelQuintuple3);
            usTitleLeakage.Controls.Add(userLabelQuintuple2);
            usTitleLeakage.Controls.Add(userLabelQuintuple4);
            usTitleLeakage.Controls.Add(ulZAngle);
            usTitleLeakage.Controls.Add(ulZFund);
            usTitleLeakage.Controls.Add(ulZ);
            usTitleLeakage.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleLeakage.LineAlignment = StringAlignment.Near;
            usTitleLeakage.Location = new Point(436, 390);
            usTitleLeakage.Margin = new Padding(5);
            usTitleLeakage.Name = "usTitleLeakage";
            usTitleLeakage.Padding = new Padding(9, 7, 5, 0);
            usTitleLeakage.Size = new Size(416, 193);
            usTitleLeakage.TabIndex = 9;
            usTitleLeakage.Title = "Leakage Current";
            //
            // ulMccb
            //
            ulMccb.Alignment = StringAlignment.Far;
            ulMccb.AllowNarrowSetWidth = true;
            ulMccb.BackColor = Color.White;
            ulMccb.BackColor1 = Color.Empty;
            ulMccb.BackColor2 = Color.FromArgb(235, 240, 247);
            ulMccb.BackColor3 = Color.FromArgb(235, 240, 247);
            ulMccb.BackColor4 = Color.FromArgb(235, 240, 247);
            ulMccb.BackColor5 = Color.FromArgb(235, 240, 247);
            ulMccb.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulMccb.ColCount = 1;
            ulMccb.ColHeaderWidth = 193;
            ulMccb.Font = new Font("Segoe UI", 9F);
            ulMccb.ForeColor1 = Color.Empty;
            ulMccb.ForeColor2 = Color.Empty;
            ulMccb.ForeColor3 = Color.Empty;
            ulMccb.ForeColor4 = Color.Empty;
            ulMccb.ForeColor5 = Color.Empty;
            ulMccb.Location = new Point(9, 164);
            ulMccb.Margin = new Padding(0, 4, 0, 0);
            ulMccb.MaxRatio = 0.9F;
            ulMccb.Name = "ulMccb";
            ulMccb.Size = new Size(260, 20);
            ulMccb.TabIndex = 7;
            ulMccb.Text = "MCCB Status";
            ulMccb.Text1 = "";
            ulMccb.Text2 = "";
            ulMccb.Text3 = "";
            ulMccb.Text4 = "";
            ulMccb.Text5 = null;
            //
            // ulZPhasor
            //
            ulZPhasor.Alignment = StringAlignment.Far;
            ulZPhasor.AllowNarrowSetWidth = true;
            ulZPhasor.BackColor = Color.White;
            ulZPhasor.BackColor1 = Color.Empty;
            ulZPhasor.BackColor2 = Color.Empty;
            ulZPhasor.BackColor3 = Color.FromArgb(235, 240, 247);
            ulZPhasor.BackColor4 = Color.FromArgb(235, 240, 247);
            ulZPhasor.BackColor5 = Color.FromArgb(235, 240, 247);
            ulZPhasor.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulZPhasor.CausesValidation = false;
            ulZPhasor.ColCount = 2;
            ulZPhasor.ColHeaderWidth = 193;
            ulZPhasor.Font = new Font("Segoe UI", 9F);
            ulZPhasor.ForeColor1 = Color.Empty;
            ulZPhasor.ForeColor2 = Color.Empty;
            ulZPhasor.ForeColor3 = Color.Empty;
            ulZPhasor.ForeColor4 = Color.Empty;
            ulZPhasor.ForeColor5 = Color.Empty;
            ulZPhasor.Location = new Point(9, 137);
            ulZPhasor.Margin = new Padding(0);
            ulZPhasor.MaxRatio = 0.9F;
            ulZPhasor.Name = "ulZPhasor";
            ulZPhasor.Padding = new Padding(0, 0, 0, 3);
            ulZPhasor.Size = new Size(329, 23);
            ulZPhasor.TabIndex = 6;
            ulZPhasor.Text = "Leakage Current Phasor [mA]";
            ulZPhasor.Text1 = "";
            ulZPhasor.Text2 = "";
            ulZPhasor.Text3 = "";
            ulZPhasor.Text4 = "";
            ulZPhasor.Text5 = null;
            //
            // userLabelQuintuple3
            //
            userLabelQuintuple3.AllowNarrowSetWidth = true;
            userLabelQuintuple3.BackColor1 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple3.BackColor2 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple3.BackColor3 = Color.Empty;
            userLabelQuintuple3.BackColor4 = Color.Empty;
            userLabelQuintuple3.BackColor5 = Color.Empty;
            userLabelQuintuple3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userLabelQuintuple3.ColCount = 2;
            userLabelQuintuple3.ColHeaderWidth = 193;
            userLabelQuintuple3.Enabled = false;
            userLabelQuintuple3.Font = new Font("Segoe UI", 8F);
            userLabelQuintuple3.ForeColor1 = Color.Empty;
            userLabelQuintuple3.ForeColor2 = Color.Empty;
            userLabelQuintuple3.ForeColor3 = Color.Empty;
            userLabelQuintuple3.ForeColor4 = Color.Empty;
            userLabelQuintuple3.ForeColor5 = Color.Empty;
            userLabelQuintuple3.Location = new Point(9, 126);
            userLabelQuintuple3.Margin = new Padding(0, 4, 0, 1);
            userLabelQuintuple3.Name = "userLabelQuintuple3";
            userLabelQuintuple3.PaddingText = new Padding(0, 0, 0, 2);
            userLabelQuintuple3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            userLabelQuintuple3.Size = new Size(329, 11);
            userLabelQuintuple3.TabIndex = 5;
            userLabelQuintuple3.Text1 = "Real";
            userLabelQuintuple3.Text2 = "Imaginary";
            userLabelQuintuple3.Text3 = "";
            userLabelQuintuple3.Text4 = "";
            userLabelQuintuple3.Text5 = "";
            //
            // userLabelQuintuple2
            //
            userLabelQuintuple2.AllowNarrowSetWidth = true;
            userLabelQuintuple2.BackColor1 = Color.Empty;
            userLabelQuintuple2.BackColor2 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple2.BackColor3 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple2.BackColor4 = Color.Empty;
            userLabelQuintuple2.BackColor5 = Color.Empty;
            userLabelQuintuple2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userLabelQuintuple2.ColCount = 3;
            userLabelQuintuple2.ColHeaderWidth = 193;
            userLabelQuintuple2.Font = new Font("Segoe UI", 8F);
            userLabelQuintuple2.ForeColor1 = Color.Empty;
            userLabelQuintuple2.ForeColor2 = Color.Empty;
            userLabelQuintuple2.ForeColor3 = Color.Empty;
            userLabelQuintuple2.ForeColor4 = Color.Empty;
            userLabelQuintuple2.ForeColor5 = Color.Empty;
            userLabelQuintuple2.Location = new Point(9, 33);
            userLabelQuintuple2.Margin = new Padding(10, 4, 0, 1);
            userLabelQuintuple2.Name = "userLabelQuintuple2";
            userLabelQuintuple2.Size = new Size(398, 10);
            userLabelQuintuple2.TabIndex = 0;
            userLabelQuintuple2.Text1 = "";
            userLabelQuintuple2.Text2 = "1-Cycle RMS";
            userLabelQuintuple2.Text3 = "Waveform";
            userLabelQuintuple2.Text4 = "";
            userLabelQuintuple2.Text5 = "";
            //
            // userLabelQuintuple4
            //
            userLabelQuintuple4.AllowNarrowSetWidth = true;
            userLabelQuintuple4.BackColor1 = Color.Empty;
            userLabelQuintuple4.BackColor2 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple4.BackColor3 = Color.FromArgb(216, 225, 238);
            userLabelQuintuple4.BackColor4 = Color.Empty;
            userLabelQuintuple4.BackColor5 = Color.Empty;
            userLabelQuintuple4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            userLabelQuintuple4.ColCount = 3;
            userLabelQuintuple4.ColHeaderWidth = 193;
            userLabelQuintuple4.Font = new Font("Segoe UI", 8F);
            userLabelQuintuple4.ForeColor1 = Color.Empty;
            userLabelQuintuple4.ForeColor2 = Color.Empty;
            userLabelQuintuple4.ForeColor3 = Color.Empty;
            userLabelQuintuple4.ForeColor4 = Color.Empty;
            userLabelQuintuple4.ForeColor5 = Color.Empty;
            userLabelQuintuple4.Location = new Point(9, 43);
            userLabelQuintuple4.Margin = new Padding(10, 4, 0, 1);
            userLabelQuintuple4.Name = "userLabelQuintuple4";
            userLabelQuintuple4.Size = new Size(398, 10);
            userLabelQuintuple4.TabIndex = 1;
            userLabelQuintuple4.Text1 = "";
            userLabelQuintuple4.Text2 = "Peak";
            userLabelQuintuple4.Text3 = "Peak";
            userLabelQuintuple4.Text4 = "";
            userLabelQuintuple4.Text5 = "";
            //
            // ulZAngle
            //
            ulZAngle.Alignment = StringAlignment.Far;
            ulZAngle.AllowNarrowSetWidth = true;
            ulZAngle.BackColor = Color.White;
            ulZAngle.BackColor1 = Color.Empty;
            ulZAngle.BackColor2 = Color.Empty;
            ulZAngle.BackColor3 = Color.Empty;
            ulZAngle.BackColor4 = Color.FromArgb(245, 248, 252);
            ulZAngle.BackColor5 = Color.FromArgb(245, 248, 252);
            ulZAngle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulZAngle.CausesValidation = false;
            ulZAngle.ColCount = 1;
            ulZAngle.ColHeaderWidth = 193;
            ulZAngle.Font = new Font("Segoe UI", 9F);
            ulZAngle.ForeColor1 = Color.Empty;
            ulZAngle.ForeColor2 = Color.Empty;
            ulZAngle.ForeColor3 = Color.Empty;
            ulZAngle.ForeColor4 = Color.Empty;
            ulZAngle.ForeColor5 = Color.Empty;
            ulZAngle.Location = new Point(9, 99);
            ulZAngle.Margin = new Padding(0);
            ulZAngle.MaxRatio = 0.9F;
            ulZAngle.Name = "ulZAngle";
            ulZAngle.Padding = new Padding(0, 0, 0, 3);
            ulZAngle.Size = new Size(260, 23);
            ulZAngle.TabIndex = 4;
            ulZAngle.Text = "Leakage Current Angle [deg]";
            ulZAngle.Text1 = "";
            ulZAngle.Text2 = "";
            ulZAngle.Text3 = "";
            ulZAngle.Text4 = "";
            ulZAngle.Text5 = null;
            //
            // ulZFund
            //
            ulZFund.Alignment = StringAlignment.Far;
            ulZFund.AllowNarrowSetWidth = true;
            ulZFund.BackColor = Color.White;
            ulZFund.BackColor1 = Color.Empty;
            ulZFund.BackColor2 = Color.Empty;
            ulZFund.BackColor3 = Color.FromArgb(235, 240, 247);
            ulZFund.BackColor4 = Color.FromArgb(235, 240, 247);
            ulZFund.BackColor5 = Color.FromArgb(235, 240, 247);
            ulZFund.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulZFund.CausesValidation = false;
            ulZFund.ColCount = 2;
            ulZFund.ColHeaderWidth = 193;
            ulZFund.Font = new Font("Segoe UI", 9F);
            ulZFund.ForeColor1 = Color.Empty;
            ulZFund.ForeColor2 = Color.Empty;
            ulZFund.ForeColor3 = Color.Empty;
            ulZFund.ForeColor4 = Color.Empty;
            ulZFund.ForeColor5 = Color.Empty;
            ulZFund.Location = new Point(9, 76);
            ulZFund.Margin = new Padding(0);
            ulZFund.MaxRatio = 0.9F;
            ulZFund.Name = "ulZFund";
            ulZFund.Padding = new Padding(0, 0, 0, 3);
            ulZFund.Size = new Size(329, 23);
            ulZFund.TabIndex = 3;
            ulZFund.Text = "Fund. Leakage Current [mA]";
            ulZFund.Text1 = "";
            ulZFund.Text2 = "";
            ulZFund.Text3 = "";
            ulZFund.Text4 = "";
            ulZFund.Text5 = null;
            //
            // ulZ
            //
            ulZ.Alignment = StringAlignment.Far;
            ulZ.AllowNarrowSetWidth = true;
            ulZ.BackColor = Color.White;
            ulZ.BackColor1 = Color.Empty;
            ulZ.BackColor2 = Color.Empty;
            ulZ.BackColor3 = Color.Empty;
            ulZ.BackColor4 = Color.FromArgb(235, 240, 247);
            ulZ.BackColor5 = Color.FromArgb(235, 240, 247);
            ulZ.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulZ.CausesValidation = false;
            ulZ.ColCount = 3;
            ulZ.ColHeaderWidth = 193;
            ulZ.Font = new Font("Segoe UI", 9F);
            ulZ.ForeColor1 = Color.Empty;
            ulZ.ForeColor2 = Color.Empty;
            ulZ.ForeColor3 = Color.Empty;
            ulZ.ForeColor4 = Color.Empty;
            ulZ.ForeColor5 = Color.Empty;
            ulZ.Location = new Point(9, 53);
            ulZ.Margin = new Padding(0);
            ulZ.MaxRatio = 0.9F;
            ulZ.Name = "ulZ";
            ulZ.Padding = new Padding(0, 0, 0, 3);
            ulZ.Size = new Size(398, 23);
            ulZ.TabIndex = 2;
            ulZ.Text = "Leakage Current [mA]";
            ulZ.Text1 = "";
            ulZ.Text2 = "";
            ulZ.Text3 = "";
            ulZ.Text4 = "";
            ulZ.Text5 = null;
            //
            // ubClose
            //
            ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubClose.BorderCorner = 0;
            ubClose.BorderWidth = 0;
            ubClose.Font = new Font("Marlett", 9F);
            ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            ubClose.Location = new Point(840, 6);
            ubClose.Name = "ubClose";
            ubClose.Offset = new Point(1, 0);
            ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubClose.Size = new Size(16, 16);
            ubClose.TabIndex = 3;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += UbClose_Click;
            //
            // ubMinimize
            //
            ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMinimize.BorderCorner = 0;
            ubMinimize.BorderWidth = 0;
            ubMinimize.Font = new Font("Marlett", 9F);
            ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
            ubMinimize.Location = new Point(823, 6);
            ubMinimize.Name = "ubMinimize";
            ubMinimize.Offset = new Point(1, 0);
            ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMinimize.Size = new Size(16, 16);
            ubMinimize.TabIndex = 2;
            ubMinimize.TabStop = false;
            ubMinimize.Text = "5";
            ubMinimize.Click += UbMinimize_Click;
            //
            // usTopMax
            //
            usTopMax.Alignment = StringAlignment.Near;
            usTopMax.BackColor = Color.White;
            usTopMax.BorderColor = Color.White;
            usTopMax.BorderColorAlternative = Color.White;
            usTopMax.Dock = DockStyle.Top;
            usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
            usTopMax.Location = new Point(5, 5);
            usTopMax.Margin = new Padding(0, 0, 0, 3);
            usTopMax.Name = "usTopMax";
            usTopMax.Offset = new Point(13, 0);
            usTopMax.Size = new Size(852, 17);
            usTopMax.TabIndex = 0;
            usTopMax.Text = "[00] Daldadex 2550CM-3P4W";
            usTopMax.MouseDoubleClick += UsTopMax_MouseDoubleClick;
            //
            // usTitleCurrent
            //
            usTitleCurrent.Alignment = StringAlignment.Near;
            usTitleCurrent.Controls.Add(ulIPhasorX);
            usTitleCurrent.Controls.Add(ulIPhasorY);
            usTitleCurrent.Controls.Add(ulAHeader);
            usTitleCurrent.Controls.Add(ulI);
            usTitleCurrent.Controls.Add(ulIFund);
            usTitleCurrent.Controls.Add(ulIAngle);
            usTitleCurrent.Controls.Add(ulISeqRms);
            usTitleCurrent.Controls.Add(ulIThd);
            usTitleCurrent.Controls.Add(ulCrest);
            usTitleCurrent.Controls.Add(ulITdd);
            usTitleCurrent.Controls.Add(ulK);
            usTitleCurrent.Controls.Add(ulIUnbalance);
            usTitleCurrent.Controls.Add(ulHeader3);
            usTitleCurrent.Controls.Add(ulHeader2);
            usTitleCurrent.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleCurrent.LineAlignment = StringAlignment.Near;
            usTitleCurrent.Location = new Point(10, 30);
            usTitleCurrent.Margin = new Padding(5);
            usTitleCurrent.Name = "usTitleCurrent";
            usTitleCurrent.Padding = new Padding(9, 7, 5, 0);
            usTitleCurrent.Size = new Size(416, 339);
            usTitleCurrent.TabIndex = 4;
            usTitleCurrent.Title = "Current";
            //
            // ulIPhasorX
            //
            ulIPhasorX.Alignment = StringAlignment.Far;
            ulIPhasorX.AllowNarrowSetWidth = true;
            ulIPhasorX.BackColor = Color.White;
            ulIPhasorX.BackColor1 = Color.Empty;
            ulIPhasorX.BackColor2 = Color.Empty;
            ulIPhasorX.BackColor3 = Color.Empty;
            ulIPhasorX.BackColor4 = Color.FromArgb(235, 240, 247);
            ulIPhasorX.BackColor5 = Color.FromArgb(235, 240, 247);
            ulIPhasorX.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIPhasorX.ColCount = 4;
            ulIPhasorX.ColHeaderWidth = 123;
            ulIPhasorX.Font = new Font("Segoe UI", 9F);
            ulIPhasorX.ForeColor1 = Color.Empty;
            ulIPhasorX.ForeColor2 = Color.Empty;
            ulIPhasorX.ForeColor3 = Color.Empty;
            ulIPhasorX.ForeColor4 = Color.Empty;
            ulIPhasorX.ForeColor5 = Color.Empty;
            ulIPhasorX.IsSplit = true;
            ulIPhasorX.Location = new Point(9, 205);
            ulIPhasorX.Margin = new Padding(0);
            ulIPhasorX.MaxRatio = 0.9F;
            ulIPhasorX.Name = "ulIPhasorX";
            ulIPhasorX.Padding = new Padding(0, 0, 0, 3);
            ulIPhasorX.PaddingText = new Padding(0, 4, 0, 3);
            ulIPhasorX.Size = new Size(398, 23);
            ulIPhasorX.TabIndex = 8;
            ulIPhasorX.Text = "Current Phasor_Real_[A]";
            ulIPhasorX.Text1 = "";
            ulIPhasorX.Text2 = "";
            ulIPhasorX.Text3 = "";
            ulIPhasorX.Text4 = "";
            ulIPhasorX.Text5 = null;
            //
            // ulIPhasorY
            //
            ulIPhasorY.Alignment = StringAlignment.Far;
            ulIPhasorY.AllowNarrowSetWidth = true;
            ulIPhasorY.BackColor = Color.White;
            ulIPhasorY.BackColor1 = Color.Empty;
            ulIPhasorY.BackColor2 = Color.Empty;
            ulIPhasorY.BackColor3 = Color.Empty;
            ulIPhasorY.BackColor4 = Color.FromArgb(235, 240, 247);
            ulIPhasorY.BackColor5 = Color.FromArgb(235, 240, 247);
            ulIPhasorY.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIPhasorY.ColCount = 4;
            ulIPhasorY.ColHeaderWidth = 123;
            ulIPhasorY.Font = new Font("Segoe UI", 9F);
            ulIPhasorY.ForeColor1 = Color.Empty;
            ulIPhasorY.ForeColor2 = Color.Empty;
            ulIPhasorY.ForeColor3 = Color.Empty;
            ulIPhasorY.ForeColor4 = Color.Empty;
            ulIPhasorY.ForeColor5 = Color.Empty;
            ulIPhasorY.IsSplit = true;
            ulIPhasorY.Location = new Point(9, 228);
            ulIPhasorY.Margin = new Padding(0);
            ulIPhasorY.MaxRatio = 0.9F;
            ulIPhasorY.Name = "ulIPhasorY";
            ulIPhasorY.Padding = new Padding(0, 0, 0, 3);
            ulIPhasorY.PaddingText = new Padding(0, 4, 0, 3);
            ulIPhasorY.Size = new Size(398, 23);
            ulIPhasorY.TabIndex = 9;
            ulIPhasorY.Text = "Current Phasor_Imaginary_[A]";
            ulIPhasorY.Text1 = "";
            ulIPhasorY.Text2 = "";
            ulIPhasorY.Text3 = "";
            ulIPhasorY.Text4 = "";
            ulIPhasorY.Text5 = null;
            //
            // ulAHeader
            //
            ulAHeader.AllowNarrowSetWidth = true;
            ulAHeader.BackColor1 = Color.FromArgb(216, 225, 238);
            ulAHeader.BackColor2 = Color.FromArgb(216, 225, 238);
            ulAHeader.BackColor3 = Color.FromArgb(216, 225, 238);
            ulAHeader.BackColor4 = Color.FromArgb(216, 225, 238);
            ulAHeader.BackColor5 = Color.Gray;
            ulAHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulAHeader.ColCount = 4;
            ulAHeader.ColHeaderWidth = 123;
            ulAHeader.Font = new Font("Segoe UI", 8F);
            ulAHeader.ForeColor1 = Color.Empty;
            ulAHeader.ForeColor2 = Color.Empty;
            ulAHeader.ForeColor3 = Color.Empty;
            ulAHeader.ForeColor4 = Color.Empty;
            ulAHeader.ForeColor5 = Color.White;
            ulAHeader.Location = new Point(9, 33);
            ulAHeader.Margin = new Padding(0, 4, 0, 1);
            ulAHeader.Name = "ulAHeader";
            ulAHeader.PaddingText = new Padding(0, 0, 0, 2);
            ulAHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulAHeader.Size = new Size(398, 11);
            ulAHeader.TabIndex = 0;
            ulAHeader.Text1 = "A";
            ulAHeader.Text2 = "B";
            ulAHeader.Text3 = "C";
            ulAHeader.Text4 = "Average";
            ulAHeader.Text5 = "Residual";
            //
            // ulI
            //
            ulI.Alignment = StringAlignment.Far;
            ulI.AllowNarrowSetWidth = true;
            ulI.BackColor = Color.White;
            ulI.BackColor1 = Color.Empty;
            ulI.BackColor2 = Color.Empty;
            ulI.BackColor3 = Color.Empty;
            ulI.BackColor4 = Color.Empty;
            ulI.BackColor5 = Color.Empty;
            ulI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulI.ColCount = 4;
            ulI.ColHeaderWidth = 123;
            ulI.Font = new Font("Segoe UI", 9F);
            ulI.ForeColor1 = Color.Empty;
            ulI.ForeColor2 = Color.Empty;
            ulI.ForeColor3 = Color.Empty;
            ulI.ForeColor4 = Color.Empty;
            ulI.ForeColor5 = Color.Empty;
            ulI.Location = new Point(9, 44);
            ulI.Margin = new Padding(0);
            ulI.MaxRatio = 0.9F;
            ulI.Name = "ulI";
            ulI.Padding = new Padding(0, 0, 0, 3);
            ulI.Size = new Size(398, 23);
            ulI.TabIndex = 1;
            ulI.Text = "Current [A]";
            ulI.Text1 = "";
            ulI.Text2 = "";
            ulI.Text3 = "";
            ulI.Text4 = "";
            ulI.Text5 = null;
            //
            // ulIFund
            //
            ulIFund.Alignment = StringAlignment.Far;
            ulIFund.AllowNarrowSetWidth = true;
            ulIFund.BackColor = Color.White;
            ulIFund.BackColor1 = Color.Empty;
            ulIFund.BackColor2 = Color.Empty;
            ulIFund.BackColor3 = Color.Empty;
            ulIFund.BackColor4 = Color.Empty;
            ulIFund.BackColor5 = Color.Empty;
            ulIFund.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIFund.ColCount = 4;
            ulIFund.ColHeaderWidth = 123;
            ulIFund.Font = new Font("Segoe UI", 9F);
            ulIFund.ForeColor1 = Color.Empty;
            ulIFund.ForeColor2 = Color.Empty;
            ulIFund.ForeColor3 = Color.Empty;
            ulIFund.ForeColor4 = Color.Empty;
            ulIFund.ForeColor5 = Color.Empty;
            ulIFund.Location = new Point(9, 67);
            ulIFund.Margin = new Padding(0);
            ulIFund.MaxRatio = 0.9F;
            ulIFund.Name = "ulIFund";
            ulIFund.Padding = new Padding(0, 0, 0, 3);
            ulIFund.PaddingText = new Padding(0, 3, 0, 3);
            ulIFund.Size = new Size(398, 23);
            ulIFund.TabIndex = 2;
            ulIFund.Text = "Fund. Current [A]";
            ulIFund.Text1 = "";
            ulIFund.Text2 = "";
            ulIFund.Text3 = "";
            ulIFund.Text4 = "";
            ulIFund.Text5 = null;
            //
            // ulIAngle
            //
            ulIAngle.Alignment = StringAlignment.Far;
            ulIAngle.AllowNarrowSetWidth = true;
            ulIAngle.BackColor = Color.White;
            ulIAngle.BackColor1 = Color.Empty;
            ulIAngle.BackColor2 = Color.Empty;
            ulIAngle.BackColor3 = Color.Empty;
            ulIAngle.BackColor4 = Color.FromArgb(235, 240, 247);
            ulIAngle.BackColor5 = Color.FromArgb(235, 240, 247);
            ulIAngle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIAngle.ColCount = 4;
            ulIAngle.ColHeaderWidth = 123;
            ulIAngle.Font = new Font("Segoe UI", 9F);
            ulIAngle.ForeColor1 = Color.Empty;
            ulIAngle.ForeColor2 = Color.Empty;
            ulIAngle.ForeColor3 = Color.Empty;
            ulIAngle.ForeColor4 = Color.Empty;
            ulIAngle.ForeColor5 = Color.Empty;
            ulIAngle.Location = new Point(9, 182);
            ulIAngle.Margin = new Padding(0);
            ulIAngle.MaxRatio = 0.9F;
            ulIAngle.Name = "ulIAngle";
            ulIAngle.Padding = new Padding(0, 0, 0, 3);
            ulIAngle.PaddingText = new Padding(0, 3, 0, 3);
            ulIAngle.Size = new Size(398, 23);
            ulIAngle.TabIndex = 7;
            ulIAngle.Text = "Current Angle [deg]";
            ulIAngle.Text1 = "";
            ulIAngle.Text2 = "";
            ulIAngle.Text3 = "";
            ulIAngle.Text4 = "";
            ulIAngle.Text5 = null;
            //
            // ulISeqRms
            //
            ulISeqRms.Alignment = StringAlignment.Far;
            ulISeqRms.AllowNarrowSetWidth = true;
            ulISeqRms.BackColor = Color.White;
            ulISeqRms.BackColor1 = Color.Empty;
            ulISeqRms.BackColor2 = Color.Empty;
            ulISeqRms.BackColor3 = Color.Empty;
            ulISeqRms.BackColor4 = Color.FromArgb(235, 240, 247);
            ulISeqRms.BackColor5 = Color.FromArgb(235, 240, 247);
            ulISeqRms.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulISeqRms.ColCount = 4;
            ulISeqRms.ColHeaderWidth = 123;
            ulISeqRms.Font = new Font("Segoe UI", 9F);
            ulISeqRms.ForeColor1 = Color.Empty;
            ulISeqRms.ForeColor2 = Color.Empty;
            ulISeqRms.ForeColor3 = Color.Empty;
            ulISeqRms.ForeColor4 = Color.Empty;
            ulISeqRms.ForeColor5 = Color.Empty;
            ulISeqRms.IsSplit = true;
            ulISeqRms.Location = new Point(9, 269);
            ulISeqRms.Margin = new Padding(0);
            ulISeqRms.MaxRatio = 0.9F;
            ulISeqRms.Name = "ulISeqRms";
            ulISeqRms.Padding = new Padding(0, 0, 0, 3);
            ulISeqRms.PaddingText = new Padding(0, 4, 0, 3);
            ulISeqRms.Size = new Size(398, 23);
            ulISeqRms.TabIndex = 11;
            ulISeqRms.Text = "Curr._Symmetrical Components_[A]";
            ulISeqRms.Text1 = "";
            ulISeqRms.Text2 = "";
            ulISeqRms.Text3 = "";
            ulISeqRms.Text4 = "";
            ulISeqRms.Text5 = null;
            //
            // ulIThd
            //
            ulIThd.Alignment = StringAlignment.Far;
            ulIThd.AllowNarrowSetWidth = true;
            ulIThd.BackColor = Color.White;
            ulIThd.BackColor1 = Color.Empty;
            ulIThd.BackColor2 = Color.Empty;
            ulIThd.BackColor3 = Color.Empty;
            ulIThd.BackColor4 = Color.FromArgb(235, 240, 247);
            ulIThd.BackColor5 = Color.FromArgb(235, 240, 247);
            ulIThd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIThd.ColCount = 4;
            ulIThd.ColHeaderWidth = 123;
            ulIThd.Font = new Font("Segoe UI", 9F);
            ulIThd.ForeColor1 = Color.Empty;
            ulIThd.ForeColor2 = Color.Empty;
            ulIThd.ForeColor3 = Color.Empty;
            ulIThd.ForeColor4 = Color.Empty;
            ulIThd.ForeColor5 = Color.Empty;
            ulIThd.Location = new Point(9, 90);
            ulIThd.Margin = new Padding(0);
            ulIThd.MaxRatio = 0.9F;
            ulIThd.Name = "ulIThd";
            ulIThd.Padding = new Padding(0, 0, 0, 3);
            ulIThd.PaddingText = new Padding(0, 3, 0, 3);
            ulIThd.Size = new Size(398, 23);
            ulIThd.TabIndex = 3;
            ulIThd.Text = "Current THD [%]";
            ulIThd.Text1 = "";
            ulIThd.Text2 = "";
            ulIThd.Text3 = "";
            ulIThd.Text4 = "";
            ulIThd.Text5 = null;
            //
            // ulCrest
            //
            ulCrest.Alignment = StringAlignment.Far;
            ulCrest.AllowNarrowSetWidth = true;
            ulCrest.BackColor = Color.White;
            ulCrest.BackColor1 = Color.Empty;
            ulCrest.BackColor2 = Color.Empty;
            ulCrest.BackColor3 = Color.Empty;
            ulCrest.BackColor4 = Color.FromArgb(235, 240, 247);
            ulCrest.BackColor5 = Color.FromArgb(235, 240, 247);
            ulCrest.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulCrest.ColCount = 4;
            ulCrest.ColHeaderWidth = 123;
            ulCrest.Font = new Font("Segoe UI", 9F);
            ulCrest.ForeColor1 = Color.Empty;
            ulCrest.ForeColor2 = Color.Empty;
            ulCrest.ForeColor3 = Color.Empty;
            ulCrest.ForeColor4 = Color.Empty;
            ulCrest.ForeColor5 = Color.Empty;
            ulCrest.Location = new Point(9, 136);
            ulCrest.Margin = new Padding(0);
            ulCrest.MaxRatio = 0.9F;
            ulCrest.Name = "ulCrest";
            ulCrest.Padding = new Padding(0, 0, 0, 3);
            ulCrest.PaddingText = new Padding(0, 3, 0, 3);
            ulCrest.Size = new Size(398, 23);
            ulCrest.TabIndex = 5;
            ulCrest.Text = "Crest Factor";
            ulCrest.Text1 = "";
            ulCrest.Text2 = "";
            ulCrest.Text3 = "";
            ulCrest.Text4 = "";
            ulCrest.Text5 = null;
            //
            // ulITdd
            //
            ulITdd.Alignment = StringAlignment.Far;
            ulITdd.AllowNarrowSetWidth = true;
            ulITdd.BackColor = Color.White;
            ulITdd.BackColor1 = Color.Empty;
            ulITdd.BackColor2 = Color.Empty;
            ulITdd.BackColor3 = Color.Empty;
            ulITdd.BackColor4 = Color.FromArgb(235, 240, 247);
            ulITdd.BackColor5 = Color.FromArgb(235, 240, 247);
            ulITdd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulITdd.ColCount = 4;
            ulITdd.ColHeaderWidth = 123;
            ulITdd.Font = new Font("Segoe UI", 9F);
            ulITdd.ForeColor1 = Color.Empty;
            ulITdd.ForeColor2 = Color.Empty;
            ulITdd.ForeColor3 = Color.Empty;
            ulITdd.ForeColor4 = Color.Empty;
            ulITdd.ForeColor5 = Color.Empty;
            ulITdd.Location = new Point(9, 113);
            ulITdd.Margin = new Padding(0);
            ulITdd.MaxRatio = 0.9F;
            ulITdd.Name = "ulITdd";
            ulITdd.Padding = new Padding(0, 0, 0, 3);
            ulITdd.PaddingText = new Padding(0, 3, 0, 3);
            ulITdd.Size = new Size(398, 23);
            ulITdd.TabIndex = 4;
            ulITdd.Text = "Current TDD [%]";
            ulITdd.Text1 = "";
            ulITdd.Text2 = "";
            ulITdd.Text3 = "";
            ulITdd.Text4 = "";
            ulITdd.Text5 = null;
            //
            // ulK
            //
            ulK.Alignment = StringAlignment.Far;
            ulK.AllowNarrowSetWidth = true;
            ulK.BackColor = Color.White;
            ulK.BackColor1 = Color.Empty;
            ulK.BackColor2 = Color.Empty;
            ulK.BackColor3 = Color.Empty;
            ulK.BackColor4 = Color.FromArgb(235, 240, 247);
            ulK.BackColor5 = Color.FromArgb(235, 240, 247);
            ulK.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulK.ColCount = 4;
            ulK.ColHeaderWidth = 123;
            ulK.Font = new Font("Segoe UI", 9F);
            ulK.ForeColor1 = Color.Empty;
            ulK.ForeColor2 = Color.Empty;
            ulK.ForeColor3 = Color.Empty;
            ulK.ForeColor4 = Color.Empty;
            ulK.ForeColor5 = Color.Empty;
            ulK.Location = new Point(9, 159);
            ulK.Margin = new Padding(0);
            ulK.MaxRatio = 0.9F;
            ulK.Name = "ulK";
            ulK.Padding = new Padding(0, 0, 0, 3);
            ulK.PaddingText = new Padding(0, 3, 0, 3);
            ulK.Size = new Size(398, 23);
            ulK.TabIndex = 6;
            ulK.Text = "K-Factor";
            ulK.Text1 = "";
            ulK.Text2 = "";
            ulK.Text3 = "";
            ulK.Text4 = "";
            ulK.Text5 = null;
            //
            // ulIUnbalance
            //
            ulIUnbalance.Alignment = StringAlignment.Far;
            ulIUnbalance.AllowNarrowSetWidth = true;
            ulIUnbalance.BackColor = Color.White;
            ulIUnbalance.BackColor1 = Color.Empty;
            ulIUnbalance.BackColor2 = Color.Empty;
            ulIUnbalance.BackColor3 = Color.Empty;
            ulIUnbalance.BackColor4 = Color.FromArgb(235, 240, 247);
            ulIUnbalance.BackColor5 = Color.FromArgb(235, 240, 247);
            ulIUnbalance.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIUnbalance.ColCount = 4;
            ulIUnbalance.ColHeaderWidth = 123;
            ulIUnbalance.Font = new Font("Segoe UI", 9F);
            ulIUnbalance.ForeColor1 = Color.Empty;
            ulIUnbalance.ForeColor2 = Color.Empty;
            ulIUnbalance.ForeColor3 = Color.Empty;
            ulIUnbalance.ForeColor4 = Color.Empty;
            ulIUnbalance.ForeColor5 = Color.Empty;
            ulIUnbalance.Location = new Point(9, 310);
            ulIUnbalance.Margin = new Padding(0);
            ulIUnbalance.MaxRatio = 0.9F;
            ulIUnbalance.Name = "ulIUnbalance";
            ulIUnbalance.Size = new Size(398, 20);
            ulIUnbalance.TabIndex = 13;
            ulIUnbalance.Text = "Current Unbalance [%]";
            ulIUnbalance.Text1 = "";
            ulIUnbalance.Text2 = "";
            ulIUnbalance.Text3 = "";
            ulIUnbalance.Text4 = "";
            ulIUnbalance.Text5 = null;
            //
            // ulHeader3
            //
            ulHeader3.AllowNarrowSetWidth = true;
            ulHeader3.BackColor1 = Color.Empty;
            ulHeader3.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor4 = Color.Empty;
            ulHeader3.BackColor5 = Color.Empty;
            ulHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader3.ColCount = 4;
            ulHeader3.ColHeaderWidth = 123;
            ulHeader3.Font = new Font("Segoe UI", 8F);
            ulHeader3.ForeColor1 = Color.Empty;
            ulHeader3.ForeColor2 = Color.Empty;
            ulHeader3.ForeColor3 = Color.Empty;
            ulHeader3.ForeColor4 = Color.Empty;
            ulHeader3.ForeColor5 = Color.Empty;
            ulHeader3.Location = new Point(9, 299);
            ulHeader3.Margin = new Padding(0, 7, 0, 1);
            ulHeader3.Name = "ulHeader3";
            ulHeader3.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader3.Size = new Size(398, 11);
            ulHeader3.TabIndex = 12;
            ulHeader3.Text1 = "";
            ulHeader3.Text2 = "U2";
            ulHeader3.Text3 = "U0";
            ulHeader3.Text4 = "";
            ulHeader3.Text5 = null;
            //
            // ulHeader2
            //
            ulHeader2.AllowNarrowSetWidth = true;
            ulHeader2.BackColor = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor1 = Color.Empty;
            ulHeader2.BackColor2 = Color.Empty;
            ulHeader2.BackColor3 = Color.Empty;
            ulHeader2.BackColor4 = Color.FromArgb(235, 240, 247);
            ulHeader2.BackColor5 = Color.FromArgb(235, 240, 247);
            ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader2.ColCount = 4;
            ulHeader2.ColHeaderWidth = 123;
            ulHeader2.Font = new Font("Segoe UI", 8F);
            ulHeader2.ForeColor1 = Color.Empty;
            ulHeader2.ForeColor2 = Color.Empty;
            ulHeader2.ForeColor3 = Color.Empty;
            ulHeader2.ForeColor4 = Color.Empty;
            ulHeader2.ForeColor5 = Color.Empty;
            ulHeader2.Location = new Point(9, 258);
            ulHeader2.Margin = new Padding(0, 7, 0, 1);
            ulHeader2.Name = "ulHeader2";
            ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
            ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulHeader2.Size = new Size(398, 11);
            ulHeader2.TabIndex = 10;
            ulHeader2.Text1 = "Positive";
            ulHeader2.Text2 = "Negative";
            ulHeader2.Text3 = "Zero";
            ulHeader2.Text4 = "";
            ulHeader2.Text5 = null;
            //
            // usTitleEnergy
            //
            usTitleEnergy.Alignment = StringAlignment.Near;
            usTitleEnergy.Controls.Add(ulSE);
            usTitleEnergy.Controls.Add(userShape2);
            usTitleEnergy.Controls.Add(ulQEQ4);
            usTitleEnergy.Controls.Add(ulQEQ3);
            usTitleEnergy.Controls.Add(ulQEQ2);
            usTitleEnergy.Controls.Add(ulQEQ1);
            usTitleEnergy.Controls.Add(userShape1);
            usTitleEnergy.Controls.Add(usSubSwell);
            usTitleEnergy.Controls.Add(ulPESum);
            usTitleEnergy.Controls.Add(ulPENet);
            usTitleEnergy.Controls.Add(ulPEDel);
            usTitleEnergy.Controls.Add(ulPERec);
            usTitleEnergy.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleEnergy.LineAlignment = StringAlignment.Near;
            usTitleEnergy.Location = new Point(436, 184);
            usTitleEnergy.Margin = new Padding(5);
            usTitleEnergy.Name = "usTitleEnergy";
            usTitleEnergy.Padding = new Padding(9, 7, 5, 0);
            usTitleEnergy.Size = new Size(416, 196);
            usTitleEnergy.TabIndex = 8;
            usTitleEnergy.Title = "Energy";
            //
            // ulSE
            //
            ulSE.Alignment = StringAlignment.Far;
            ulSE.AllowNarrowSetWidth = true;
            ulSE.BackColor = Color.White;
            ulSE.BackColor1 = Color.Empty;
            ulSE.BackColor2 = Color.Empty;
            ulSE.BackColor3 = Color.Empty;
            ulSE.BackColor4 = Color.FromArgb(245, 248, 252);
            ulSE.BackColor5 = Color.FromArgb(245, 248, 252);
            ulSE.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulSE.ColCount = 1;
            ulSE.ColHeaderWidth = 89;
            ulSE.Font = new Font("Segoe UI", 9F);
            ulSE.ForeColor1 = Color.Empty;
            ulSE.ForeColor2 = Color.Empty;
            ulSE.ForeColor3 = Color.Empty;
            ulSE.ForeColor4 = Color.Empty;
            ulSE.ForeColor5 = Color.Empty;
            ulSE.Location = new Point(9, 167);
            ulSE.Margin = new Padding(0);
            ulSE.MaxRatio = 0.9F;
            ulSE.Name = "ulSE";
            ulSE.Size = new Size(190, 20);
            ulSE.TabIndex = 11;
            ulSE.Text = "Energy [ ?? ]";
            ulSE.Text1 = "";
            ulSE.Text2 = "";
            ulSE.Text3 = "";
            ulSE.Text4 = "";
            ulSE.Text5 = null;
            //
            // userShape2
            //
            userShape2.Alignment = StringAlignment.Near;
            userShape2.AllowNarrowSetWidth = true;
            userShape2.BackColor = Color.FromArgb(216, 225, 238);
            userShape2.BorderCorner = 0;
            userShape2.CustomObject = null;
            userShape2.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape2.ForeColor = Color.FromArgb(14, 38, 62);
            userShape2.Location = new Point(9, 147);
            userShape2.Margin = new Padding(5);
            userShape2.MaximumRatio = 0.95F;
            userShape2.Name = "userShape2";
            userShape2.Padding = new Padding(2, 2, 2, 3);
            userShape2.Shape = UserShape.ShapeType.Label;
            userShape2.Size = new Size(190, 15);
            userShape2.TabIndex = 10;
            userShape2.Text = "Apparent Energy";
            userShape2.UseGraphicPath = true;
            //
            // ulQEQ4
            //
            ulQEQ4.Alignment = StringAlignment.Far;
            ulQEQ4.AllowNarrowSetWidth = true;
            ulQEQ4.BackColor = Color.White;
            ulQEQ4.BackColor1 = Color.Empty;
            ulQEQ4.BackColor2 = Color.Empty;
            ulQEQ4.BackColor3 = Color.Empty;
            ulQEQ4.BackColor4 = Color.FromArgb(245, 248, 252);
            ulQEQ4.BackColor5 = Color.FromArgb(245, 248, 252);
            ulQEQ4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulQEQ4.ColCount = 1;
            ulQEQ4.ColHeaderWidth = 89;
            ulQEQ4.Font = new Font("Segoe UI", 9F);
            ulQEQ4.ForeColor1 = Color.Empty;
            ulQEQ4.ForeColor2 = Color.Empty;
            ulQEQ4.ForeColor3 = Color.Empty;
            ulQEQ4.ForeColor4 = Color.Empty;
            ulQEQ4.ForeColor5 = Color.Empty;
            ulQEQ4.Location = new Point(217, 122);
            ulQEQ4.Margin = new Padding(0);
            ulQEQ4.MaxRatio = 0.9F;
            ulQEQ4.Name = "ulQEQ4";
            ulQEQ4.Size = new Size(190, 20);
            ulQEQ4.TabIndex = 9;
            ulQEQ4.Text = "Quad4 [ ?? ]";
            ulQEQ4.Text1 = "";
            ulQEQ4.Text2 = "";
            ulQEQ4.Text3 = "";
            ulQEQ4.Text4 = "";
            ulQEQ4.Text5 = null;
            //
            // ulQEQ3
            //
            ulQEQ3.Alignment = StringAlignment.Far;
            ulQEQ3.AllowNarrowSetWidth = true;
            ulQEQ3.BackColor = Color.White;
            ulQEQ3.BackColor1 = Color.Empty;
            ulQEQ3.BackColor2 = Color.Empty;
            ulQEQ3.BackColor3 = Color.Empty;
            ulQEQ3.BackColor4 = Color.FromArgb(245, 248, 252);
            ulQEQ3.BackColor5 = Color.FromArgb(245, 248, 252);
            ulQEQ3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulQEQ3.ColCount = 1;
            ulQEQ3.ColHeaderWidth = 89;
            ulQEQ3.Font = new Font("Segoe UI", 9F);
            ulQEQ3.ForeColor1 = Color.Empty;
            ulQEQ3.ForeColor2 = Color.Empty;
            ulQEQ3.ForeColor3 = Color.Empty;
            ulQEQ3.ForeColor4 = Color.Empty;
            ulQEQ3.ForeColor5 = Color.Empty;
            ulQEQ3.Location = new Point(217, 99);
            ulQEQ3.Margin = new Padding(0);
            ulQEQ3.MaxRatio = 0.9F;
            ulQEQ3.Name = "ulQEQ3";
            ulQEQ3.Padding = new Padding(0, 0, 0, 3);
            ulQEQ3.Size = new Size(190, 23);
            ulQEQ3.TabIndex = 8;
            ulQEQ3.Text = "Quad3 [ ?? ]";
            ulQEQ3.Text1 = "";
            ulQEQ3.Text2 = "";
            ulQEQ3.Text3 = "";
            ulQEQ3.Text4 = "";
            ulQEQ3.Text5 = null;
            //
            // ulQEQ2
            //
            ulQEQ2.Alignment = StringAlignment.Far;
            ulQEQ2.AllowNarrowSetWidth = true;
            ulQEQ2.BackColor = Color.White;
            ulQEQ2.BackColor1 = Color.Empty;
            ulQEQ2.BackColor2 = Color.Empty;
            ulQEQ2.BackColor3 = Color.Empty;
            ulQEQ2.BackColor4 = Color.FromArgb(245, 248, 252);
            ulQEQ2.BackColor5 = Color.FromArgb(245, 248, 252);
            ulQEQ2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulQEQ2.ColCount = 1;
            ulQEQ2.ColHeaderWidth = 89;
            ulQEQ2.Font = new Font("Segoe UI", 9F);
            ulQEQ2.ForeColor1 = Color.Empty;
            ulQEQ2.ForeColor2 = Color.Empty;
            ulQEQ2.ForeColor3 = Color.Empty;
            ulQEQ2.ForeColor4 = Color.Empty;
            ulQEQ2.ForeColor5 = Color.Empty;
            ulQEQ2.Location = new Point(217, 76);
            ulQEQ2.Margin = new Padding(0);
            ulQEQ2.MaxRatio = 0.9F;
            ulQEQ2.Name = "ulQEQ2";
            ulQEQ2.Padding = new Padding(0, 0, 0, 3);
            ulQEQ2.Size = new Size(190, 23);
            ulQEQ2.TabIndex = 7;
            ulQEQ2.Text = "Quad2 [ ?? ]";
            ulQEQ2.Text1 = "";
            ulQEQ2.Text2 = "";
            ulQEQ2.Text3 = "";
            ulQEQ2.Text4 = "";
            ulQEQ2.Text5 = null;
            //
            // ulQEQ1
            //
            ulQEQ1.Alignment = StringAlignment.Far;
            ulQEQ1.AllowNarrowSetWidth = true;
            ulQEQ1.BackColor = Color.White;
            ulQEQ1.BackColor1 = Color.Empty;
            ulQEQ1.BackColor2 = Color.Empty;
            ulQEQ1.BackColor3 = Color.Empty;
            ulQEQ1.BackColor4 = Color.FromArgb(245, 248, 252);
            ulQEQ1.BackColor5 = Color.FromArgb(245, 248, 252);
            ulQEQ1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulQEQ1.ColCount = 1;
            ulQEQ1.ColHeaderWidth = 89;
            ulQEQ1.Font = new Font("Segoe UI", 9F);
            ulQEQ1.ForeColor1 = Color.Empty;
            ulQEQ1.ForeColor2 = Color.Empty;
            ulQEQ1.ForeColor3 = Color.Empty;
            ulQEQ1.ForeColor4 = Color.Empty;
            ulQEQ1.ForeColor5 = Color.Empty;
            ulQEQ1.Location = new Point(217, 53);
            ulQEQ1.Margin = new Padding(0);
            ulQEQ1.MaxRatio = 0.9F;
            ulQEQ1.Name = "ulQEQ1";
            ulQEQ1.Padding = new Padding(0, 0, 0, 3);
            ulQEQ1.Size = new Size(190, 23);
            ulQEQ1.TabIndex = 6;
            ulQEQ1.Text = "Quad1 [ ?? ]";
            ulQEQ1.Text1 = "";
            ulQEQ1.Text2 = "";
            ulQEQ1.Text3 = "";
            ulQEQ1.Text4 = "";
            ulQEQ1.Text5 = null;
            //
            // userShape1
            //
            userShape1.Alignment = StringAlignment.Near;
            userShape1.AllowNarrowSetWidth = true;
            userShape1.BackColor = Color.FromArgb(216, 225, 238);
            userShape1.BorderCorner = 0;
            userShape1.CustomObject = null;
            userShape1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userShape1.ForeColor = Color.FromArgb(14, 38, 62);
            userShape1.Location = new Point(217, 33);
            userShape1.Margin = new Padding(5);
            userShape1.MaximumRatio = 0.95F;
            userShape1.Name = "userShape1";
            userShape1.Padding = new Padding(2, 2, 2, 3);
            userShape1.Shape = UserShape.ShapeType.Label;
            userShape1.Size = new Size(190, 15);
            userShape1.TabIndex = 5;
            userShape1.Text = "Reactive Energy";
            userShape1.UseGraphicPath = true;
            //
            // usSubSwell
            //
            usSubSwell.Alignment = StringAlignment.Near;
            usSubSwell.AllowNarrowSetWidth = true;
            usSubSwell.BackColor = Color.FromArgb(216, 225, 238);
            usSubSwell.BorderCorner = 0;
            usSubSwell.CustomObject = null;
            usSubSwell.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSubSwell.ForeColor = Color.FromArgb(14, 38, 62);
            usSubSwell.Location = new Point(9, 33);
            usSubSwell.Margin = new Padding(5);
            usSubSwell.MaximumRatio = 0.95F;
            usSubSwell.Name = "usSubSwell";
            usSubSwell.Padding = new Padding(2, 2, 2, 3);
            usSubSwell.Shape = UserShape.ShapeType.Label;
            usSubSwell.Size = new Size(190, 15);
            usSubSwell.TabIndex = 0;
            usSubSwell.Text = "Active Energy";
            usSubSwell.UseGraphicPath = true;
            //
            // ulPESum
            //
            ulPESum.Alignment = StringAlignment.Far;
            ulPESum.AllowNarrowSetWidth = true;
            ulPESum.BackColor = Color.White;
            ulPESum.BackColor1 = Color.Empty;
            ulPESum.BackColor2 = Color.Empty;
            ulPESum.BackColor3 = Color.Empty;
            ulPESum.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPESum.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPESum.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPESum.ColCount = 1;
            ulPESum.ColHeaderWidth = 89;
            ulPESum.Font = new Font("Segoe UI", 9F);
            ulPESum.ForeColor1 = Color.Empty;
            ulPESum.ForeColor2 = Color.Empty;
            ulPESum.ForeColor3 = Color.Empty;
            ulPESum.ForeColor4 = Color.Empty;
            ulPESum.ForeColor5 = Color.Empty;
            ulPESum.Location = new Point(9, 99);
            ulPESum.Margin = new Padding(0);
            ulPESum.MaxRatio = 0.9F;
            ulPESum.Name = "ulPESum";
            ulPESum.Padding = new Padding(0, 0, 0, 3);
            ulPESum.Size = new Size(190, 23);
            ulPESum.TabIndex = 3;
            ulPESum.Text = "Sum [ ?? ]";
            ulPESum.Text1 = "";
            ulPESum.Text2 = "";
            ulPESum.Text3 = "";
            ulPESum.Text4 = "";
            ulPESum.Text5 = null;
            //
            // ulPENet
            //
            ulPENet.Alignment = StringAlignment.Far;
            ulPENet.AllowNarrowSetWidth = true;
            ulPENet.BackColor = Color.White;
            ulPENet.BackColor1 = Color.Empty;
            ulPENet.BackColor2 = Color.Empty;
            ulPENet.BackColor3 = Color.Empty;
            ulPENet.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPENet.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPENet.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPENet.ColCount = 1;
            ulPENet.ColHeaderWidth = 89;
            ulPENet.Font = new Font("Segoe UI", 9F);
            ulPENet.ForeColor1 = Color.Empty;
            ulPENet.ForeColor2 = Color.Empty;
            ulPENet.ForeColor3 = Color.Empty;
            ulPENet.ForeColor4 = Color.Empty;
            ulPENet.ForeColor5 = Color.Empty;
            ulPENet.Location = new Point(9, 122);
            ulPENet.Margin = new Padding(0);
            ulPENet.MaxRatio = 0.9F;
            ulPENet.Name = "ulPENet";
            ulPENet.Size = new Size(190, 20);
            ulPENet.TabIndex = 4;
            ulPENet.Text = "Net [ ?? ]";
            ulPENet.Text1 = "";
            ulPENet.Text2 = "";
            ulPENet.Text3 = "";
            ulPENet.Text4 = "";
            ulPENet.Text5 = null;
            //
            // ulPEDel
            //
            ulPEDel.Alignment = StringAlignment.Far;
            ulPEDel.AllowNarrowSetWidth = true;
            ulPEDel.BackColor = Color.White;
            ulPEDel.BackColor1 = Color.Empty;
            ulPEDel.BackColor2 = Color.Empty;
            ulPEDel.BackColor3 = Color.Empty;
            ulPEDel.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPEDel.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPEDel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPEDel.ColCount = 1;
            ulPEDel.ColHeaderWidth = 89;
            ulPEDel.Font = new Font("Segoe UI", 9F);
            ulPEDel.ForeColor1 = Color.Empty;
            ulPEDel.ForeColor2 = Color.Empty;
            ulPEDel.ForeColor3 = Color.Empty;
            ulPEDel.ForeColor4 = Color.Empty;
            ulPEDel.ForeColor5 = Color.Empty;
            ulPEDel.Location = new Point(9, 76);
            ulPEDel.Margin = new Padding(0);
            ulPEDel.MaxRatio = 0.9F;
            ulPEDel.Name = "ulPEDel";
            ulPEDel.Padding = new Padding(0, 0, 0, 3);
            ulPEDel.Size = new Size(190, 23);
            ulPEDel.TabIndex = 2;
            ulPEDel.Text = "Delivered [ ?? ]";
            ulPEDel.Text1 = "";
            ulPEDel.Text2 = "";
            ulPEDel.Text3 = "";
            ulPEDel.Text4 = "";
            ulPEDel.Text5 = null;
            //
            // ulPERec
            //
            ulPERec.Alignment = StringAlignment.Far;
            ulPERec.AllowNarrowSetWidth = true;
            ulPERec.BackColor = Color.White;
            ulPERec.BackColor1 = Color.Empty;
            ulPERec.BackColor2 = Color.Empty;
            ulPERec.BackColor3 = Color.Empty;
            ulPERec.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPERec.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPERec.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPERec.ColCount = 1;
            ulPERec.ColHeaderWidth = 89;
            ulPERec.Font = new Font("Segoe UI", 9F);
            ulPERec.ForeColor1 = Color.Empty;
            ulPERec.ForeColor2 = Color.Empty;
            ulPERec.ForeColor3 = Color.Empty;
            ulPERec.ForeColor4 = Color.Empty;
            ulPERec.ForeColor5 = Color.Empty;
            ulPERec.Location = new Point(9, 53);
            ulPERec.Margin = new Padding(0);
            ulPERec.MaxRatio = 0.9F;
            ulPERec.Name = "ulPERec";
            ulPERec.Padding = new Padding(0, 0, 0, 3);
            ulPERec.Size = new Size(190, 23);
            ulPERec.TabIndex = 1;
            ulPERec.Text = "Received [ ?? ]";
            ulPERec.Text1 = "";
            ulPERec.Text2 = "";
            ulPERec.Text3 = "";
            ulPERec.Text4 = "";
            ulPERec.Text5 = null;
            //
            // usTitleDemand
            //
            usTitleDemand.Alignment = StringAlignment.Near;
            usTitleDemand.Controls.Add(ulPDemandPred);
            usTitleDemand.Controls.Add(ulIDemandPred);
            usTitleDemand.Controls.Add(ulDmdHeader1);
            usTitleDemand.Controls.Add(ulPDemand);
            usTitleDemand.Controls.Add(ulIDemand);
            usTitleDemand.Controls.Add(ulDmdHeader2);
            usTitleDemand.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleDemand.LineAlignment = StringAlignment.Near;
            usTitleDemand.Location = new Point(436, 30);
            usTitleDemand.Margin = new Padding(5);
            usTitleDemand.Name = "usTitleDemand";
            usTitleDemand.Padding = new Padding(9, 7, 5, 0);
            usTitleDemand.Size = new Size(416, 144);
            usTitleDemand.TabIndex = 7;
            usTitleDemand.Title = "Demand";
            //
            // ulPDemandPred
            //
            ulPDemandPred.Alignment = StringAlignment.Far;
            ulPDemandPred.AllowNarrowSetWidth = true;
            ulPDemandPred.BackColor = Color.White;
            ulPDemandPred.BackColor1 = Color.Empty;
            ulPDemandPred.BackColor2 = Color.Empty;
            ulPDemandPred.BackColor3 = Color.Empty;
            ulPDemandPred.BackColor4 = Color.FromArgb(245, 248, 252);
            ulPDemandPred.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPDemandPred.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPDemandPred.ColCount = 1;
            ulPDemandPred.ColHeaderWidth = 123;
            ulPDemandPred.Font = new Font("Segoe UI", 9F);
            ulPDemandPred.ForeColor1 = Color.Empty;
            ulPDemandPred.ForeColor2 = Color.Empty;
            ulPDemandPred.ForeColor3 = Color.Empty;
            ulPDemandPred.ForeColor4 = Color.Empty;
            ulPDemandPred.ForeColor5 = Color.Empty;
            ulPDemandPred.IsSplit = true;
            ulPDemandPred.Location = new Point(217, 33);
            ulPDemandPred.Margin = new Padding(0);
            ulPDemandPred.MaxRatio = 0.9F;
            ulPDemandPred.Name = "ulPDemandPred";
            ulPDemandPred.Padding = new Padding(0, 0, 0, 3);
            ulPDemandPred.PaddingText = new Padding(0, 4, 0, 3);
            ulPDemandPred.Size = new Size(190, 23);
            ulPDemandPred.TabIndex = 1;
            ulPDemandPred.Text = "Prediction Demand_Power [W]";
            ulPDemandPred.Text1 = "";
            ulPDemandPred.Text2 = "";
            ulPDemandPred.Text3 = "";
            ulPDemandPred.Text4 = "";
            ulPDemandPred.Text5 = null;
            //
            // ulIDemandPred
            //
            ulIDemandPred.Alignment = StringAlignment.Far;
            ulIDemandPred.AllowNarrowSetWidth = true;
            ulIDemandPred.BackColor = Color.White;
            ulIDemandPred.BackColor1 = Color.Empty;
            ulIDemandPred.BackColor2 = Color.Empty;
            ulIDemandPred.BackColor3 = Color.Empty;
            ulIDemandPred.BackColor4 = Color.FromArgb(245, 248, 252);
            ulIDemandPred.BackColor5 = Color.FromArgb(245, 248, 252);
            ulIDemandPred.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIDemandPred.ColCount = 1;
            ulIDemandPred.ColHeaderWidth = 123;
            ulIDemandPred.Font = new Font("Segoe UI", 9F);
            ulIDemandPred.ForeColor1 = Color.Empty;
            ulIDemandPred.ForeColor2 = Color.Empty;
            ulIDemandPred.ForeColor3 = Color.Empty;
            ulIDemandPred.ForeColor4 = Color.Empty;
            ulIDemandPred.ForeColor5 = Color.Empty;
            ulIDemandPred.IsSplit = true;
            ulIDemandPred.Location = new Point(9, 33);
            ulIDemandPred.Margin = new Padding(0);
            ulIDemandPred.MaxRatio = 0.9F;
            ulIDemandPred.Name = "ulIDemandPred";
            ulIDemandPred.Padding = new Padding(0, 0, 0, 3);
            ulIDemandPred.PaddingText = new Padding(0, 4, 0, 3);
            ulIDemandPred.Size = new Size(190, 23);
            ulIDemandPred.TabIndex = 0;
            ulIDemandPred.Text = "Prediction Demand_Current [A]";
            ulIDemandPred.Text1 = "";
            ulIDemandPred.Text2 = "";
            ulIDemandPred.Text3 = "";
            ulIDemandPred.Text4 = "";
            ulIDemandPred.Text5 = null;
            //
            // ulDmdHeader1
            //
            ulDmdHeader1.AllowNarrowSetWidth = true;
            ulDmdHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            ulDmdHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            ulDmdHeader1.BackColor3 = Color.FromArgb(216, 225, 238);
            ulDmdHeader1.BackColor4 = Color.FromArgb(216, 225, 238);
            ulDmdHeader1.BackColor5 = Color.FromArgb(216, 225, 238);
            ulDmdHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDmdHeader1.ColCount = 4;
            ulDmdHeader1.ColHeaderWidth = 123;
            ulDmdHeader1.Font = new Font("Segoe UI", 8F);
            ulDmdHeader1.ForeColor1 = Color.Empty;
            ulDmdHeader1.ForeColor2 = Color.Empty;
            ulDmdHeader1.ForeColor3 = Color.Empty;
            ulDmdHeader1.ForeColor4 = Color.Empty;
            ulDmdHeader1.ForeColor5 = Color.Empty;
            ulDmdHeader1.Location = new Point(9, 63);
            ulDmdHeader1.Margin = new Padding(10, 7, 0, 1);
            ulDmdHeader1.Name = "ulDmdHeader1";
            ulDmdHeader1.PaddingText = new Padding(0, 0, 0, 2);
            ulDmdHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulDmdHeader1.Size = new Size(398, 11);
            ulDmdHeader1.TabIndex = 2;
            ulDmdHeader1.Text1 = "A";
            ulDmdHeader1.Text2 = "B";
            ulDmdHeader1.Text3 = "C";
            ulDmdHeader1.Text4 = "Average";
            ulDmdHeader1.Text5 = "Avg Pred.";
            //
            // ulPDemand
            //
            ulPDemand.Alignment = StringAlignment.Far;
            ulPDemand.AllowNarrowSetWidth = true;
            ulPDemand.BackColor = Color.White;
            ulPDemand.BackColor1 = Color.Empty;
            ulPDemand.BackColor2 = Color.Empty;
            ulPDemand.BackColor3 = Color.Empty;
            ulPDemand.BackColor4 = Color.Empty;
            ulPDemand.BackColor5 = Color.Empty;
            ulPDemand.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPDemand.ColCount = 4;
            ulPDemand.ColHeaderWidth = 123;
            ulPDemand.Font = new Font("Segoe UI", 9F);
            ulPDemand.ForeColor1 = Color.Empty;
            ulPDemand.ForeColor2 = Color.Empty;
            ulPDemand.ForeColor3 = Color.Empty;
            ulPDemand.ForeColor4 = Color.Empty;
            ulPDemand.ForeColor5 = Color.Empty;
            ulPDemand.Location = new Point(9, 115);
            ulPDemand.Margin = new Padding(0);
            ulPDemand.MaxRatio = 0.9F;
            ulPDemand.Name = "ulPDemand";
            ulPDemand.Size = new Size(398, 20);
            ulPDemand.TabIndex = 5;
            ulPDemand.Text = "Demand Power [W]";
            ulPDemand.Text1 = "";
            ulPDemand.Text2 = "";
            ulPDemand.Text3 = "";
            ulPDemand.Text4 = "";
            ulPDemand.Text5 = null;
            //
            // ulIDemand
            //
            ulIDemand.Alignment = StringAlignment.Far;
            ulIDemand.AllowNarrowSetWidth = true;
            ulIDemand.BackColor = Color.White;
            ulIDemand.BackColor1 = Color.Empty;
            ulIDemand.BackColor2 = Color.Empty;
            ulIDemand.BackColor3 = Color.Empty;
            ulIDemand.BackColor4 = Color.Empty;
            ulIDemand.BackColor5 = Color.Empty;
            ulIDemand.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulIDemand.ColCount = 4;
            ulIDemand.ColHeaderWidth = 123;
            ulIDemand.Font = new Font("Segoe UI", 9F);
            ulIDemand.ForeColor1 = Color.Empty;
            ulIDemand.ForeColor2 = Color.Empty;
            ulIDemand.ForeColor3 = Color.Empty;
            ulIDemand.ForeColor4 = Color.Empty;
            ulIDemand.ForeColor5 = Color.Empty;
            ulIDemand.Location = new Point(9, 74);
            ulIDemand.Margin = new Padding(0);
            ulIDemand.MaxRatio = 0.9F;
            ulIDemand.Name = "ulIDemand";
            ulIDemand.Padding = new Padding(0, 0, 0, 3);
            ulIDemand.Size = new Size(398, 23);
            ulIDemand.TabIndex = 3;
            ulIDemand.Text = "Demand Current [A]";
            ulIDemand.Text1 = "";
            ulIDemand.Text2 = "";
            ulIDemand.Text3 = "";
            ulIDemand.Text4 = "";
            ulIDemand.Text5 = null;
            //
            // ulDmdHeader2
            //
            ulDmdHeader2.AllowNarrowSetWidth = true;
            ulDmdHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            ulDmdHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            ulDmdHeader2.BackColor3 = Color.FromArgb(216, 225, 238);
            ulDmdHeader2.BackColor4 = Color.FromArgb(216, 225, 238);
            ulDmdHeader2.BackColor5 = Color.FromArgb(216, 225, 238);
            ulDmdHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDmdHeader2.ColCount = 4;
            ulDmdHeader2.ColHeaderWidth = 123;
            ulDmdHeader2.Font = new Font("Segoe UI", 8F);
            ulDmdHeader2.ForeColor1 = Color.Empty;
            ulDmdHeader2.ForeColor2 = Color.Empty;
            ulDmdHeader2.ForeColor3 = Color.Empty;
            ulDmdHeader2.ForeColor4 = Color.Empty;
            ulDmdHeader2.ForeColor5 = Color.Empty;
            ulDmdHeader2.Location = new Point(9, 104);
            ulDmdHeader2.Margin = new Padding(10, 7, 0, 1);
            ulDmdHeader2.Name = "ulDmdHeader2";
            ulDmdHeader2.PaddingText = new Padding(0, 0, 0, 2);
            ulDmdHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulDmdHeader2.Size = new Size(398, 11);
            ulDmdHeader2.TabIndex = 4;
            ulDmdHeader2.Text1 = "A";
            ulDmdHeader2.Text2 = "B";
            ulDmdHeader2.Text3 = "C";
            ulDmdHeader2.Text4 = "Total";
            ulDmdHeader2.Text5 = "Tot Pred.";
            //
            // usTitlePower
            //
            usTitlePower.Alignment = StringAlignment.Near;
            usTitlePower.Controls.Add(ulPHeader);
            usTitlePower.Controls.Add(ulQ);
            usTitlePower.Controls.Add(ulDPf);
            usTitlePower.Controls.Add(ulPf);
            usTitlePower.Controls.Add(ulPfState);
            usTitlePower.Controls.Add(ulS);
            usTitlePower.Controls.Add(ulP);
            usTitlePower.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitlePower.LineAlignment = StringAlignment.Near;
            usTitlePower.Location = new Point(10, 379);
            usTitlePower.Margin = new Padding(5);
            usTitlePower.Name = "usTitlePower";
            usTitlePower.Padding = new Padding(9, 7, 5, 0);
            usTitlePower.Size = new Size(416, 188);
            usTitlePower.TabIndex = 5;
            usTitlePower.Title = "Power";
            //
            // ulPHeader
            //
            ulPHeader.AllowNarrowSetWidth = true;
            ulPHeader.BackColor1 = Color.FromArgb(216, 225, 238);
            ulPHeader.BackColor2 = Color.FromArgb(216, 225, 238);
            ulPHeader.BackColor3 = Color.FromArgb(216, 225, 238);
            ulPHeader.BackColor4 = Color.FromArgb(216, 225, 238);
            ulPHeader.BackColor5 = Color.FromArgb(235, 240, 247);
            ulPHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPHeader.ColCount = 4;
            ulPHeader.ColHeaderWidth = 123;
            ulPHeader.Font = new Font("Segoe UI", 8F);
            ulPHeader.ForeColor1 = Color.Empty;
            ulPHeader.ForeColor2 = Color.Empty;
            ulPHeader.ForeColor3 = Color.Empty;
            ulPHeader.ForeColor4 = Color.Empty;
            ulPHeader.ForeColor5 = Color.White;
            ulPHeader.Location = new Point(9, 33);
            ulPHeader.Margin = new Padding(10, 4, 0, 1);
            ulPHeader.Name = "ulPHeader";
            ulPHeader.PaddingText = new Padding(0, 0, 0, 2);
            ulPHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            ulPHeader.Size = new Size(398, 11);
            ulPHeader.TabIndex = 0;
            ulPHeader.Text1 = "A";
            ulPHeader.Text2 = "B";
            ulPHeader.Text3 = "C";
            ulPHeader.Text4 = "Total";
            ulPHeader.Text5 = "";
            //
            // ulQ
            //
            ulQ.Alignment = StringAlignment.Far;
            ulQ.AllowNarrowSetWidth = true;
            ulQ.BackColor = Color.White;
            ulQ.BackColor1 = Color.Empty;
            ulQ.BackColor2 = Color.Empty;
            ulQ.BackColor3 = Color.Empty;
            ulQ.BackColor4 = Color.Empty;
            ulQ.BackColor5 = Color.FromArgb(245, 248, 252);
            ulQ.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulQ.ColCount = 4;
            ulQ.ColHeaderWidth = 123;
            ulQ.Font = new Font("Segoe UI", 9F);
            ulQ.ForeColor1 = Color.Empty;
            ulQ.ForeColor2 = Color.Empty;
            ulQ.ForeColor3 = Color.Empty;
            ulQ.ForeColor4 = Color.Empty;
            ulQ.ForeColor5 = Color.Empty;
            ulQ.Location = new Point(9, 67);
            ulQ.Margin = new Padding(0);
            ulQ.MaxRatio = 0.9F;
            ulQ.Name = "ulQ";
            ulQ.Padding = new Padding(0, 0, 0, 3);
            ulQ.Size = new Size(398, 23);
            ulQ.TabIndex = 2;
            ulQ.Text = "Reactive Power [VAR]";
            ulQ.Text1 = "";
            ulQ.Text2 = "";
            ulQ.Text3 = "";
            ulQ.Text4 = "";
            ulQ.Text5 = null;
            //
            // ulDPf
            //
            ulDPf.Alignment = StringAlignment.Far;
            ulDPf.AllowNarrowSetWidth = true;
            ulDPf.BackColor = Color.White;
            ulDPf.BackColor1 = Color.Empty;
            ulDPf.BackColor2 = Color.Empty;
            ulDPf.BackColor3 = Color.Empty;
            ulDPf.BackColor4 = Color.Empty;
            ulDPf.BackColor5 = Color.FromArgb(245, 248, 252);
            ulDPf.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDPf.ColCount = 4;
            ulDPf.ColHeaderWidth = 123;
            ulDPf.Font = new Font("Segoe UI", 9F);
            ulDPf.ForeColor1 = Color.Empty;
            ulDPf.ForeColor2 = Color.Empty;
            ulDPf.ForeColor3 = Color.Empty;
            ulDPf.ForeColor4 = Color.Empty;
            ulDPf.ForeColor5 = Color.Empty;
            ulDPf.IsSplit = true;
            ulDPf.Location = new Point(9, 159);
            ulDPf.Margin = new Padding(0);
            ulDPf.MaxRatio = 0.9F;
            ulDPf.Name = "ulDPf";
            ulDPf.Padding = new Padding(0, 0, 0, 3);
            ulDPf.PaddingText = new Padding(0, 4, 0, 3);
            ulDPf.Size = new Size(398, 23);
            ulDPf.TabIndex = 6;
            ulDPf.Text = "Displacement Power Factor";
            ulDPf.Text1 = "";
            ulDPf.Text2 = "";
            ulDPf.Text3 = "";
            ulDPf.Text4 = "";
            ulDPf.Text5 = null;
            //
            // ulPf
            //
            ulPf.Alignment = StringAlignment.Far;
            ulPf.AllowNarrowSetWidth = true;
            ulPf.BackColor = Color.White;
            ulPf.BackColor1 = Color.Empty;
            ulPf.BackColor2 = Color.Empty;
            ulPf.BackColor3 = Color.Empty;
            ulPf.BackColor4 = Color.Empty;
            ulPf.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPf.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPf.ColCount = 4;
            ulPf.ColHeaderWidth = 123;
            ulPf.Font = new Font("Segoe UI", 9F);
            ulPf.ForeColor1 = Color.Empty;
            ulPf.ForeColor2 = Color.Empty;
            ulPf.ForeColor3 = Color.Empty;
            ulPf.ForeColor4 = Color.Empty;
            ulPf.ForeColor5 = Color.Empty;
            ulPf.Location = new Point(9, 136);
            ulPf.Margin = new Padding(0);
            ulPf.MaxRatio = 0.9F;
            ulPf.Name = "ulPf";
            ulPf.Padding = new Padding(0, 0, 0, 3);
            ulPf.Size = new Size(398, 23);
            ulPf.TabIndex = 5;
            ulPf.Text = "Power Factor";
            ulPf.Text1 = "";
            ulPf.Text2 = "";
            ulPf.Text3 = "";
            ulPf.Text4 = "";
            ulPf.Text5 = null;
            //
            // ulPfState
            //
            ulPfState.Alignment = StringAlignment.Far;
            ulPfState.AllowNarrowSetWidth = true;
            ulPfState.BackColor = Color.White;
            ulPfState.BackColor1 = Color.Empty;
            ulPfState.BackColor2 = Color.Empty;
            ulPfState.BackColor3 = Color.Empty;
            ulPfState.BackColor4 = Color.Empty;
            ulPfState.BackColor5 = Color.FromArgb(245, 248, 252);
            ulPfState.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulPfState.ColCount = 4;
            ulPfState.ColHeaderWidth = 123;
            ulPfState.Font = new Font("Segoe UI", 9F);
            ulPfState.ForeColor1 = Color.Empty;
            ulPfState.ForeColor2 = Color.Empty;
            ulPfState.ForeColor3 = Color.Empty;
            ulPfState.ForeColor4 = Color.Empty;
            ulPfState.ForeColor5 = Color.Empty;
            ulPfState.Location = new Point(9, 113);
            ulPfState.Margin = new Padding(0);
            ulPfState.MaxRatio = 0.9F;
            ulPfState.Name = "ulPfState";
            ulPfState.Padding = new Padding(0, 0, 0, 3);
            ulPfState.Size = new Size(398, 23);
            ulPfState.TabIndex = 4;
            ulPfState.Text = "Phase Angle Status";
            ulPfState.Text1 = "";
            ulPfState.Text2 = "";
            ulPfState.Text3 = "";
            ulPfState.Text4 = "";
            ulPfState.Text5 = null;
            //
            // ulS
            //
            ulS.Alignment = StringAlignment.Far;
            ulS.AllowNarrowSetWidth = true;
            ulS.BackColor = Color.White;
            ulS.BackColor1 = Color.Empty;
            ulS.BackColor2 = Color.Empty;
            ulS.BackColor3 = Color.Empty;
            ulS.BackColor4 = Color.Empty;
            ulS.BackColor5 = Color.FromArgb(245, 248, 252);
            ulS.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulS.ColCount = 4;
            ulS.ColHeaderWidth = 123;
            ulS.Font = new Font("Segoe UI", 9F);
            ulS.ForeColor1 = Color.Empty;
            ulS.ForeColor2 = Color.Empty;
            ulS.ForeColor3 = Color.Empty;
            ulS.ForeColor4 = Color.Empty;
            ulS.ForeColor5 = Color.Empty;
            ulS.Location = new Point(9, 90);
            ulS.Margin = new Padding(0);
            ulS.MaxRatio = 0.9F;
            ulS.Name = "ulS";
            ulS.Padding = new Padding(0, 0, 0, 3);
            ulS.Size = new Size(398, 23);
            ulS.TabIndex = 3;
            ulS.Text = "Apparent Power [VA]";
            ulS.Text1 = "";
            ulS.Text2 = "";
            ulS.Text3 = "";
            ulS.Text4 = "";
            ulS.Text5 = null;
            //
            // ulP
            //
            ulP.Alignment = StringAlignment.Far;
            ulP.AllowNarrowSetWidth = true;
            ulP.BackColor = Color.White;
            ulP.BackColor1 = Color.Empty;
            ulP.BackColor2 = Color.Empty;
            ulP.BackColor3 = Color.Empty;
            ulP.BackColor4 = Color.Empty;
            ulP.BackColor5 = Color.FromArgb(245, 248, 252);
            ulP.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulP.ColCount = 4;
            ulP.ColHeaderWidth = 123;
            ulP.Font = new Font("Segoe UI", 9F);
            ulP.ForeColor1 = Color.Empty;
            ulP.ForeColor2 = Color.Empty;
            ulP.ForeColor3 = Color.Empty;
            ulP.ForeColor4 = Color.Empty;
            ulP.ForeColor5 = Color.Empty;
            ulP.Location = new Point(9, 44);
            ulP.Margin = new Padding(0);
            ulP.MaxRatio = 0.9F;
            ulP.Name = "ulP";
            ulP.Padding = new Padding(0, 0, 0, 3);
            ulP.Size = new Size(398, 23);
            ulP.TabIndex = 1;
            ulP.Text = "Active Power [W]";
            ulP.Text1 = "";
            ulP.Text2 = "";
            ulP.Text3 = "";
            ulP.Text4 = "";
            ulP.Text5 = null;
            //
            // pSummary
            //
            pSummary.Controls.Add(usTopMinParent);
            pSummary.Controls.Add(usSummaryP);
            pSummary.Controls.Add(usbP);
            pSummary.Controls.Add(usSummaryZ);
            pSummary.Controls.Add(usbZ);
            pSummary.Controls.Add(usSummaryPE);
            pSummary.Controls.Add(usSummaryPF);
            pSummary.Controls.Add(usSummaryI);
            pSummary.Controls.Add(usbPF);
            pSummary.Controls.Add(usbPENet);
            pSummary.Controls.Add(usbI);
            pSummary.Controls.Add(ubCloseAlter);
            pSummary.Controls.Add(ubMaximize);
            pSummary.Controls.Add(usTopMin);
            pSummary.Dock = DockStyle.Top;
            pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            pSummary.Location = new Point(1, 1);
            pSummary.Name = "pSummary";
            pSummary.Padding = new Padding(5);
            pSummary.Size = new Size(862, 40);
            pSummary.TabIndex = 0;
            pSummary.Visible = false;
            //
            // usSummaryP
            //
            usSummaryP.Alignment = StringAlignment.Near;
            usSummaryP.BackColor = Color.FromArgb(197, 210, 229);
            usSummaryP.BorderCorner = 0;
            usSummaryP.CustomObject = null;
            usSummaryP.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSummaryP.Location = new Point(486, 0);
            usSummaryP.Margin = new Padding(5);
            usSummaryP.Name = "usSummaryP";
            usSummaryP.Padding = new Padding(6, 0, 0, 0);
            usSummaryP.Shape = UserShape.ShapeType.Label;
            usSummaryP.Size = new Size(100, 16);
            usSummaryP.TabIndex = 8;
            usSummaryP.Text = "Power";
            usSummaryP.UseGraphicPath = true;
            //
            // usbP
            //
            usbP.Alignment = StringAlignment.Far;
            usbP.Alignment1st = StringAlignment.Near;
            usbP.Alignment2nd = StringAlignment.Near;
            usbP.Alignment3rd = StringAlignment.Near;
            usbP.Area = new Rectangle(2, 2, 76, 22);
            usbP.Area2nd = new Rectangle(4, 2, 60, 10);
            usbP.Area3rd = new Rectangle(78, 2, 24, 24);
            usbP.BackColor = Color.FromArgb(235, 240, 247);
            usbP.BorderColor = Color.FromArgb(197, 210, 229);
            usbP.BorderPadding = new Padding(0);
            usbP.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbP.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbP.Font2nd = new Font("Segoe UI", 9F);
            usbP.Font3rd = new Font("Segoe UI", 9F);
            usbP.ForeColor = Color.FromArgb(34, 41, 59);
            usbP.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbP.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbP.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbP.Location = new Point(486, 16);
            usbP.Margin = new Padding(0);
            usbP.Name = "usbP";
            usbP.Size = new Size(100, 24);
            usbP.TabIndex = 9;
            usbP.TabStop = false;
            usbP.Text = "0.000";
            usbP.Text1st = null;
            usbP.Text2nd = "Total";
            usbP.Text3rd = "kW";
            usbP.UseGraphicPath = true;
            usbP.UseGraphicPath1st = true;
            //
            // usSummaryZ
            //
            usSummaryZ.Alignment = StringAlignment.Near;
            usSummaryZ.AllowNarrowSetWidth = true;
            usSummaryZ.BackColor = Color.FromArgb(197, 210, 229);
            usSummaryZ.BorderCorner = 0;
            usSummaryZ.CustomObject = null;
            usSummaryZ.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSummaryZ.Location = new Point(406, 0);
            usSummaryZ.Margin = new Padding(5);
            usSummaryZ.Name = "usSummaryZ";
            usSummaryZ.Padding = new Padding(6, 0, 3, 0);
            usSummaryZ.Shape = UserShape.ShapeType.Label;
            usSummaryZ.Size = new Size(70, 16);
            usSummaryZ.TabIndex = 6;
            usSummaryZ.Text = "Leakage";
            usSummaryZ.UseGraphicPath = true;
            //
            // usbZ
            //
            usbZ.Alignment = StringAlignment.Far;
            usbZ.Alignment1st = StringAlignment.Near;
            usbZ.Alignment2nd = StringAlignment.Near;
            usbZ.Alignment3rd = StringAlignment.Near;
            usbZ.Area = new Rectangle(0, 2, 48, 24);
            usbZ.Area3rd = new Rectangle(48, 2, 24, 24);
            usbZ.BackColor = Color.FromArgb(235, 240, 247);
            usbZ.BorderColor = Color.FromArgb(197, 210, 229);
            usbZ.BorderPadding = new Padding(0);
            usbZ.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usbZ.Font2nd = new Font("Segoe UI", 9F);
            usbZ.Font3rd = new Font("Segoe UI", 9F);
            usbZ.ForeColor = Color.FromArgb(34, 41, 59);
            usbZ.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbZ.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbZ.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbZ.Location = new Point(406, 16);
            usbZ.Margin = new Padding(0);
            usbZ.Name = "usbZ";
            usbZ.Size = new Size(70, 24);
            usbZ.TabIndex = 7;
            usbZ.TabStop = false;
            usbZ.Text = "0,000";
            usbZ.Text1st = null;
            usbZ.Text2nd = null;
            usbZ.Text3rd = "mA";
            usbZ.UseGraphicPath = true;
            usbZ.UseGraphicPath1st = true;
            //
            // usSummaryPE
            //
            usSummaryPE.Alignment = StringAlignment.Near;
            usSummaryPE.BackColor = Color.FromArgb(197, 210, 229);
            usSummaryPE.BorderCorner = 0;
            usSummaryPE.CustomObject = null;
            usSummaryPE.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSummaryPE.Location = new Point(686, 0);
            usSummaryPE.Margin = new Padding(5);
            usSummaryPE.Name = "usSummaryPE";
            usSummaryPE.Padding = new Padding(6, 0, 0, 0);
            usSummaryPE.Shape = UserShape.ShapeType.Label;
            usSummaryPE.Size = new Size(130, 16);
            usSummaryPE.TabIndex = 12;
            usSummaryPE.Text = "Energy";
            usSummaryPE.UseGraphicPath = true;
            //
            // usSummaryPF
            //
            usSummaryPF.Alignment = StringAlignment.Near;
            usSummaryPF.BackColor = Color.FromArgb(197, 210, 229);
            usSummaryPF.BorderCorner = 0;
            usSummaryPF.CustomObject = null;
            usSummaryPF.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSummaryPF.Location = new Point(596, 0);
            usSummaryPF.Margin = new Padding(5);
            usSummaryPF.Name = "usSummaryPF";
            usSummaryPF.Padding = new Padding(6, 0, 0, 0);
            usSummaryPF.Shape = UserShape.ShapeType.Label;
            usSummaryPF.Size = new Size(80, 16);
            usSummaryPF.TabIndex = 10;
            usSummaryPF.Text = "PF";
            usSummaryPF.UseGraphicPath = true;
            //
            // usSummaryI
            //
            usSummaryI.Alignment = StringAlignment.Near;
            usSummaryI.BackColor = Color.FromArgb(197, 210, 229);
            usSummaryI.BorderCorner = 0;
            usSummaryI.CustomObject = null;
            usSummaryI.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usSummaryI.Location = new Point(286, 0);
            usSummaryI.Margin = new Padding(5);
            usSummaryI.Name = "usSummaryI";
            usSummaryI.Padding = new Padding(6, 0, 0, 0);
            usSummaryI.Shape = UserShape.ShapeType.Label;
            usSummaryI.Size = new Size(110, 16);
            usSummaryI.TabIndex = 4;
            usSummaryI.Text = "Current";
            usSummaryI.UseGraphicPath = true;
            //
            // usbPF
            //
            usbPF.Alignment = StringAlignment.Far;
            usbPF.Alignment1st = StringAlignment.Near;
            usbPF.Alignment2nd = StringAlignment.Near;
            usbPF.Alignment3rd = StringAlignment.Near;
            usbPF.Area = new Rectangle(2, 2, 76, 24);
            usbPF.Area3rd = new Rectangle(4, 8, 30, 16);
            usbPF.BackColor = Color.FromArgb(235, 240, 247);
            usbPF.BorderColor = Color.FromArgb(197, 210, 229);
            usbPF.BorderPadding = new Padding(0);
            usbPF.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usbPF.Font1st = new Font("Segoe UI", 10F, FontStyle.Bold);
            usbPF.Font2nd = new Font("Segoe UI", 9F);
            usbPF.Font3rd = new Font("Segoe UI", 9F);
            usbPF.ForeColor = Color.FromArgb(34, 41, 59);
            usbPF.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbPF.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbPF.ForeColor3rd = Color.FromArgb(34, 41, 59);
            usbPF.Location = new Point(596, 16);
            usbPF.Margin = new Padding(0);
            usbPF.Name = "usbPF";
            usbPF.Size = new Size(80, 24);
            usbPF.TabIndex = 11;
            usbPF.TabStop = false;
            usbPF.Text = "-0.0000";
            usbPF.Text1st = null;
            usbPF.Text2nd = null;
            usbPF.Text3rd = "Lead";
            usbPF.UseGraphicPath = true;
            usbPF.UseGraphicPath1st = true;
            //
            // usbPENet
            //
            usbPENet.Alignment = StringAlignment.Far;
            usbPENet.Alignment1st = StringAlignment.Near;
            usbPENet.Alignment2nd = StringAlignment.Near;
            usbPENet.Alignment3rd = StringAlignment.Near;
            usbPENet.Area = new Rectangle(2, 2, 104, 22);
            usbPENet.Area2nd = new Rectangle(4, 2, 60, 10);
            usbPENet.Area3rd = new Rectangle(106, 2, 26, 24);
            usbPENet.BackColor = Color.FromArgb(235, 240, 247);
            usbPENet.BorderColor = Color.FromArgb(197, 210, 229);
            usbPENet.BorderPadding = new Padding(0);
            usbPENet.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbPENet.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbPENet.Font2nd = new Font("Segoe UI", 9F);
            usbPENet.Font3rd = new Font("Segoe UI", 9F);
            usbPENet.ForeColor = Color.FromArgb(34, 41, 59);
            usbPENet.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbPENet.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbPENet.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbPENet.Location = new Point(686, 16);
            usbPENet.Margin = new Padding(0);
            usbPENet.Name = "usbPENet";
            usbPENet.Size = new Size(130, 24);
            usbPENet.TabIndex = 13;
            usbPENet.TabStop = false;
            usbPENet.Text = "000,000,000";
            usbPENet.Text1st = null;
            usbPENet.Text2nd = "Net";
            usbPENet.Text3rd = "kWh";
            usbPENet.UseGraphicPath = true;
            usbPENet.UseGraphicPath1st = true;
            //
            // usbI
            //
            usbI.Alignment = StringAlignment.Far;
            usbI.Alignment1st = StringAlignment.Near;
            usbI.Alignment2nd = StringAlignment.Near;
            usbI.Alignment3rd = StringAlignment.Near;
            usbI.Area = new Rectangle(2, 2, 86, 22);
            usbI.Area2nd = new Rectangle(4, 2, 60, 10);
            usbI.Area3rd = new Rectangle(88, 2, 22, 24);
            usbI.BackColor = Color.FromArgb(235, 240, 247);
            usbI.BorderColor = Color.FromArgb(197, 210, 229);
            usbI.BorderPadding = new Padding(0);
            usbI.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbI.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            usbI.Font2nd = new Font("Segoe UI", 9F);
            usbI.Font3rd = new Font("Segoe UI", 9F);
            usbI.ForeColor = Color.FromArgb(34, 41, 59);
            usbI.ForeColor1st = Color.FromArgb(34, 41, 59);
            usbI.ForeColor2nd = Color.FromArgb(98, 107, 122);
            usbI.ForeColor3rd = Color.FromArgb(98, 107, 122);
            usbI.Location = new Point(286, 16);
            usbI.Margin = new Padding(0);
            usbI.Name = "usbI";
            usbI.Size = new Size(110, 24);
            usbI.TabIndex = 5;
            usbI.TabStop = false;
            usbI.Text = "0.000";
            usbI.Text1st = null;
            usbI.Text2nd = "Average";
            usbI.Text3rd = "A";
            usbI.UseGraphicPath = true;
            usbI.UseGraphicPath1st = true;
            //
            // ubCloseAlter
            //
            ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubCloseAlter.BorderCorner = 0;
            ubCloseAlter.BorderWidth = 0;
            ubCloseAlter.Font = new Font("Marlett", 9F);
            ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            ubCloseAlter.Location = new Point(840, 6);
            ubCloseAlter.Name = "ubCloseAlter";
            ubCloseAlter.Offset = new Point(1, 0);
            ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubCloseAlter.Size = new Size(16, 16);
            ubCloseAlter.TabIndex = 3;
            ubCloseAlter.TabStop = false;
            ubCloseAlter.Text = "r";
            ubCloseAlter.Click += UbCloseAlter_Click;
            //
            // ubMaximize
            //
            ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            ubMaximize.BorderCorner = 0;
            ubMaximize.BorderWidth = 0;
            ubMaximize.Font = new Font("Marlett", 9F);
            ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
            ubMaximize.Location = new Point(823, 6);
            ubMaximize.Name = "ubMaximize";
            ubMaximize.Offset = new Point(1, 0);
            ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            ubMaximize.Size = new Size(16, 16);
            ubMaximize.TabIndex = 2;
            ubMaximize.TabStop = false;
            ubMaximize.Text = "6";
            ubMaximize.Click += UbMaximize_Click;
            //
            // usTopMin
            //
            usTopMin.Alignment = StringAlignment.Near;
            usTopMin.BorderColor = Color.White;
            usTopMin.BorderColorAlternative = Color.White;
            usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            usTopMin.Location = new Point(5, 5);
            usTopMin.Margin = new Padding(0, 0, 0, 3);
            usTopMin.Name = "usTopMin";
            usTopMin.Offset = new Point(13, 0);
            usTopMin.Size = new Size(276, 17);
            usTopMin.TabIndex = 0;
            usTopMin.Text = "[00] Daldadex 2550CM-3P4W";
            usTopMin.MouseDoubleClick += UsTopMin_MouseDoubleClick;
            //
            // usTopMinParent
            //
            usTopMinParent.Alignment = StringAlignment.Near;
            usTopMinParent.BorderColor = Color.White;
            usTopMinParent.BorderColorAlternative = Color.White;
            usTopMinParent.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMinParent.ForeColor = Color.FromArgb(129, 178, 218);
            usTopMinParent.Location = new Point(5, 22);
            usTopMinParent.Margin = new Padding(0, 0, 0, 3);
            usTopMinParent.Name = "usTopMinParent";
            usTopMinParent.Offset = new Point(42, 0);
            usTopMinParent.Padding = new Padding(0, 0, 0, 1);
            usTopMinParent.Size = new Size(276, 13);
            usTopMinParent.TabIndex = 1;
            usTopMinParent.Text = "≫ [00] VOL";
            //
            // usTopMaxParent
            //
            usTopMaxParent.Alignment = StringAlignment.Far;
            usTopMaxParent.BorderColor = Color.White;
            usTopMaxParent.BorderColorAlternative = Color.White;
            usTopMaxParent.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            usTopMaxParent.ForeColor = Color.FromArgb(129, 178, 218);
            usTopMaxParent.Location = new Point(544, 5);
            usTopMaxParent.Margin = new Padding(0, 0, 0, 3);
            usTopMaxParent.Name = "usTopMaxParent";
            usTopMaxParent.Padding = new Padding(30, 0, 12, 0);
            usTopMaxParent.Size = new Size(276, 17);
            usTopMaxParent.TabIndex = 1;
            usTopMaxParent.Text = "≫ [00] VOL";
            //
            // MeasCm3P4WAcSubview
            //
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            Controls.Add(pMain);
            Controls.Add(pSummary);
            Font = new Font("Segoe UI", 9F);
            Margin = new Padding(0, 0, 0, 10);
            Name = "MeasCm3P4WAcSubview";
            Padding = new Padding(1);
            Size = new Size(864, 707);
            pMain.ResumeLayout(false);
            usTitleResidual.ResumeLayout(false);
            usTitleTemp.ResumeLayout(false);
            usTitleLeakage.ResumeLayout(false);
            usTitleCurrent.ResumeLayout(false);
            usTitleEnergy.ResumeLayout(false);
            usTitleDemand.ResumeLayout(false);
            usTitlePower.ResumeLayout(false);
            pSummary.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion Component Designer generated code
    }
}
