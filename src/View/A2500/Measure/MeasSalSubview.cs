/*
 * Builds a collapsible panel that shows one measurement module's leakage current readings. A full
 * view shows a grid of A, B, C and residual rows, and a one-line summary shows four values. The
 * constructor creates the designer controls, binds the rows to a shared MeasSalWatch, records both
 * panel heights and then sets the full view. Apply pushes each new StuffMeas into that watch. The
 * Shrinking property picks which panel is shown, and the summary button flips its four values
 * between fundamental and RMS sources.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public class MeasSalSubview : UserControl, IMeasSubview, IMeasStuff
    {
        #region Constructors
        /// <summary>
        /// Heights of pMain and pSummary as laid out by the designer. They are read once, before
        /// DoShrink first runs, because DoShrink sizes the control from them.
        /// </summary>
        readonly int _hMain;
        readonly int _hSummary;

        /// <summary>
        /// The single source for every bound row and summary value. Apply is the only place that
        /// feeds it.
        /// </summary>
        readonly MeasSalWatch _watch = new MeasSalWatch();
        /// <summary>
        /// Index of the summary source: 0 is the fundamental ("Fund") set and 1 is the RMS set. It
        /// must match an Order in AlterBindingSummary.
        /// </summary>
        int _order = 0;
        bool _shrinking;

        public MeasSalSubview()
        {
            // InitializeComponent must run first; until it does, the controls that
            // InitializeBindings binds to are null.
            InitializeComponent();
            InitializeBindings();

            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Setting this goes through DoShrink, so the control starts at the full-view height
            // and raises ShrinkingChanged once.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        void InitializeBindings()
        {
            // Each row has five value slots; a null leaves that column unbound, so the 3rd
            // harmonic and peak rows have no residual and ulMccb shows only one value.
            _MethodsMeas.Bind(ulI, _watch.IA, _watch.IB, _watch.IC, _watch.IResidual, null);
            _MethodsMeas.Bind(ulIFund, _watch.IFundA, _watch.IFundB, _watch.IFundC, _watch.IFundResidual, null);
            _MethodsMeas.Bind(ulI3rd, _watch.I3rdA, _watch.I3rdB, _watch.I3rdC, null, null);
            _MethodsMeas.Bind(ulIPeakCycle, _watch.IPeakCycleA, _watch.IPeakCycleB, _watch.IPeakCycleC, null, null);
            _MethodsMeas.Bind(ulIFundPeakCycle, _watch.IFundPeakCycleA, _watch.IFundPeakCycleB, _watch.IFundPeakCycleC, null, null);
            _MethodsMeas.Bind(ulI3rdPeakCycle, _watch.I3rdPeakCycleA, _watch.I3rdPeakCycleB, _watch.I3rdPeakCycleC, null, null);
            _MethodsMeas.Bind(ulI3rdPeakWave, _watch.I3rdPeakWaveA, _watch.I3rdPeakWaveB, _watch.I3rdPeakWaveC, null, null);
            _MethodsMeas.Bind(ulIFundPhasorX, _watch.IAPhasorX, _watch.IBPhasorX, _watch.ICPhasorX, _watch.IResPhasorX, null);
            _MethodsMeas.Bind(ulIFundPhasorY, _watch.IAPhasorY, _watch.IBPhasorY, _watch.ICPhasorY, _watch.IResPhasorY, null);
            _MethodsMeas.Bind(ulMccb, _watch.DOState, null, null, null, null);

            _ConstantsMeas.SetHeaderColor3Phase(new[] { ulAHeader, ulAAHeader, ulA3Header });

            foreach (var item in new[] { ulIPeakCycle, ulIFundPeakCycle, ulI3rdPeakCycle, ulI3rdPeakWave, ulIFundPhasorX, ulIFundPhasorY })
                item.UserPaint += _MethodsMeas.PaintGuideLine;

            // Starts the summary on the fundamental values, which matches the designer's "Fund"
            // caption on usAlterPhase.
            AlterBindingSummary(_order);
        }
        #endregion

        #region IMeasSubview Implemantation
        public void Apply(StuffMeas data)
        {
            // Any input that is not a StuffMeasSal gives null here. ModuleID and ModuleVoltage
            // then become ushort.MaxValue as a marker, while the titles are still built from the
            // raw data.
            var meta = data as StuffMeasSal;
            ModuleID = meta == null ? ushort.MaxValue : meta.ModuleID;
            ModuleVoltage = meta == null ? (VoltageType)ushort.MaxValue : meta.ModuleVoltage;

            usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            usTopMax.Text = _ConstantsMeas.GetTitle(data, false);

            // SetFormat runs before ApplyChanges, so new values are pushed with the format set
            // from this same input.
            _watch.SetFormat(meta);
            _watch.ApplyChanges(meta);
        }
        #endregion

        #region IMeasStuff Implementation
        public ushort ModuleID { get; set; }
        public MeasModuleType ModuleType { get { return MeasModuleType.SAL; } }
        public VoltageType ModuleVoltage { get; set; }
        #endregion

        #region Properties
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                // No equality check is made: assigning the current value still re-runs the layout
                // and raises ShrinkingChanged.
                _shrinking = value;
                DoShrink();
            }
        }
        #endregion

        #region Events
        public event EventHandler ShrinkingChanged;
        #endregion

        #region Methods
        void DoShrink()
        {
            if (_shrinking)
            {
                // The hidden panel is moved to Bottom dock so the shown panel is the only one
                // filling the control.
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;

                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;

                // For example, the 40-pixel summary panel plus a Padding of 1 on each side gives a
                // shrunk height of 42.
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

            if (ShrinkingChanged != null)
                ShrinkingChanged(this, EventArgs.Empty);
        }

        void AlterBindingSummary(int order)
        {
            // Built on each call from the watch's current objects. Each entry pairs an order with
            // the caption shown on usAlterPhase and its four sources.
            var targets = new[]
            {
                new SalChoice<int, string, XObject, XObject, XObject, XObject>(0, "Fund", _watch.IFundA, _watch.IFundB, _watch.IFundC, _watch.IFundResidual),
                new SalChoice<int, string, XObject, XObject, XObject, XObject>(1, "RMS", _watch.IA, _watch.IB, _watch.IC, _watch.IResidual)
            };

            var target = targets.FirstOrDefault(f => f.Order == order);
            // An order with no matching entry leaves the existing summary bindings and caption as
            // they are.
            if (target == null) return;

            BizBinding.AddBindings(target.SrcA, f => f.Text, usbIA, _ConstantsMeas.ConvSalValue);
            BizBinding.AddBindings(target.SrcB, f => f.Text, usbIB, _ConstantsMeas.ConvSalValue);
            BizBinding.AddBindings(target.SrcC, f => f.Text, usbIC, _ConstantsMeas.ConvSalValue);
            BizBinding.AddBindings(target.SrcRes, f => f.Text, usbIRes, _ConstantsMeas.ConvSalValue);
            usAlterPhase.Text = target.Text;
        }
        #endregion

        #region Events
        void UbMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        void UbMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click on the full view's title collapses it; the summary title
            // does the reverse.
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }

        void UbClose_Click(object sender, EventArgs e)
        {
            // Closing only hides the control; it is not disposed, so Apply and bindings keep
            // working if it is shown again.
            Visible = false;
        }

        void UbCloseAlter_Click(object sender, EventArgs e)
        {
            Visible = false;
        }

        void UsAlterPhase_Click(object sender, EventArgs e)
        {
            // Cycles 0 → 1 → 0: from 0 it becomes 1 % 2 = 1 (RMS); from 1 it becomes 2 % 2 = 0
            // (Fund).
            _order++;
            _order %= 2;

            AlterBindingSummary(_order);
        }
        #endregion

        #region Designer
        IContainer components = null;

        Panel pSummary;
        UserMenuTitle usTopMin;
        UserButtonSide ubMaximize;
        UserButtonSide ubCloseAlter;
        UserMenuTitle usTopMax;
        UserButtonSide ubMinimize;
        UserButtonSide ubClose;
        Panel pMain;
        UserLabelQuintuple ulMccb;
        UserLabelQuintuple ulI3rd;
        UserLabelQuintuple ulAHeader;
        UserLabelQuintuple ulIFund;
        UserLabelQuintuple ulI;
        UserLabelQuintuple ulI3rdPeakWave;
        UserLabelQuintuple ulIFundPeakCycle;
        UserLabelQuintuple ulIPeakCycle;
        UserLabelQuintuple ulI3rdPeakCycle;
        UserLabelQuintuple ulAAHeader;
        UserButtonSide usAlterPhase;
        UserLabelQuintuple ulIFundPhasorX;
        UserGroupPanel userGroupPanel1;
        UserGroupPanel userGroupPanel5;
        UserGroupPanel userGroupPanel4;
        UserGroupPanel userGroupPanel3;
        UserLabelQuintuple ulA3Header;
        UserShape usSummaryIC;
        UserBoardAlter usbIC;
        UserShape usSummaryIB;
        UserBoardAlter usbIB;
        UserBoardAlter usbIA;
        UserShape usSummaryIA;
        UserLabelQuintuple ulIFundPhasorY;
        UserShape usSummaryIRes;
        UserBoardAlter usbIRes;

        /// <summary>
        /// Disposes the designer component container, if one was created, before the base control
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// pSummary starts hidden and docked Top, and pMain fills the control. DoShrink later swaps
        /// these docks when the view collapses.
        /// </summary>
        void InitializeComponent()
        {
            this.pSummary = new Panel();
            this.usSummaryIRes = new UserShape();
            this.usbIRes = new UserBoardAlter();
            this.usSummaryIC = new UserShape();
            this.usbIC = new UserBoardAlter();
            this.usbIA = new UserBoardAlter();
            this.usSummaryIB = new UserShape();
            this.usbIB = new UserBoardAlter();
            this.usAlterPhase = new UserButtonSide();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.usSummaryIA = new UserShape();
            this.pMain = new Panel();
            this.userGroupPanel5 = new UserGroupPanel();
            this.ulI3rdPeakWave = new UserLabelQuintuple();
            this.ulI3rdPeakCycle = new UserLabelQuintuple();
            this.ulA3Header = new UserLabelQuintuple();
            this.ulI3rd = new UserLabelQuintuple();
            this.userGroupPanel4 = new UserGroupPanel();
            this.ulAAHeader = new UserLabelQuintuple();
            this.ulIFund = new UserLabelQuintuple();
            this.ulIFundPeakCycle = new UserLabelQuintuple();
            this.ulIFundPhasorY = new UserLabelQuintuple();
            this.ulIFundPhasorX = new UserLabelQuintuple();
            this.userGroupPanel3 = new UserGroupPanel();
            this.ulIPeakCycle = new UserLabelQuintuple();
            this.ulAHeader = new UserLabelQuintuple();
            this.ulI = new UserLabelQuintuple();
            this.userGroupPanel1 = new UserGroupPanel();
            this.ulMccb = new UserLabelQuintuple();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.pSummary.SuspendLayout();
            this.pMain.SuspendLayout();
            this.userGroupPanel5.SuspendLayout();
            this.userGroupPanel4.SuspendLayout();
            this.userGroupPanel3.SuspendLayout();
            this.userGroupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.usSummaryIRes);
            this.pSummary.Controls.Add(this.usbIRes);
            this.pSummary.Controls.Add(this.usSummaryIC);
            this.pSummary.Controls.Add(this.usbIC);
            this.pSummary.Controls.Add(this.usbIA);
            this.pSummary.Controls.Add(this.usSummaryIB);
            this.pSummary.Controls.Add(this.usbIB);
            this.pSummary.Controls.Add(this.usAlterPhase);
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Controls.Add(this.usSummaryIA);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // usSummaryIRes
            // 
            this.usSummaryIRes.Alignment = StringAlignment.Near;
            this.usSummaryIRes.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryIRes.BorderCorner = 0;
            this.usSummaryIRes.CustomObject = null;
            this.usSummaryIRes.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryIRes.Location = new Point(646, 0);
            this.usSummaryIRes.Margin = new Padding(5);
            this.usSummaryIRes.Name = "usSummaryIRes";
            this.usSummaryIRes.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryIRes.Shape = UserShape.ShapeType.Label;
            this.usSummaryIRes.Size = new Size(110, 16);
            this.usSummaryIRes.TabIndex = 10;
            this.usSummaryIRes.Text = "Leakage";
            this.usSummaryIRes.UseGraphicPath = true;
            // 
            // usbIRes
            // 
            this.usbIRes.Alignment = StringAlignment.Far;
            this.usbIRes.Alignment1st = StringAlignment.Near;
            this.usbIRes.Alignment2nd = StringAlignment.Near;
            this.usbIRes.Alignment3rd = StringAlignment.Near;
            this.usbIRes.Area = new Rectangle(2, 2, 86, 22);
            this.usbIRes.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbIRes.Area3rd = new Rectangle(88, 2, 24, 24);
            this.usbIRes.BackColor = Color.FromArgb(235, 240, 247);
            this.usbIRes.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbIRes.BorderPadding = new Padding(0);
            this.usbIRes.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbIRes.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbIRes.Font2nd = new Font("Segoe UI", 9F);
            this.usbIRes.Font3rd = new Font("Segoe UI", 9F);
            this.usbIRes.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbIRes.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbIRes.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbIRes.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbIRes.Location = new Point(646, 16);
            this.usbIRes.Margin = new Padding(0);
            this.usbIRes.Name = "usbIRes";
            this.usbIRes.Size = new Size(110, 24);
            this.usbIRes.TabIndex = 11;
            this.usbIRes.TabStop = false;
            this.usbIRes.Text = "0.000";
            this.usbIRes.Text1st = null;
            this.usbIRes.Text2nd = "Residual";
            this.usbIRes.Text3rd = "mA";
            this.usbIRes.UseGraphicPath = true;
            this.usbIRes.UseGraphicPath1st = true;
            // 
            // usSummaryIC
            // 
            this.usSummaryIC.Alignment = StringAlignment.Near;
            this.usSummaryIC.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryIC.BorderCorner = 0;
            this.usSummaryIC.CustomObject = null;
            this.usSummaryIC.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryIC.Location = new Point(526, 0);
            this.usSummaryIC.Margin = new Padding(5);
            this.usSummaryIC.Name = "usSummaryIC";
            this.usSummaryIC.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryIC.Shape = UserShape.ShapeType.Label;
            this.usSummaryIC.Size = new Size(110, 16);
            this.usSummaryIC.TabIndex = 8;
            this.usSummaryIC.Text = "Leakage";
            this.usSummaryIC.UseGraphicPath = true;
            // 
            // usbIC
            // 
            this.usbIC.Alignment = StringAlignment.Far;
            this.usbIC.Alignment1st = StringAlignment.Near;
            this.usbIC.Alignment2nd = StringAlignment.Near;
            this.usbIC.Alignment3rd = StringAlignment.Near;
            this.usbIC.Area = new Rectangle(2, 2, 86, 22);
            this.usbIC.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbIC.Area3rd = new Rectangle(88, 2, 24, 24);
            this.usbIC.BackColor = Color.FromArgb(235, 240, 247);
            this.usbIC.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbIC.BorderPadding = new Padding(0);
            this.usbIC.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbIC.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbIC.Font2nd = new Font("Segoe UI", 9F);
            this.usbIC.Font3rd = new Font("Segoe UI", 9F);
            this.usbIC.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbIC.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbIC.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbIC.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbIC.Location = new Point(526, 16);
            this.usbIC.Margin = new Padding(0);
            this.usbIC.Name = "usbIC";
            this.usbIC.Size = new Size(110, 24);
            this.usbIC.TabIndex = 9;
            this.usbIC.TabStop = false;
            this.usbIC.Text = "0.000";
            this.usbIC.Text1st = null;
            this.usbIC.Text2nd = "C";
            this.usbIC.Text3rd = "mA";
            this.usbIC.UseGraphicPath = true;
            this.usbIC.UseGraphicPath1st = true;
            // 
            // usbIA
            // 
            this.usbIA.Alignment = StringAlignment.Far;
            this.usbIA.Alignment1st = StringAlignment.Near;
            this.usbIA.Alignment2nd = StringAlignment.Near;
            this.usbIA.Alignment3rd = StringAlignment.Near;
            this.usbIA.Area = new Rectangle(2, 2, 86, 22);
            this.usbIA.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbIA.Area3rd = new Rectangle(88, 2, 24, 24);
            this.usbIA.BackColor = Color.FromArgb(235, 240, 247);
            this.usbIA.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbIA.BorderPadding = new Padding(0);
            this.usbIA.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbIA.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbIA.Font2nd = new Font("Segoe UI", 9F);
            this.usbIA.Font3rd = new Font("Segoe UI", 9F);
            this.usbIA.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbIA.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbIA.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbIA.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbIA.Location = new Point(286, 16);
            this.usbIA.Margin = new Padding(0);
            this.usbIA.Name = "usbIA";
            this.usbIA.Size = new Size(110, 24);
            this.usbIA.TabIndex = 5;
            this.usbIA.TabStop = false;
            this.usbIA.Text = "0.000";
            this.usbIA.Text1st = null;
            this.usbIA.Text2nd = "A";
            this.usbIA.Text3rd = "mA";
            this.usbIA.UseGraphicPath = true;
            this.usbIA.UseGraphicPath1st = true;
            // 
            // usSummaryIB
            // 
            this.usSummaryIB.Alignment = StringAlignment.Near;
            this.usSummaryIB.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryIB.BorderCorner = 0;
            this.usSummaryIB.CustomObject = null;
            this.usSummaryIB.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryIB.Location = new Point(406, 0);
            this.usSummaryIB.Margin = new Padding(5);
            this.usSummaryIB.Name = "usSummaryIB";
            this.usSummaryIB.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryIB.Shape = UserShape.ShapeType.Label;
            this.usSummaryIB.Size = new Size(110, 16);
            this.usSummaryIB.TabIndex = 6;
            this.usSummaryIB.Text = "Leakage";
            this.usSummaryIB.UseGraphicPath = true;
            // 
            // usbIB
            // 
            this.usbIB.Alignment = StringAlignment.Far;
            this.usbIB.Alignment1st = StringAlignment.Near;
            this.usbIB.Alignment2nd = StringAlignment.Near;
            this.usbIB.Alignment3rd = StringAlignment.Near;
            this.usbIB.Area = new Rectangle(2, 2, 86, 22);
            this.usbIB.Area2nd = new Rectangle(4, 2, 60, 10);
            this.usbIB.Area3rd = new Rectangle(88, 2, 24, 24);
            this.usbIB.BackColor = Color.FromArgb(235, 240, 247);
            this.usbIB.BorderColor = Color.FromArgb(197, 210, 229);
            this.usbIB.BorderPadding = new Padding(0);
            this.usbIB.Font = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbIB.Font1st = new Font("Segoe UI", 11F, FontStyle.Bold);
            this.usbIB.Font2nd = new Font("Segoe UI", 9F);
            this.usbIB.Font3rd = new Font("Segoe UI", 9F);
            this.usbIB.ForeColor = Color.FromArgb(34, 41, 59);
            this.usbIB.ForeColor1st = Color.FromArgb(34, 41, 59);
            this.usbIB.ForeColor2nd = Color.FromArgb(98, 107, 122);
            this.usbIB.ForeColor3rd = Color.FromArgb(98, 107, 122);
            this.usbIB.Location = new Point(406, 16);
            this.usbIB.Margin = new Padding(0);
            this.usbIB.Name = "usbIB";
            this.usbIB.Size = new Size(110, 24);
            this.usbIB.TabIndex = 7;
            this.usbIB.TabStop = false;
            this.usbIB.Text = "0.000";
            this.usbIB.Text1st = null;
            this.usbIB.Text2nd = "B";
            this.usbIB.Text3rd = "mA";
            this.usbIB.UseGraphicPath = true;
            this.usbIB.UseGraphicPath1st = true;
            // 
            // usAlterPhase
            // 
            this.usAlterPhase.AllowNarrowSetWidth = true;
            this.usAlterPhase.BackColor = Color.FromArgb(162, 183, 213);
            this.usAlterPhase.BorderCorner = 0;
            this.usAlterPhase.BorderWidth = 0;
            this.usAlterPhase.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usAlterPhase.ForeColor = Color.White;
            this.usAlterPhase.Location = new Point(365, 0);
            this.usAlterPhase.Name = "usAlterPhase";
            this.usAlterPhase.Offset = new Point(1, 1);
            this.usAlterPhase.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.usAlterPhase.Size = new Size(31, 16);
            this.usAlterPhase.TabIndex = 4;
            this.usAlterPhase.TabStop = false;
            this.usAlterPhase.Text = "Fund";
            this.usAlterPhase.UseGraphicPath = true;
            this.usAlterPhase.Click += new EventHandler(this.UsAlterPhase_Click);
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new Point(840, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new Point(1, 0);
            this.ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new EventHandler(this.UbCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new Font("Marlett", 9F);
            this.ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubMaximize.Location = new Point(823, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new Point(1, 0);
            this.ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new EventHandler(this.UbMaximize_Click);
            // 
            // usTopMin
            // 
            this.usTopMin.Alignment = StringAlignment.Near;
            this.usTopMin.BorderColor = Color.White;
            this.usTopMin.BorderColorAlternative = Color.White;
            this.usTopMin.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMin.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMin.Location = new Point(5, 5);
            this.usTopMin.Margin = new Padding(0, 0, 0, 3);
            this.usTopMin.Name = "usTopMin";
            this.usTopMin.Offset = new Point(13, 0);
            this.usTopMin.Size = new Size(276, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Accura 2550SAL";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            // 
            // usSummaryIA
            // 
            this.usSummaryIA.Alignment = StringAlignment.Near;
            this.usSummaryIA.BackColor = Color.FromArgb(197, 210, 229);
            this.usSummaryIA.BorderCorner = 0;
            this.usSummaryIA.CustomObject = null;
            this.usSummaryIA.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usSummaryIA.Location = new Point(286, 0);
            this.usSummaryIA.Margin = new Padding(5);
            this.usSummaryIA.Name = "usSummaryIA";
            this.usSummaryIA.Padding = new Padding(6, 0, 0, 0);
            this.usSummaryIA.Shape = UserShape.ShapeType.Label;
            this.usSummaryIA.Size = new Size(110, 16);
            this.usSummaryIA.TabIndex = 3;
            this.usSummaryIA.Text = "Leakage";
            this.usSummaryIA.UseGraphicPath = true;
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.userGroupPanel5);
            this.pMain.Controls.Add(this.userGroupPanel4);
            this.pMain.Controls.Add(this.userGroupPanel3);
            this.pMain.Controls.Add(this.userGroupPanel1);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(862, 265);
            this.pMain.TabIndex = 1;
            // 
            // userGroupPanel5
            // 
            this.userGroupPanel5.Alignment = StringAlignment.Near;
            this.userGroupPanel5.Controls.Add(this.ulI3rdPeakWave);
            this.userGroupPanel5.Controls.Add(this.ulI3rdPeakCycle);
            this.userGroupPanel5.Controls.Add(this.ulA3Header);
            this.userGroupPanel5.Controls.Add(this.ulI3rd);
            this.userGroupPanel5.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userGroupPanel5.LineAlignment = StringAlignment.Near;
            this.userGroupPanel5.Location = new Point(10, 136);
            this.userGroupPanel5.Margin = new Padding(5);
            this.userGroupPanel5.Name = "userGroupPanel5";
            this.userGroupPanel5.Padding = new Padding(9, 7, 5, 0);
            this.userGroupPanel5.Size = new Size(416, 119);
            this.userGroupPanel5.TabIndex = 4;
            this.userGroupPanel5.Title = "3rd Harmonic Leakage Current";
            // 
            // ulI3rdPeakWave
            // 
            this.ulI3rdPeakWave.Alignment = StringAlignment.Far;
            this.ulI3rdPeakWave.AllowNarrowSetWidth = true;
            this.ulI3rdPeakWave.BackColor = Color.White;
            this.ulI3rdPeakWave.BackColor1 = Color.Empty;
            this.ulI3rdPeakWave.BackColor2 = Color.Empty;
            this.ulI3rdPeakWave.BackColor3 = Color.Empty;
            this.ulI3rdPeakWave.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulI3rdPeakWave.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulI3rdPeakWave.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulI3rdPeakWave.ColCount = 4;
            this.ulI3rdPeakWave.ColHeaderWidth = 123;
            this.ulI3rdPeakWave.Font = new Font("Segoe UI", 9F);
            this.ulI3rdPeakWave.ForeColor1 = Color.Empty;
            this.ulI3rdPeakWave.ForeColor2 = Color.Empty;
            this.ulI3rdPeakWave.ForeColor3 = Color.Empty;
            this.ulI3rdPeakWave.ForeColor4 = Color.Empty;
            this.ulI3rdPeakWave.ForeColor5 = Color.Empty;
            this.ulI3rdPeakWave.Location = new Point(9, 90);
            this.ulI3rdPeakWave.Margin = new Padding(0);
            this.ulI3rdPeakWave.MaxRatio = 0.9F;
            this.ulI3rdPeakWave.Name = "ulI3rdPeakWave";
            this.ulI3rdPeakWave.Padding = new Padding(23, 0, 0, 3);
            this.ulI3rdPeakWave.PaddingText = new Padding(0, 4, 0, 3);
            this.ulI3rdPeakWave.Size = new Size(398, 23);
            this.ulI3rdPeakWave.TabIndex = 3;
            this.ulI3rdPeakWave.Text = "Waveform Peak [A]";
            this.ulI3rdPeakWave.Text1 = "";
            this.ulI3rdPeakWave.Text2 = "";
            this.ulI3rdPeakWave.Text3 = "";
            this.ulI3rdPeakWave.Text4 = "";
            this.ulI3rdPeakWave.Text5 = null;
            // 
            // ulI3rdPeakCycle
            // 
            this.ulI3rdPeakCycle.Alignment = StringAlignment.Far;
            this.ulI3rdPeakCycle.AllowNarrowSetWidth = true;
            this.ulI3rdPeakCycle.BackColor = Color.White;
            this.ulI3rdPeakCycle.BackColor1 = Color.Empty;
            this.ulI3rdPeakCycle.BackColor2 = Color.Empty;
            this.ulI3rdPeakCycle.BackColor3 = Color.Empty;
            this.ulI3rdPeakCycle.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulI3rdPeakCycle.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulI3rdPeakCycle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulI3rdPeakCycle.ColCount = 4;
            this.ulI3rdPeakCycle.ColHeaderWidth = 123;
            this.ulI3rdPeakCycle.Font = new Font("Segoe UI", 9F);
            this.ulI3rdPeakCycle.ForeColor1 = Color.Empty;
            this.ulI3rdPeakCycle.ForeColor2 = Color.Empty;
            this.ulI3rdPeakCycle.ForeColor3 = Color.Empty;
            this.ulI3rdPeakCycle.ForeColor4 = Color.Empty;
            this.ulI3rdPeakCycle.ForeColor5 = Color.Empty;
            this.ulI3rdPeakCycle.IsSplit = true;
            this.ulI3rdPeakCycle.Location = new Point(9, 67);
            this.ulI3rdPeakCycle.Margin = new Padding(0);
            this.ulI3rdPeakCycle.MaxRatio = 0.9F;
            this.ulI3rdPeakCycle.Name = "ulI3rdPeakCycle";
            this.ulI3rdPeakCycle.Padding = new Padding(23, 0, 0, 3);
            this.ulI3rdPeakCycle.PaddingText = new Padding(0, 4, 0, 3);
            this.ulI3rdPeakCycle.Size = new Size(398, 23);
            this.ulI3rdPeakCycle.TabIndex = 2;
            this.ulI3rdPeakCycle.Text = "1-Cycle RMS_Peak [A]";
            this.ulI3rdPeakCycle.Text1 = "";
            this.ulI3rdPeakCycle.Text2 = "";
            this.ulI3rdPeakCycle.Text3 = "";
            this.ulI3rdPeakCycle.Text4 = "";
            this.ulI3rdPeakCycle.Text5 = null;
            // 
            // ulA3Header
            // 
            this.ulA3Header.AllowNarrowSetWidth = true;
            this.ulA3Header.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulA3Header.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulA3Header.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulA3Header.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulA3Header.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulA3Header.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulA3Header.ColCount = 4;
            this.ulA3Header.ColHeaderWidth = 123;
            this.ulA3Header.Enabled = false;
            this.ulA3Header.Font = new Font("Segoe UI", 8F);
            this.ulA3Header.ForeColor1 = Color.Empty;
            this.ulA3Header.ForeColor2 = Color.Empty;
            this.ulA3Header.ForeColor3 = Color.Empty;
            this.ulA3Header.ForeColor4 = Color.Empty;
            this.ulA3Header.ForeColor5 = Color.Empty;
            this.ulA3Header.Location = new Point(9, 33);
            this.ulA3Header.Margin = new Padding(10, 4, 0, 1);
            this.ulA3Header.Name = "ulA3Header";
            this.ulA3Header.PaddingText = new Padding(0, 0, 0, 2);
            this.ulA3Header.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulA3Header.Size = new Size(398, 11);
            this.ulA3Header.TabIndex = 0;
            this.ulA3Header.Text1 = "A";
            this.ulA3Header.Text2 = "B";
            this.ulA3Header.Text3 = "C";
            this.ulA3Header.Text4 = "";
            this.ulA3Header.Text5 = "";
            // 
            // ulI3rd
            // 
            this.ulI3rd.Alignment = StringAlignment.Far;
            this.ulI3rd.AllowNarrowSetWidth = true;
            this.ulI3rd.BackColor = Color.White;
            this.ulI3rd.BackColor1 = Color.Empty;
            this.ulI3rd.BackColor2 = Color.Empty;
            this.ulI3rd.BackColor3 = Color.Empty;
            this.ulI3rd.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulI3rd.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulI3rd.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulI3rd.ColCount = 4;
            this.ulI3rd.ColHeaderWidth = 123;
            this.ulI3rd.Font = new Font("Segoe UI", 9F);
            this.ulI3rd.ForeColor1 = Color.Empty;
            this.ulI3rd.ForeColor2 = Color.Empty;
            this.ulI3rd.ForeColor3 = Color.Empty;
            this.ulI3rd.ForeColor4 = Color.Empty;
            this.ulI3rd.ForeColor5 = Color.Empty;
            this.ulI3rd.Location = new Point(9, 44);
            this.ulI3rd.Margin = new Padding(0);
            this.ulI3rd.MaxRatio = 0.9F;
            this.ulI3rd.Name = "ulI3rd";
            this.ulI3rd.Padding = new Padding(0, 0, 0, 3);
            this.ulI3rd.PaddingText = new Padding(0, 4, 0, 3);
            this.ulI3rd.Size = new Size(398, 23);
            this.ulI3rd.TabIndex = 1;
            this.ulI3rd.Text = "3rd Harmonic [A]";
            this.ulI3rd.Text1 = "";
            this.ulI3rd.Text2 = "";
            this.ulI3rd.Text3 = "";
            this.ulI3rd.Text4 = "";
            this.ulI3rd.Text5 = null;
            // 
            // userGroupPanel4
            // 
            this.userGroupPanel4.Alignment = StringAlignment.Near;
            this.userGroupPanel4.Controls.Add(this.ulAAHeader);
            this.userGroupPanel4.Controls.Add(this.ulIFund);
            this.userGroupPanel4.Controls.Add(this.ulIFundPeakCycle);
            this.userGroupPanel4.Controls.Add(this.ulIFundPhasorY);
            this.userGroupPanel4.Controls.Add(this.ulIFundPhasorX);
            this.userGroupPanel4.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userGroupPanel4.LineAlignment = StringAlignment.Near;
            this.userGroupPanel4.Location = new Point(436, 30);
            this.userGroupPanel4.Margin = new Padding(5);
            this.userGroupPanel4.Name = "userGroupPanel4";
            this.userGroupPanel4.Padding = new Padding(9, 7, 5, 0);
            this.userGroupPanel4.Size = new Size(416, 142);
            this.userGroupPanel4.TabIndex = 5;
            this.userGroupPanel4.Title = "Fundamental Leakage Current ";
            // 
            // ulAAHeader
            // 
            this.ulAAHeader.AllowNarrowSetWidth = true;
            this.ulAAHeader.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulAAHeader.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulAAHeader.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulAAHeader.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulAAHeader.BackColor5 = Color.Empty;
            this.ulAAHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulAAHeader.ColCount = 4;
            this.ulAAHeader.ColHeaderWidth = 123;
            this.ulAAHeader.Enabled = false;
            this.ulAAHeader.Font = new Font("Segoe UI", 8F);
            this.ulAAHeader.ForeColor1 = Color.Empty;
            this.ulAAHeader.ForeColor2 = Color.Empty;
            this.ulAAHeader.ForeColor3 = Color.Empty;
            this.ulAAHeader.ForeColor4 = Color.Empty;
            this.ulAAHeader.ForeColor5 = Color.Empty;
            this.ulAAHeader.Location = new Point(9, 33);
            this.ulAAHeader.Margin = new Padding(10, 4, 0, 1);
            this.ulAAHeader.Name = "ulAAHeader";
            this.ulAAHeader.PaddingText = new Padding(0, 0, 0, 2);
            this.ulAAHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulAAHeader.Size = new Size(398, 11);
            this.ulAAHeader.TabIndex = 0;
            this.ulAAHeader.Text1 = "A";
            this.ulAAHeader.Text2 = "B";
            this.ulAAHeader.Text3 = "C";
            this.ulAAHeader.Text4 = "Residual";
            this.ulAAHeader.Text5 = "";
            // 
            // ulIFund
            // 
            this.ulIFund.Alignment = StringAlignment.Far;
            this.ulIFund.AllowNarrowSetWidth = true;
            this.ulIFund.BackColor = Color.White;
            this.ulIFund.BackColor1 = Color.Empty;
            this.ulIFund.BackColor2 = Color.Empty;
            this.ulIFund.BackColor3 = Color.Empty;
            this.ulIFund.BackColor4 = Color.Empty;
            this.ulIFund.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIFund.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIFund.ColCount = 4;
            this.ulIFund.ColHeaderWidth = 123;
            this.ulIFund.Font = new Font("Segoe UI", 9F);
            this.ulIFund.ForeColor1 = Color.Empty;
            this.ulIFund.ForeColor2 = Color.Empty;
            this.ulIFund.ForeColor3 = Color.Empty;
            this.ulIFund.ForeColor4 = Color.Empty;
            this.ulIFund.ForeColor5 = Color.Empty;
            this.ulIFund.Location = new Point(9, 44);
            this.ulIFund.Margin = new Padding(0);
            this.ulIFund.MaxRatio = 0.9F;
            this.ulIFund.Name = "ulIFund";
            this.ulIFund.Padding = new Padding(0, 0, 0, 3);
            this.ulIFund.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIFund.Size = new Size(398, 23);
            this.ulIFund.TabIndex = 1;
            this.ulIFund.Text = "Fund. Current [A]";
            this.ulIFund.Text1 = "";
            this.ulIFund.Text2 = "";
            this.ulIFund.Text3 = "";
            this.ulIFund.Text4 = "";
            this.ulIFund.Text5 = null;
            // 
            // ulIFundPeakCycle
            // 
            this.ulIFundPeakCycle.Alignment = StringAlignment.Far;
            this.ulIFundPeakCycle.AllowNarrowSetWidth = true;
            this.ulIFundPeakCycle.BackColor = Color.White;
            this.ulIFundPeakCycle.BackColor1 = Color.Empty;
            this.ulIFundPeakCycle.BackColor2 = Color.Empty;
            this.ulIFundPeakCycle.BackColor3 = Color.Empty;
            this.ulIFundPeakCycle.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIFundPeakCycle.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIFundPeakCycle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIFundPeakCycle.ColCount = 4;
            this.ulIFundPeakCycle.ColHeaderWidth = 123;
            this.ulIFundPeakCycle.Font = new Font("Segoe UI", 9F);
            this.ulIFundPeakCycle.ForeColor1 = Color.Empty;
            this.ulIFundPeakCycle.ForeColor2 = Color.Empty;
            this.ulIFundPeakCycle.ForeColor3 = Color.Empty;
            this.ulIFundPeakCycle.ForeColor4 = Color.Empty;
            this.ulIFundPeakCycle.ForeColor5 = Color.Empty;
            this.ulIFundPeakCycle.IsSplit = true;
            this.ulIFundPeakCycle.Location = new Point(9, 67);
            this.ulIFundPeakCycle.Margin = new Padding(0);
            this.ulIFundPeakCycle.MaxRatio = 0.9F;
            this.ulIFundPeakCycle.Name = "ulIFundPeakCycle";
            this.ulIFundPeakCycle.Padding = new Padding(23, 0, 0, 3);
            this.ulIFundPeakCycle.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIFundPeakCycle.Size = new Size(398, 23);
            this.ulIFundPeakCycle.TabIndex = 2;
            this.ulIFundPeakCycle.Text = "1-Cycle RMS_Peak [A]";
            this.ulIFundPeakCycle.Text1 = "";
            this.ulIFundPeakCycle.Text2 = "";
            this.ulIFundPeakCycle.Text3 = "";
            this.ulIFundPeakCycle.Text4 = "";
            this.ulIFundPeakCycle.Text5 = null;
            // 
            // ulIFundPhasorY
            // 
            this.ulIFundPhasorY.Alignment = StringAlignment.Far;
            this.ulIFundPhasorY.AllowNarrowSetWidth = true;
            this.ulIFundPhasorY.BackColor = Color.White;
            this.ulIFundPhasorY.BackColor1 = Color.Empty;
            this.ulIFundPhasorY.BackColor2 = Color.Empty;
            this.ulIFundPhasorY.BackColor3 = Color.Empty;
            this.ulIFundPhasorY.BackColor4 = Color.Empty;
            this.ulIFundPhasorY.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIFundPhasorY.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIFundPhasorY.ColCount = 4;
            this.ulIFundPhasorY.ColHeaderWidth = 123;
            this.ulIFundPhasorY.Font = new Font("Segoe UI", 9F);
            this.ulIFundPhasorY.ForeColor1 = Color.Empty;
            this.ulIFundPhasorY.ForeColor2 = Color.Empty;
            this.ulIFundPhasorY.ForeColor3 = Color.Empty;
            this.ulIFundPhasorY.ForeColor4 = Color.Empty;
            this.ulIFundPhasorY.ForeColor5 = Color.Empty;
            this.ulIFundPhasorY.Location = new Point(9, 113);
            this.ulIFundPhasorY.Margin = new Padding(0);
            this.ulIFundPhasorY.MaxRatio = 0.9F;
            this.ulIFundPhasorY.Name = "ulIFundPhasorY";
            this.ulIFundPhasorY.Padding = new Padding(23, 0, 0, 3);
            this.ulIFundPhasorY.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIFundPhasorY.Size = new Size(398, 23);
            this.ulIFundPhasorY.TabIndex = 4;
            this.ulIFundPhasorY.Text = "Phasor Y [A]";
            this.ulIFundPhasorY.Text1 = "";
            this.ulIFundPhasorY.Text2 = "";
            this.ulIFundPhasorY.Text3 = "";
            this.ulIFundPhasorY.Text4 = "";
            this.ulIFundPhasorY.Text5 = null;
            // 
            // ulIFundPhasorX
            // 
            this.ulIFundPhasorX.Alignment = StringAlignment.Far;
            this.ulIFundPhasorX.AllowNarrowSetWidth = true;
            this.ulIFundPhasorX.BackColor = Color.White;
            this.ulIFundPhasorX.BackColor1 = Color.Empty;
            this.ulIFundPhasorX.BackColor2 = Color.Empty;
            this.ulIFundPhasorX.BackColor3 = Color.Empty;
            this.ulIFundPhasorX.BackColor4 = Color.Empty;
            this.ulIFundPhasorX.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIFundPhasorX.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIFundPhasorX.ColCount = 4;
            this.ulIFundPhasorX.ColHeaderWidth = 123;
            this.ulIFundPhasorX.Font = new Font("Segoe UI", 9F);
            this.ulIFundPhasorX.ForeColor1 = Color.Empty;
            this.ulIFundPhasorX.ForeColor2 = Color.Empty;
            this.ulIFundPhasorX.ForeColor3 = Color.Empty;
            this.ulIFundPhasorX.ForeColor4 = Color.Empty;
            this.ulIFundPhasorX.ForeColor5 = Color.Empty;
            this.ulIFundPhasorX.Location = new Point(9, 90);
            this.ulIFundPhasorX.Margin = new Padding(0);
            this.ulIFundPhasorX.MaxRatio = 0.9F;
            this.ulIFundPhasorX.Name = "ulIFundPhasorX";
            this.ulIFundPhasorX.Padding = new Padding(23, 0, 0, 3);
            this.ulIFundPhasorX.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIFundPhasorX.Size = new Size(398, 23);
            this.ulIFundPhasorX.TabIndex = 3;
            this.ulIFundPhasorX.Text = "Phasor X [A]";
            this.ulIFundPhasorX.Text1 = "";
            this.ulIFundPhasorX.Text2 = "";
            this.ulIFundPhasorX.Text3 = "";
            this.ulIFundPhasorX.Text4 = "";
            this.ulIFundPhasorX.Text5 = null;
            // 
            // userGroupPanel3
            // 
            this.userGroupPanel3.Alignment = StringAlignment.Near;
            this.userGroupPanel3.Controls.Add(this.ulIPeakCycle);
            this.userGroupPanel3.Controls.Add(this.ulAHeader);
            this.userGroupPanel3.Controls.Add(this.ulI);
            this.userGroupPanel3.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userGroupPanel3.LineAlignment = StringAlignment.Near;
            this.userGroupPanel3.Location = new Point(10, 30);
            this.userGroupPanel3.Margin = new Padding(5);
            this.userGroupPanel3.Name = "userGroupPanel3";
            this.userGroupPanel3.Padding = new Padding(9, 7, 5, 0);
            this.userGroupPanel3.Size = new Size(416, 96);
            this.userGroupPanel3.TabIndex = 3;
            this.userGroupPanel3.Title = "RMS Leakage Current";
            // 
            // ulIPeakCycle
            // 
            this.ulIPeakCycle.Alignment = StringAlignment.Far;
            this.ulIPeakCycle.AllowNarrowSetWidth = true;
            this.ulIPeakCycle.BackColor = Color.White;
            this.ulIPeakCycle.BackColor1 = Color.Empty;
            this.ulIPeakCycle.BackColor2 = Color.Empty;
            this.ulIPeakCycle.BackColor3 = Color.Empty;
            this.ulIPeakCycle.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulIPeakCycle.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulIPeakCycle.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulIPeakCycle.ColCount = 4;
            this.ulIPeakCycle.ColHeaderWidth = 123;
            this.ulIPeakCycle.Font = new Font("Segoe UI", 9F);
            this.ulIPeakCycle.ForeColor1 = Color.Empty;
            this.ulIPeakCycle.ForeColor2 = Color.Empty;
            this.ulIPeakCycle.ForeColor3 = Color.Empty;
            this.ulIPeakCycle.ForeColor4 = Color.Empty;
            this.ulIPeakCycle.ForeColor5 = Color.Empty;
            this.ulIPeakCycle.IsSplit = true;
            this.ulIPeakCycle.Location = new Point(9, 67);
            this.ulIPeakCycle.Margin = new Padding(0);
            this.ulIPeakCycle.MaxRatio = 0.9F;
            this.ulIPeakCycle.Name = "ulIPeakCycle";
            this.ulIPeakCycle.Padding = new Padding(23, 0, 0, 3);
            this.ulIPeakCycle.PaddingText = new Padding(0, 4, 0, 3);
            this.ulIPeakCycle.Size = new Size(398, 23);
            this.ulIPeakCycle.TabIndex = 2;
            this.ulIPeakCycle.Text = "1-Cycle RMS_Peak [A]";
            this.ulIPeakCycle.Text1 = "";
            this.ulIPeakCycle.Text2 = "";
            this.ulIPeakCycle.Text3 = "";
            this.ulIPeakCycle.Text4 = "";
            this.ulIPeakCycle.Text5 = null;
            // 
            // ulAHeader
            // 
            this.ulAHeader.AllowNarrowSetWidth = true;
            this.ulAHeader.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulAHeader.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulAHeader.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulAHeader.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulAHeader.BackColor5 = Color.Empty;
            this.ulAHeader.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulAHeader.ColCount = 4;
            this.ulAHeader.ColHeaderWidth = 123;
            this.ulAHeader.Enabled = false;
            this.ulAHeader.Font = new Font("Segoe UI", 8F);
            this.ulAHeader.ForeColor1 = Color.Empty;
            this.ulAHeader.ForeColor2 = Color.Empty;
            this.ulAHeader.ForeColor3 = Color.Empty;
            this.ulAHeader.ForeColor4 = Color.Empty;
            this.ulAHeader.ForeColor5 = Color.Empty;
            this.ulAHeader.Location = new Point(9, 33);
            this.ulAHeader.Margin = new Padding(10, 4, 0, 1);
            this.ulAHeader.Name = "ulAHeader";
            this.ulAHeader.PaddingText = new Padding(0, 0, 0, 2);
            this.ulAHeader.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulAHeader.Size = new Size(398, 11);
            this.ulAHeader.TabIndex = 0;
            this.ulAHeader.Text1 = "A";
            this.ulAHeader.Text2 = "B";
            this.ulAHeader.Text3 = "C";
            this.ulAHeader.Text4 = "Residual";
            this.ulAHeader.Text5 = "";
            // 
            // ulI
            // 
            this.ulI.Alignment = StringAlignment.Far;
            this.ulI.AllowNarrowSetWidth = true;
            this.ulI.BackColor = Color.White;
            this.ulI.BackColor1 = Color.Empty;
            this.ulI.BackColor2 = Color.Empty;
            this.ulI.BackColor3 = Color.Empty;
            this.ulI.BackColor4 = Color.Empty;
            this.ulI.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulI.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulI.ColCount = 4;
            this.ulI.ColHeaderWidth = 123;
            this.ulI.Font = new Font("Segoe UI", 9F);
            this.ulI.ForeColor1 = Color.Empty;
            this.ulI.ForeColor2 = Color.Empty;
            this.ulI.ForeColor3 = Color.Empty;
            this.ulI.ForeColor4 = Color.Empty;
            this.ulI.ForeColor5 = Color.Empty;
            this.ulI.Location = new Point(9, 44);
            this.ulI.Margin = new Padding(0);
            this.ulI.MaxRatio = 0.9F;
            this.ulI.Name = "ulI";
            this.ulI.Padding = new Padding(0, 0, 0, 3);
            this.ulI.PaddingText = new Padding(0, 4, 0, 3);
            this.ulI.Size = new Size(398, 23);
            this.ulI.TabIndex = 1;
            this.ulI.Text = "RMS Current [A]";
            this.ulI.Text1 = "";
            this.ulI.Text2 = "";
            this.ulI.Text3 = "";
            this.ulI.Text4 = "";
            this.ulI.Text5 = null;
            // 
            // userGroupPanel1
            // 
            this.userGroupPanel1.Alignment = StringAlignment.Near;
            this.userGroupPanel1.Controls.Add(this.ulMccb);
            this.userGroupPanel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.userGroupPanel1.LineAlignment = StringAlignment.Near;
            this.userGroupPanel1.Location = new Point(436, 182);
            this.userGroupPanel1.Margin = new Padding(5);
            this.userGroupPanel1.Name = "userGroupPanel1";
            this.userGroupPanel1.Padding = new Padding(9, 7, 5, 0);
            this.userGroupPanel1.Size = new Size(416, 62);
            this.userGroupPanel1.TabIndex = 6;
            this.userGroupPanel1.Title = "Digital Output";
            // 
            // ulMccb
            // 
            this.ulMccb.Alignment = StringAlignment.Far;
            this.ulMccb.AllowNarrowSetWidth = true;
            this.ulMccb.BackColor = Color.White;
            this.ulMccb.BackColor1 = Color.Empty;
            this.ulMccb.BackColor2 = Color.FromArgb(235, 240, 247);
            this.ulMccb.BackColor3 = Color.FromArgb(235, 240, 247);
            this.ulMccb.BackColor4 = Color.FromArgb(235, 240, 247);
            this.ulMccb.BackColor5 = Color.FromArgb(235, 240, 247);
            this.ulMccb.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulMccb.ColCount = 4;
            this.ulMccb.ColHeaderWidth = 123;
            this.ulMccb.Font = new Font("Segoe UI", 9F);
            this.ulMccb.ForeColor1 = Color.Empty;
            this.ulMccb.ForeColor2 = Color.Empty;
            this.ulMccb.ForeColor3 = Color.Empty;
            this.ulMccb.ForeColor4 = Color.Empty;
            this.ulMccb.ForeColor5 = Color.Empty;
            this.ulMccb.Location = new Point(9, 33);
            this.ulMccb.Margin = new Padding(0, 4, 0, 0);
            this.ulMccb.MaxRatio = 0.9F;
            this.ulMccb.Name = "ulMccb";
            this.ulMccb.Size = new Size(398, 20);
            this.ulMccb.TabIndex = 0;
            this.ulMccb.Text = "DO State";
            this.ulMccb.Text1 = "";
            this.ulMccb.Text2 = "";
            this.ulMccb.Text3 = "";
            this.ulMccb.Text4 = "";
            this.ulMccb.Text5 = null;
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(840, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new Font("Marlett", 9F);
            this.ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubMinimize.Location = new Point(823, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new Point(1, 0);
            this.ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new EventHandler(this.UbMinimize_Click);
            // 
            // usTopMax
            // 
            this.usTopMax.Alignment = StringAlignment.Near;
            this.usTopMax.BackColor = Color.White;
            this.usTopMax.BorderColor = Color.White;
            this.usTopMax.BorderColorAlternative = Color.White;
            this.usTopMax.Dock = DockStyle.Top;
            this.usTopMax.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            this.usTopMax.ForeColor = Color.FromArgb(2, 101, 180);
            this.usTopMax.Location = new Point(5, 5);
            this.usTopMax.Margin = new Padding(0, 0, 0, 3);
            this.usTopMax.Name = "usTopMax";
            this.usTopMax.Offset = new Point(13, 0);
            this.usTopMax.Size = new Size(852, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Accura 2550SAL";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            // 
            // MeasSalSubview
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasSalSubview";
            this.Padding = new Padding(1);
            this.Size = new Size(864, 307);
            this.pSummary.ResumeLayout(false);
            this.pMain.ResumeLayout(false);
            this.userGroupPanel5.ResumeLayout(false);
            this.userGroupPanel4.ResumeLayout(false);
            this.userGroupPanel3.ResumeLayout(false);
            this.userGroupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
