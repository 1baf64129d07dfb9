/*
 * A WinForms panel that shows live readings for one module with 22 digital inputs, in either a
 * full layout or a compact title-only layout. Apply casts incoming data to StuffMeasIODI2, records
 * the module ID, copies a title into both layouts and hands the data to a MeasIODI2Watch. The
 * constructor binds that watch's per-input values to two label rows per input. The Shrinking
 * property swaps which panel is docked and visible, resizes the control from panel heights
 * captured at construction, and raises ShrinkingChanged.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public class MeasIODI2Subview : UserControl, IMeasSubview, IMeasStuff
    {
        #region Public ........................................................

        /// <summary>
        /// Written by Apply on every call; it holds UInt16.MaxValue (65535) when the data passed in
        /// is not a StuffMeasIODI2.
        /// </summary>
        public UInt16 ModuleID { get; set; }
        public MeasModuleType ModuleType { get { return MeasModuleType.IO_DI2; } }
        public VoltageType ModuleVoltage { get; set; }
        /// <summary>
        /// The setter calls DoShrink on every assignment, even when the value does not change, so
        /// the layout is rebuilt and ShrinkingChanged fires each time.
        /// </summary>
        public Boolean Shrinking { get { return _shrinking; } set { _shrinking = value; DoShrink(); } }

        /// <summary>
        /// Raised at the end of each DoShrink. The constructor's own assignment raises it before
        /// any outside handler can be attached.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        #endregion .............................................. Public ###

        #region IMeasStuff ....................................................

        /// <summary>
        /// Refreshes every bound label in one call. Data of another StuffMeas type still sets both
        /// titles, but ModuleID becomes 65535 and the watch receives null.
        /// </summary>
        public void Apply(StuffMeas data)
        {
            StuffMeasIODI2 stuffMeasIODI2 = data as StuffMeasIODI2;
            ModuleID = stuffMeasIODI2 == null ? UInt16.MaxValue : stuffMeasIODI2.ModuleID;

            // Both title bars get the same text, so the header reads the same in full and compact
            // mode.
            usTopMin.Text = _ConstantsMeas.GetTitle(data);
            usTopMax.Text = _ConstantsMeas.GetTitle(data);
            _watch.ApplyChanges(stuffMeasIODI2);
        }

        #endregion .............................................. IMeasStuff ###

        #region Private .......................................................

        /// <summary>
        /// Height of the full panel, read once after InitializeComponent. DoShrink adds padding to
        /// it to size the control in full mode.
        /// </summary>
        private readonly Int32 _hMain;
        /// <summary>
        /// Height of the compact panel, read at the same time. For example, with a height of 40 and
        /// the designer's 1-pixel padding on all sides, shrinking sets Height to 40 + 2 = 42.
        /// </summary>
        private readonly Int32 _hSummary;

        private Boolean _shrinking;

        /// <summary>
        /// Field initializers run before the constructor body, so the watch already exists when
        /// InitializeBindings reads its properties.
        /// </summary>
        private readonly MeasIODI2Watch _watch = new MeasIODI2Watch();

        /// <summary>
        /// The order matters. Controls must exist before they are bound and before their heights
        /// are read, and both heights must be stored before the first Shrinking assignment uses
        /// them.
        /// </summary>
        public MeasIODI2Subview()
        {
            InitializeComponent();
            InitializeBindings();
            
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;

            // Forces the full layout and a matching control height, whatever Visible and Dock
            // values the designer left on the panels.
            Shrinking = false;

            // Draws the control's border using the shared measurement border setting, with all
            // four rounding flags off.
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false, 0, DashStyle.Solid);
        }

        /// <summary>
        /// Links each input N to two rows. ulDNN shows logical state, physical state and pulse
        /// count, matching the Logical/Physical/Number headers. ulDetailNN shows rising hold,
        /// falling hold and duality error, matching the Rising/Falling/Duality headers. The row's
        /// number and the watch property's suffix must stay in step.
        /// </summary>
        private void InitializeBindings()
        {
            _MethodsMeas.Bind(ulD01, _watch.Logical_01, _watch.Physical_01, _watch.PulseCount_01);
            _MethodsMeas.Bind(ulD02, _watch.Logical_02, _watch.Physical_02, _watch.PulseCount_02);
            _MethodsMeas.Bind(ulD03, _watch.Logical_03, _watch.Physical_03, _watch.PulseCount_03);
            _MethodsMeas.Bind(ulD04, _watch.Logical_04, _watch.Physical_04, _watch.PulseCount_04);
            _MethodsMeas.Bind(ulD05, _watch.Logical_05, _watch.Physical_05, _watch.PulseCount_05);
            _MethodsMeas.Bind(ulD06, _watch.Logical_06, _watch.Physical_06, _watch.PulseCount_06);
            _MethodsMeas.Bind(ulD07, _watch.Logical_07, _watch.Physical_07, _watch.PulseCount_07);
            _MethodsMeas.Bind(ulD08, _watch.Logical_08, _watch.Physical_08, _watch.PulseCount_08);
            _MethodsMeas.Bind(ulD09, _watch.Logical_09, _watch.Physical_09, _watch.PulseCount_09);
            _MethodsMeas.Bind(ulD10, _watch.Logical_10, _watch.Physical_10, _watch.PulseCount_10);
            _MethodsMeas.Bind(ulD11, _watch.Logical_11, _watch.Physical_11, _watch.PulseCount_11);
            _MethodsMeas.Bind(ulD12, _watch.Logical_12, _watch.Physical_12, _watch.PulseCount_12);
            _MethodsMeas.Bind(ulD13, _watch.Logical_13, _watch.Physical_13, _watch.PulseCount_13);
            _MethodsMeas.Bind(ulD14, _watch.Logical_14, _watch.Physical_14, _watch.PulseCount_14);
            _MethodsMeas.Bind(ulD15, _watch.Logical_15, _watch.Physical_15, _watch.PulseCount_15);
            _MethodsMeas.Bind(ulD16, _watch.Logical_16, _watch.Physical_16, _watch.PulseCount_16);
            _MethodsMeas.Bind(ulD17, _watch.Logical_17, _watch.Physical_17, _watch.PulseCount_17);
            _MethodsMeas.Bind(ulD18, _watch.Logical_18, _watch.Physical_18, _watch.PulseCount_18);
            _MethodsMeas.Bind(ulD19, _watch.Logical_19, _watch.Physical_19, _watch.PulseCount_19);
            _MethodsMeas.Bind(ulD20, _watch.Logical_20, _watch.Physical_20, _watch.PulseCount_20);
            _MethodsMeas.Bind(ulD21, _watch.Logical_21, _watch.Physical_21, _watch.PulseCount_21);
            _MethodsMeas.Bind(ulD22, _watch.Logical_22, _watch.Physical_22, _watch.PulseCount_22);

            // Detail rows sit beside the value rows of the same number, at x = 270 in the same
            // group panel.
            _MethodsMeas.Bind(ulDetail01, _watch.RisingHold_01, _watch.FallingHold_01, _watch.DualityError_01);
            _MethodsMeas.Bind(ulDetail02, _watch.RisingHold_02, _watch.FallingHold_02, _watch.DualityError_02);
            _MethodsMeas.Bind(ulDetail03, _watch.RisingHold_03, _watch.FallingHold_03, _watch.DualityError_03);
            _MethodsMeas.Bind(ulDetail04, _watch.RisingHold_04, _watch.FallingHold_04, _watch.DualityError_04);
            _MethodsMeas.Bind(ulDetail05, _watch.RisingHold_05, _watch.FallingHold_05, _watch.DualityError_05);
            _MethodsMeas.Bind(ulDetail06, _watch.RisingHold_06, _watch.FallingHold_06, _watch.DualityError_06);
            _MethodsMeas.Bind(ulDetail07, _watch.RisingHold_07, _watch.FallingHold_07, _watch.DualityError_07);
            _MethodsMeas.Bind(ulDetail08, _watch.RisingHold_08, _watch.FallingHold_08, _watch.DualityError_08);
            _MethodsMeas.Bind(ulDetail09, _watch.RisingHold_09, _watch.FallingHold_09, _watch.DualityError_09);
            _MethodsMeas.Bind(ulDetail10, _watch.RisingHold_10, _watch.FallingHold_10, _watch.DualityError_10);
            _MethodsMeas.Bind(ulDetail11, _watch.RisingHold_11, _watch.FallingHold_11, _watch.DualityError_11);
            _MethodsMeas.Bind(ulDetail12, _watch.RisingHold_12, _watch.FallingHold_12, _watch.DualityError_12);
            _MethodsMeas.Bind(ulDetail13, _watch.RisingHold_13, _watch.FallingHold_13, _watch.DualityError_13);
            _MethodsMeas.Bind(ulDetail14, _watch.RisingHold_14, _watch.FallingHold_14, _watch.DualityError_14);
            _MethodsMeas.Bind(ulDetail15, _watch.RisingHold_15, _watch.FallingHold_15, _watch.DualityError_15);
            _MethodsMeas.Bind(ulDetail16, _watch.RisingHold_16, _watch.FallingHold_16, _watch.DualityError_16);
            _MethodsMeas.Bind(ulDetail17, _watch.RisingHold_17, _watch.FallingHold_17, _watch.DualityError_17);
            _MethodsMeas.Bind(ulDetail18, _watch.RisingHold_18, _watch.FallingHold_18, _watch.DualityError_18);
            _MethodsMeas.Bind(ulDetail19, _watch.RisingHold_19, _watch.FallingHold_19, _watch.DualityError_19);
            _MethodsMeas.Bind(ulDetail20, _watch.RisingHold_20, _watch.FallingHold_20, _watch.DualityError_20);
            _MethodsMeas.Bind(ulDetail21, _watch.RisingHold_21, _watch.FallingHold_21, _watch.DualityError_21);
            _MethodsMeas.Bind(ulDetail22, _watch.RisingHold_22, _watch.FallingHold_22, _watch.DualityError_22);
        }

        /// <summary>
        /// Exactly one panel is visible after either branch. The visible panel is docked Fill and
        /// the hidden one is docked Bottom, so the filled panel takes the whole client area.
        /// </summary>
        private void DoShrink()
        {
            if(_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock = DockStyle.Bottom;
                pSummary.Dock = DockStyle.Fill;
                pSummary.Visible = true;
                // The control's own padding is added back because the stored height covers only
                // the panel.
                Height = _hSummary + Padding.Vertical;
                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock = DockStyle.Bottom;
                pMain.Dock = DockStyle.Fill;
                pMain.Visible = true;
                // For example, with a stored height of 352 and padding of 1 on top and bottom, the
                // full layout is 352 + 2 = 354 pixels high.
                Height = _hMain + Padding.Vertical;
                // Both branches set the same bottom margin, which replaces the designer's margin
                // of 10 after the first call.
                Margin = new Padding(0, 0, 0, 5);
            }
            // Listeners get the event after the new Height is set, so they can re-layout using the
            // final size.
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// The restore button sits on the compact panel, so it only appears while the control is
        /// shrunk.
        /// </summary>
        private void UbMaximize_Click(object sender, EventArgs e)
        { Shrinking = false; }
        /// <summary>
        /// The shrink button sits on the full panel, next to its close button.
        /// </summary>
        private void UbMinimize_Click(object sender, EventArgs e)
        { Shrinking = true; }

        /// <summary>
        /// A double-click on the full title shrinks the control; only the left mouse button counts.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        { if (e.Button == MouseButtons.Left) Shrinking = true; }

        /// <summary>
        /// A double-click on the compact title restores the full layout; only the left mouse button
        /// counts.
        /// </summary>
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        { if (e.Button == MouseButtons.Left) Shrinking = false; }

        /// <summary>
        /// Closing only hides the control; it is not disposed and keeps its bindings and its
        /// Shrinking state.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e)
        { Visible = false; }

        /// <summary>
        /// Each panel has its own close button, so the control can be hidden from either layout.
        /// </summary>
        private void UbCloseAlter_Click(object sender, EventArgs e)
        { Visible = false; }

        #endregion .............................................. Private ###

        #region Component Designer generated code .............................

        /// <summary>
        /// Disposed only if it is non-null. Child controls in Controls are disposed by the base
        /// UserControl.
        /// </summary>
        private IContainer components = null;

        private Panel pMain;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleDI1;
        private UserLabelQuintuple ulD01;
        private UserLabelQuintuple ulDetail01;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintuple ulHeader4;
        private UserLabelQuintuple ulD06;
        private UserLabelQuintuple ulD05;
        private UserLabelQuintuple ulD04;
        private UserLabelQuintuple ulD03;
        private UserLabelQuintuple ulD02;
        private UserLabelQuintuple ulD11;
        private UserLabelQuintuple ulD10;
        private UserLabelQuintuple ulD09;
        private UserLabelQuintuple ulD08;
        private UserLabelQuintuple ulD07;
        private UserLabelQuintuple ulDetail11;
        private UserLabelQuintuple ulDetail10;
        private UserLabelQuintuple ulDetail09;
        private UserLabelQuintuple ulDetail08;
        private UserLabelQuintuple ulDetail07;
        private UserLabelQuintuple ulDetail06;
        private UserLabelQuintuple ulDetail05;
        private UserLabelQuintuple ulDetail04;
        private UserLabelQuintuple ulDetail03;
        private UserLabelQuintuple ulDetail02;
        private UserGroupPanel userGroupPanel1;
        private UserLabelQuintuple ulHeader5;
        private UserLabelQuintuple ulD22;
        private UserLabelQuintuple ulD21;
        private UserLabelQuintuple ulD20;
        private UserLabelQuintuple ulD19;
        private UserLabelQuintuple ulD18;
        private UserLabelQuintuple ulD17;
        private UserLabelQuintuple ulD16;
        private UserLabelQuintuple ulD15;
        private UserLabelQuintuple ulD14;
        private UserLabelQuintuple ulD13;
        private UserLabelQuintuple ulD12;
        private UserLabelQuintuple ulHeader7;
        private UserLabelQuintuple ulHeader6;
        private UserLabelQuintuple ulHeader8;
        private UserLabelQuintuple ulDetail22;
        private UserLabelQuintuple ulDetail21;
        private UserLabelQuintuple ulDetail20;
        private UserLabelQuintuple ulDetail19;
        private UserLabelQuintuple ulDetail18;
        private UserLabelQuintuple ulDetail17;
        private UserLabelQuintuple ulDetail16;
        private UserLabelQuintuple ulDetail15;
        private UserLabelQuintuple ulDetail14;
        private UserLabelQuintuple ulDetail13;
        private UserLabelQuintuple ulDetail12;

        /// <summary>
        /// Disposes the components container only when disposing is true and it exists, then always
        /// calls the base implementation.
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
        /// Builds the two panels. pMain holds two group panels: inputs 1–11 on the left and 12–22
        /// on the right. Each group has two header rows above eleven value/detail row pairs spaced
        /// 23 pixels apart from y = 53. pSummary holds only the title and two buttons, and starts
        /// hidden.
        /// </summary>
        private void InitializeComponent()
        {
            pMain = new Panel();
            userGroupPanel1 = new UserGroupPanel();
            ulHeader5 = new UserLabelQuintuple();
            ulD22 = new UserLabelQuintuple();
            ulD21 = new UserLabelQuintuple();
            ulD20 = new UserLabelQuintuple();
            ulD19 = new UserLabelQuintuple();
            ulD18 = new UserLabelQuintuple();
            ulD17 = new UserLabelQuintuple();
            ulD16 = new UserLabelQuintuple();
            ulD15 = new UserLabelQuintuple();
            ulD14 = new UserLabelQuintuple();
            ulD13 = new UserLabelQuintuple();
            ulD12 = new UserLabelQuintuple();
            ulHeader7 = new UserLabelQuintuple();
            ulHeader6 = new UserLabelQuintuple();
            ulHeader8 = new UserLabelQuintuple();
            ulDetail22 = new UserLabelQuintuple();
            ulDetail21 = new UserLabelQuintuple();
            ulDetail20 = new UserLabelQuintuple();
            ulDetail19 = new UserLabelQuintuple();
            ulDetail18 = new UserLabelQuintuple();
            ulDetail17 = new UserLabelQuintuple();
            ulDetail16 = new UserLabelQuintuple();
            ulDetail15 = new UserLabelQuintuple();
            ulDetail14 = new UserLabelQuintuple();
            ulDetail13 = new UserLabelQuintuple();
            ulDetail12 = new UserLabelQuintuple();
            ubClose = new UserButtonSide();
            ubMinimize = new UserButtonSide();
            usTopMax = new UserMenuTitle();
            usTitleDI1 = new UserGroupPanel();
            ulHeader1 = new UserLabelQuintuple();
            ulD11 = new UserLabelQuintuple();
            ulD10 = new UserLabelQuintuple();
            ulD09 = new UserLabelQuintuple();
            ulD08 = new UserLabelQuintuple();
            ulD07 = new UserLabelQuintuple();
            ulD06 = new UserLabelQuintuple();
            ulD05 = new UserLabelQuintuple();
            ulD04 = new UserLabelQuintuple();
            ulD03 = new UserLabelQuintuple();
            ulD02 = new UserLabelQuintuple();
            ulD01 = new UserLabelQuintuple();
            ulHeader3 = new UserLabelQuintuple();
            ulHeader2 = new UserLabelQuintuple();
            ulHeader4 = new UserLabelQuintuple();
            ulDetail11 = new UserLabelQuintuple();
            ulDetail10 = new UserLabelQuintuple();
            ulDetail09 = new UserLabelQuintuple();
            ulDetail08 = new UserLabelQuintuple();
            ulDetail07 = new UserLabelQuintuple();
            ulDetail06 = new UserLabelQuintuple();
            ulDetail05 = new UserLabelQuintuple();
            ulDetail04 = new UserLabelQuintuple();
            ulDetail03 = new UserLabelQuintuple();
            ulDetail02 = new UserLabelQuintuple();
            ulDetail01 = new UserLabelQuintuple();
            pSummary = new Panel();
            ubCloseAlter = new UserButtonSide();
            ubMaximize = new UserButtonSide();
            usTopMin = new UserMenuTitle();
            pMain.SuspendLayout();
            userGroupPanel1.SuspendLayout();
            usTitleDI1.SuspendLayout();
            pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            pMain.BackColor = Color.White;
            pMain.Controls.Add(userGroupPanel1);
            pMain.Controls.Add(ubClose);
            pMain.Controls.Add(ubMinimize);
            pMain.Controls.Add(usTopMax);
            pMain.Controls.Add(usTitleDI1);
            pMain.Dock = DockStyle.Fill;
            pMain.ForeColor = Color.FromArgb(34, 41, 59);
            pMain.Location = new Point(1, 41);
            pMain.Name = "pMain";
            pMain.Padding = new Padding(5);
            pMain.Size = new Size(862, 352);
            pMain.TabIndex = 1;
            // 
            // userGroupPanel1
            // 
            userGroupPanel1.Alignment = StringAlignment.Near;
            userGroupPanel1.Controls.Add(ulHeader5);
            userGroupPanel1.Controls.Add(ulD22);
            userGroupPanel1.Controls.Add(ulD21);
            userGroupPanel1.Controls.Add(ulD20);
            userGroupPanel1.Controls.Add(ulD19);
            userGroupPanel1.Controls.Add(ulD18);
            userGroupPanel1.Controls.Add(ulD17);
            userGroupPanel1.Controls.Add(ulD16);
            userGroupPanel1.Controls.Add(ulD15);
            userGroupPanel1.Controls.Add(ulD14);
            userGroupPanel1.Controls.Add(ulD13);
            userGroupPanel1.Controls.Add(ulD12);
            userGroupPanel1.Controls.Add(ulHeader7);
            userGroupPanel1.Controls.Add(ulHeader6);
            userGroupPanel1.Controls.Add(ulHeader8);
            userGroupPanel1.Controls.Add(ulDetail22);
            userGroupPanel1.Controls.Add(ulDetail21);
            userGroupPanel1.Controls.Add(ulDetail20);
            userGroupPanel1.Controls.Add(ulDetail19);
            userGroupPanel1.Controls.Add(ulDetail18);
            userGroupPanel1.Controls.Add(ulDetail17);
            userGroupPanel1.Controls.Add(ulDetail16);
            userGroupPanel1.Controls.Add(ulDetail15);
            userGroupPanel1.Controls.Add(ulDetail14);
            userGroupPanel1.Controls.Add(ulDetail13);
            userGroupPanel1.Controls.Add(ulDetail12);
            userGroupPanel1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            userGroupPanel1.LineAlignment = StringAlignment.Near;
            userGroupPanel1.Location = new Point(436, 30);
            userGroupPanel1.Margin = new Padding(5);
            userGroupPanel1.Name = "userGroupPanel1";
            userGroupPanel1.Padding = new Padding(9, 7, 5, 0);
            userGroupPanel1.Size = new Size(416, 312);
            userGroupPanel1.TabIndex = 4;
            userGroupPanel1.Title = "Digital Input (12-22)";
            // 
            // ulHeader5
            // 
            ulHeader5.AllowNarrowSetWidth = true;
            ulHeader5.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader5.BackColor4 = Color.Empty;
            ulHeader5.BackColor5 = Color.Empty;
            ulHeader5.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader5.ColCount = 3;
            ulHeader5.Font = new Font("Segoe UI", 8F);
            ulHeader5.ForeColor1 = Color.Empty;
            ulHeader5.ForeColor2 = Color.Empty;
            ulHeader5.ForeColor3 = Color.Empty;
            ulHeader5.ForeColor4 = Color.Empty;
            ulHeader5.ForeColor5 = Color.Empty;
            ulHeader5.Location = new Point(9, 33);
            ulHeader5.Margin = new Padding(10, 4, 0, 1);
            ulHeader5.Name = "ulHeader5";
            ulHeader5.Size = new Size(254, 10);
            ulHeader5.TabIndex = 0;
            ulHeader5.Text1 = "Logical";
            ulHeader5.Text2 = "Physical";
            ulHeader5.Text3 = "Number";
            ulHeader5.Text4 = "";
            ulHeader5.Text5 = "";
            // 
            // ulD22
            // 
            ulD22.Alignment = StringAlignment.Far;
            ulD22.AllowNarrowSetWidth = true;
            ulD22.BackColor = Color.White;
            ulD22.BackColor1 = Color.Empty;
            ulD22.BackColor2 = Color.Empty;
            ulD22.BackColor3 = Color.Empty;
            ulD22.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD22.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD22.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD22.ColCount = 3;
            ulD22.Font = new Font("Segoe UI", 9F);
            ulD22.ForeColor1 = Color.Empty;
            ulD22.ForeColor2 = Color.Empty;
            ulD22.ForeColor3 = Color.Empty;
            ulD22.ForeColor4 = Color.Empty;
            ulD22.ForeColor5 = Color.Empty;
            ulD22.Location = new Point(9, 283);
            ulD22.Margin = new Padding(0);
            ulD22.MaxRatio = 0.9F;
            ulD22.Name = "ulD22";
            ulD22.Padding = new Padding(0, 0, 0, 3);
            ulD22.Size = new Size(254, 23);
            ulD22.TabIndex = 12;
            ulD22.Text = "DI.22";
            ulD22.Text1 = "";
            ulD22.Text2 = "";
            ulD22.Text3 = "";
            ulD22.Text4 = "";
            ulD22.Text5 = null;
            // 
            // ulD21
            // 
            ulD21.Alignment = StringAlignment.Far;
            ulD21.AllowNarrowSetWidth = true;
            ulD21.BackColor = Color.White;
            ulD21.BackColor1 = Color.Empty;
            ulD21.BackColor2 = Color.Empty;
            ulD21.BackColor3 = Color.Empty;
            ulD21.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD21.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD21.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD21.ColCount = 3;
            ulD21.Font = new Font("Segoe UI", 9F);
            ulD21.ForeColor1 = Color.Empty;
            ulD21.ForeColor2 = Color.Empty;
            ulD21.ForeColor3 = Color.Empty;
            ulD21.ForeColor4 = Color.Empty;
            ulD21.ForeColor5 = Color.Empty;
            ulD21.Location = new Point(9, 260);
            ulD21.Margin = new Padding(0);
            ulD21.MaxRatio = 0.9F;
            ulD21.Name = "ulD21";
            ulD21.Padding = new Padding(0, 0, 0, 3);
            ulD21.Size = new Size(254, 23);
            ulD21.TabIndex = 11;
            ulD21.Text = "DI.21";
            ulD21.Text1 = "";
            ulD21.Text2 = "";
            ulD21.Text3 = "";
            ulD21.Text4 = "";
            ulD21.Text5 = null;
            // 
            // ulD20
            // 
            ulD20.Alignment = StringAlignment.Far;
            ulD20.AllowNarrowSetWidth = true;
            ulD20.BackColor = Color.White;
            ulD20.BackColor1 = Color.Empty;
            ulD20.BackColor2 = Color.Empty;
            ulD20.BackColor3 = Color.Empty;
            ulD20.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD20.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD20.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD20.ColCount = 3;
            ulD20.Font = new Font("Segoe UI", 9F);
            ulD20.ForeColor1 = Color.Empty;
            ulD20.ForeColor2 = Color.Empty;
            ulD20.ForeColor3 = Color.Empty;
            ulD20.ForeColor4 = Color.Empty;
            ulD20.ForeColor5 = Color.Empty;
            ulD20.Location = new Point(9, 237);
            ulD20.Margin = new Padding(0);
            ulD20.MaxRatio = 0.9F;
            ulD20.Name = "ulD20";
            ulD20.Padding = new Padding(0, 0, 0, 3);
            ulD20.Size = new Size(254, 23);
            ulD20.TabIndex = 10;
            ulD20.Text = "DI.20";
            ulD20.Text1 = "";
            ulD20.Text2 = "";
            ulD20.Text3 = "";
            ulD20.Text4 = "";
            ulD20.Text5 = null;
            // 
            // ulD19
            // 
            ulD19.Alignment = StringAlignment.Far;
            ulD19.AllowNarrowSetWidth = true;
            ulD19.BackColor = Color.White;
            ulD19.BackColor1 = Color.Empty;
            ulD19.BackColor2 = Color.Empty;
            ulD19.BackColor3 = Color.Empty;
            ulD19.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD19.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD19.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD19.ColCount = 3;
            ulD19.Font = new Font("Segoe UI", 9F);
            ulD19.ForeColor1 = Color.Empty;
            ulD19.ForeColor2 = Color.Empty;
            ulD19.ForeColor3 = Color.Empty;
            ulD19.ForeColor4 = Color.Empty;
            ulD19.ForeColor5 = Color.Empty;
            ulD19.Location = new Point(9, 214);
            ulD19.Margin = new Padding(0);
            ulD19.MaxRatio = 0.9F;
            ulD19.Name = "ulD19";
            ulD19.Padding = new Padding(0, 0, 0, 3);
            ulD19.Size = new Size(254, 23);
            ulD19.TabIndex = 9;
            ulD19.Text = "DI.19";
            ulD19.Text1 = "";
            ulD19.Text2 = "";
            ulD19.Text3 = "";
            ulD19.Text4 = "";
            ulD19.Text5 = null;
            // 
            // ulD18
            // 
            ulD18.Alignment = StringAlignment.Far;
            ulD18.AllowNarrowSetWidth = true;
            ulD18.BackColor = Color.White;
            ulD18.BackColor1 = Color.Empty;
            ulD18.BackColor2 = Color.Empty;
            ulD18.BackColor3 = Color.Empty;
            ulD18.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD18.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD18.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD18.ColCount = 3;
            ulD18.Font = new Font("Segoe UI", 9F);
            ulD18.ForeColor1 = Color.Empty;
            ulD18.ForeColor2 = Color.Empty;
            ulD18.ForeColor3 = Color.Empty;
            ulD18.ForeColor4 = Color.Empty;
            ulD18.ForeColor5 = Color.Empty;
            ulD18.Location = new Point(9, 191);
            ulD18.Margin = new Padding(0);
            ulD18.MaxRatio = 0.9F;
            ulD18.Name = "ulD18";
            ulD18.Padding = new Padding(0, 0, 0, 3);
            ulD18.Size = new Size(254, 23);
            ulD18.TabIndex = 8;
            ulD18.Text = "DI.18";
            ulD18.Text1 = "";
            ulD18.Text2 = "";
            ulD18.Text3 = "";
            ulD18.Text4 = "";
            ulD18.Text5 = null;
            // 
            // ulD17
            // 
            ulD17.Alignment = StringAlignment.Far;
            ulD17.AllowNarrowSetWidth = true;
            ulD17.BackColor = Color.White;
            ulD17.BackColor1 = Color.Empty;
            ulD17.BackColor2 = Color.Empty;
            ulD17.BackColor3 = Color.Empty;
            ulD17.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD17.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD17.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD17.ColCount = 3;
            ulD17.Font = new Font("Segoe UI", 9F);
            ulD17.ForeColor1 = Color.Empty;
            ulD17.ForeColor2 = Color.Empty;
            ulD17.ForeColor3 = Color.Empty;
            ulD17.ForeColor4 = Color.Empty;
            ulD17.ForeColor5 = Color.Empty;
            ulD17.Location = new Point(9, 168);
            ulD17.Margin = new Padding(0);
            ulD17.MaxRatio = 0.9F;
            ulD17.Name = "ulD17";
            ulD17.Padding = new Padding(0, 0, 0, 3);
            ulD17.Size = new Size(254, 23);
            ulD17.TabIndex = 7;
            ulD17.Text = "DI.17";
            ulD17.Text1 = "";
            ulD17.Text2 = "";
            ulD17.Text3 = "";
            ulD17.Text4 = "";
            ulD17.Text5 = null;
            // 
            // ulD16
            // 
            ulD16.Alignment = StringAlignment.Far;
            ulD16.AllowNarrowSetWidth = true;
            ulD16.BackColor = Color.White;
            ulD16.BackColor1 = Color.Empty;
            ulD16.BackColor2 = Color.Empty;
            ulD16.BackColor3 = Color.Empty;
            ulD16.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD16.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD16.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD16.ColCount = 3;
            ulD16.Font = new Font("Segoe UI", 9F);
            ulD16.ForeColor1 = Color.Empty;
            ulD16.ForeColor2 = Color.Empty;
            ulD16.ForeColor3 = Color.Empty;
            ulD16.ForeColor4 = Color.Empty;
            ulD16.ForeColor5 = Color.Empty;
            ulD16.Location = new Point(9, 145);
            ulD16.Margin = new Padding(0);
            ulD16.MaxRatio = 0.9F;
            ulD16.Name = "ulD16";
            ulD16.Padding = new Padding(0, 0, 0, 3);
            ulD16.Size = new Size(254, 23);
            ulD16.TabIndex = 6;
            ulD16.Text = "DI.16";
            ulD16.Text1 = "";
            ulD16.Text2 = "";
            ulD16.Text3 = "";
            ulD16.Text4 = "";
            ulD16.Text5 = null;
            // 
            // ulD15
            // 
            ulD15.Alignment = StringAlignment.Far;
            ulD15.AllowNarrowSetWidth = true;
            ulD15.BackColor = Color.White;
            ulD15.BackColor1 = Color.Empty;
            ulD15.BackColor2 = Color.Empty;
            ulD15.BackColor3 = Color.Empty;
            ulD15.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD15.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD15.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD15.ColCount = 3;
            ulD15.Font = new Font("Segoe UI", 9F);
            ulD15.ForeColor1 = Color.Empty;
            ulD15.ForeColor2 = Color.Empty;
            ulD15.ForeColor3 = Color.Empty;
            ulD15.ForeColor4 = Color.Empty;
            ulD15.ForeColor5 = Color.Empty;
            ulD15.Location = new Point(9, 122);
            ulD15.Margin = new Padding(0);
            ulD15.MaxRatio = 0.9F;
            ulD15.Name = "ulD15";
            ulD15.Padding = new Padding(0, 0, 0, 3);
            ulD15.Size = new Size(254, 23);
            ulD15.TabIndex = 5;
            ulD15.Text = "DI.15";
            ulD15.Text1 = "";
            ulD15.Text2 = "";
            ulD15.Text3 = "";
            ulD15.Text4 = "";
            ulD15.Text5 = null;
            // 
            // ulD14
            // 
            ulD14.Alignment = StringAlignment.Far;
            ulD14.AllowNarrowSetWidth = true;
            ulD14.BackColor = Color.White;
            ulD14.BackColor1 = Color.Empty;
            ulD14.BackColor2 = Color.Empty;
            ulD14.BackColor3 = Color.Empty;
            ulD14.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD14.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD14.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD14.ColCount = 3;
            ulD14.Font = new Font("Segoe UI", 9F);
            ulD14.ForeColor1 = Color.Empty;
            ulD14.ForeColor2 = Color.Empty;
            ulD14.ForeColor3 = Color.Empty;
            ulD14.ForeColor4 = Color.Empty;
            ulD14.ForeColor5 = Color.Empty;
            ulD14.Location = new Point(9, 99);
            ulD14.Margin = new Padding(0);
            ulD14.MaxRatio = 0.9F;
            ulD14.Name = "ulD14";
            ulD14.Padding = new Padding(0, 0, 0, 3);
            ulD14.Size = new Size(254, 23);
            ulD14.TabIndex = 4;
            ulD14.Text = "DI.14";
            ulD14.Text1 = "";
            ulD14.Text2 = "";
            ulD14.Text3 = "";
            ulD14.Text4 = "";
            ulD14.Text5 = null;
            // 
            // ulD13
            // 
            ulD13.Alignment = StringAlignment.Far;
            ulD13.AllowNarrowSetWidth = true;
            ulD13.BackColor = Color.White;
            ulD13.BackColor1 = Color.Empty;
            ulD13.BackColor2 = Color.Empty;
            ulD13.BackColor3 = Color.Empty;
            ulD13.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD13.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD13.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD13.ColCount = 3;
            ulD13.Font = new Font("Segoe UI", 9F);
            ulD13.ForeColor1 = Color.Empty;
            ulD13.ForeColor2 = Color.Empty;
            ulD13.ForeColor3 = Color.Empty;
            ulD13.ForeColor4 = Color.Empty;
            ulD13.ForeColor5 = Color.Empty;
            ulD13.Location = new Point(9, 76);
            ulD13.Margin = new Padding(0);
            ulD13.MaxRatio = 0.9F;
            ulD13.Name = "ulD13";
            ulD13.Padding = new Padding(0, 0, 0, 3);
            ulD13.Size = new Size(254, 23);
            ulD13.TabIndex = 3;
            ulD13.Text = "DI.13";
            ulD13.Text1 = "";
            ulD13.Text2 = "";
            ulD13.Text3 = "";
            ulD13.Text4 = "";
            ulD13.Text5 = null;
            // 
            // ulD12
            // 
            ulD12.Alignment = StringAlignment.Far;
            ulD12.AllowNarrowSetWidth = true;
            ulD12.BackColor = Color.White;
            ulD12.BackColor1 = Color.Empty;
            ulD12.BackColor2 = Color.Empty;
            ulD12.BackColor3 = Color.Empty;
            ulD12.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD12.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD12.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD12.ColCount = 3;
            ulD12.Font = new Font("Segoe UI", 9F);
            ulD12.ForeColor1 = Color.Empty;
            ulD12.ForeColor2 = Color.Empty;
            ulD12.ForeColor3 = Color.Empty;
            ulD12.ForeColor4 = Color.Empty;
            ulD12.ForeColor5 = Color.Empty;
            ulD12.Location = new Point(9, 53);
            ulD12.Margin = new Padding(0);
            ulD12.MaxRatio = 0.9F;
            ulD12.Name = "ulD12";
            ulD12.Padding = new Padding(0, 0, 0, 3);
            ulD12.Size = new Size(254, 23);
            ulD12.TabIndex = 2;
            ulD12.Text = "DI.12";
            ulD12.Text1 = "";
            ulD12.Text2 = "";
            ulD12.Text3 = "";
            ulD12.Text4 = "";
            ulD12.Text5 = null;
            // 
            // ulHeader7
            // 
            ulHeader7.AllowNarrowSetWidth = true;
            ulHeader7.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader7.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader7.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader7.BackColor4 = Color.Empty;
            ulHeader7.BackColor5 = Color.Empty;
            ulHeader7.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader7.ColCount = 2;
            ulHeader7.ColHeaderWidth = 0;
            ulHeader7.Font = new Font("Segoe UI", 8F);
            ulHeader7.ForeColor1 = Color.Empty;
            ulHeader7.ForeColor2 = Color.Empty;
            ulHeader7.ForeColor3 = Color.Empty;
            ulHeader7.ForeColor4 = Color.Empty;
            ulHeader7.ForeColor5 = Color.Empty;
            ulHeader7.Location = new Point(270, 33);
            ulHeader7.Margin = new Padding(10, 4, 0, 1);
            ulHeader7.Name = "ulHeader7";
            ulHeader7.Size = new Size(91, 10);
            ulHeader7.TabIndex = 13;
            ulHeader7.Text1 = "Rising";
            ulHeader7.Text2 = "Falling";
            ulHeader7.Text3 = "Duality";
            ulHeader7.Text4 = "";
            ulHeader7.Text5 = "";
            // 
            // ulHeader6
            // 
            ulHeader6.AllowNarrowSetWidth = true;
            ulHeader6.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader6.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader6.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader6.BackColor4 = Color.Empty;
            ulHeader6.BackColor5 = Color.Empty;
            ulHeader6.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader6.ColCount = 3;
            ulHeader6.Font = new Font("Segoe UI", 8F);
            ulHeader6.ForeColor1 = Color.Empty;
            ulHeader6.ForeColor2 = Color.Empty;
            ulHeader6.ForeColor3 = Color.Empty;
            ulHeader6.ForeColor4 = Color.Empty;
            ulHeader6.ForeColor5 = Color.Empty;
            ulHeader6.Location = new Point(9, 43);
            ulHeader6.Margin = new Padding(10, 4, 0, 1);
            ulHeader6.Name = "ulHeader6";
            ulHeader6.Size = new Size(254, 10);
            ulHeader6.TabIndex = 1;
            ulHeader6.Text1 = "State";
            ulHeader6.Text2 = "State";
            ulHeader6.Text3 = "of Pulse";
            ulHeader6.Text4 = "";
            ulHeader6.Text5 = "";
            // 
            // ulHeader8
            // 
            ulHeader8.AllowNarrowSetWidth = true;
            ulHeader8.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader8.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader8.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader8.BackColor4 = Color.Empty;
            ulHeader8.BackColor5 = Color.Empty;
            ulHeader8.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader8.ColCount = 2;
            ulHeader8.ColHeaderWidth = 0;
            ulHeader8.Font = new Font("Segoe UI", 8F);
            ulHeader8.ForeColor1 = Color.Empty;
            ulHeader8.ForeColor2 = Color.Empty;
            ulHeader8.ForeColor3 = Color.Empty;
            ulHeader8.ForeColor4 = Color.Empty;
            ulHeader8.ForeColor5 = Color.Empty;
            ulHeader8.Location = new Point(270, 43);
            ulHeader8.Margin = new Padding(10, 4, 0, 1);
            ulHeader8.Name = "ulHeader8";
            ulHeader8.Size = new Size(91, 10);
            ulHeader8.TabIndex = 14;
            ulHeader8.Text1 = "Hold";
            ulHeader8.Text2 = "Hold";
            ulHeader8.Text3 = "Error";
            ulHeader8.Text4 = "";
            ulHeader8.Text5 = "";
            // 
            // ulDetail22
            // 
            ulDetail22.Alignment = StringAlignment.Far;
            ulDetail22.AllowNarrowSetWidth = true;
            ulDetail22.BackColor = Color.White;
            ulDetail22.BackColor1 = Color.Empty;
            ulDetail22.BackColor2 = Color.Empty;
            ulDetail22.BackColor3 = Color.Empty;
            ulDetail22.BackColor4 = Color.Empty;
            ulDetail22.BackColor5 = Color.Empty;
            ulDetail22.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail22.ColCount = 2;
            ulDetail22.ColHeaderWidth = 0;
            ulDetail22.Font = new Font("Segoe UI", 9F);
            ulDetail22.ForeColor1 = Color.Empty;
            ulDetail22.ForeColor2 = Color.Empty;
            ulDetail22.ForeColor3 = Color.Empty;
            ulDetail22.ForeColor4 = Color.Empty;
            ulDetail22.ForeColor5 = Color.Empty;
            ulDetail22.Location = new Point(270, 283);
            ulDetail22.Margin = new Padding(0);
            ulDetail22.MaxRatio = 0.9F;
            ulDetail22.Name = "ulDetail22";
            ulDetail22.Padding = new Padding(0, 0, 0, 3);
            ulDetail22.Size = new Size(91, 23);
            ulDetail22.TabIndex = 25;
            ulDetail22.Text1 = "";
            ulDetail22.Text2 = "";
            ulDetail22.Text3 = "";
            ulDetail22.Text4 = "";
            ulDetail22.Text5 = null;
            // 
            // ulDetail21
            // 
            ulDetail21.Alignment = StringAlignment.Far;
            ulDetail21.AllowNarrowSetWidth = true;
            ulDetail21.BackColor = Color.White;
            ulDetail21.BackColor1 = Color.Empty;
            ulDetail21.BackColor2 = Color.Empty;
            ulDetail21.BackColor3 = Color.Empty;
            ulDetail21.BackColor4 = Color.Empty;
            ulDetail21.BackColor5 = Color.Empty;
            ulDetail21.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail21.ColCount = 2;
            ulDetail21.ColHeaderWidth = 0;
            ulDetail21.Font = new Font("Segoe UI", 9F);
            ulDetail21.ForeColor1 = Color.Empty;
            ulDetail21.ForeColor2 = Color.Empty;
            ulDetail21.ForeColor3 = Color.Empty;
            ulDetail21.ForeColor4 = Color.Empty;
            ulDetail21.ForeColor5 = Color.Empty;
            ulDetail21.Location = new Point(270, 260);
            ulDetail21.Margin = new Padding(0);
            ulDetail21.MaxRatio = 0.9F;
            ulDetail21.Name = "ulDetail21";
            ulDetail21.Padding = new Padding(0, 0, 0, 3);
            ulDetail21.Size = new Size(91, 23);
            ulDetail21.TabIndex = 24;
            ulDetail21.Text1 = "";
            ulDetail21.Text2 = "";
            ulDetail21.Text3 = "";
            ulDetail21.Text4 = "";
            ulDetail21.Text5 = null;
            // 
            // ulDetail20
            // 
            ulDetail20.Alignment = StringAlignment.Far;
            ulDetail20.AllowNarrowSetWidth = true;
            ulDetail20.BackColor = Color.White;
            ulDetail20.BackColor1 = Color.Empty;
            ulDetail20.BackColor2 = Color.Empty;
            ulDetail20.BackColor3 = Color.Empty;
            ulDetail20.BackColor4 = Color.Empty;
            ulDetail20.BackColor5 = Color.Empty;
            ulDetail20.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail20.ColCount = 2;
            ulDetail20.ColHeaderWidth = 0;
            ulDetail20.Font = new Font("Segoe UI", 9F);
            ulDetail20.ForeColor1 = Color.Empty;
            ulDetail20.ForeColor2 = Color.Empty;
            ulDetail20.ForeColor3 = Color.Empty;
            ulDetail20.ForeColor4 = Color.Empty;
            ulDetail20.ForeColor5 = Color.Empty;
            ulDetail20.Location = new Point(270, 237);
            ulDetail20.Margin = new Padding(0);
            ulDetail20.MaxRatio = 0.9F;
            ulDetail20.Name = "ulDetail20";
            ulDetail20.Padding = new Padding(0, 0, 0, 3);
            ulDetail20.Size = new Size(91, 23);
            ulDetail20.TabIndex = 23;
            ulDetail20.Text1 = "";
            ulDetail20.Text2 = "";
            ulDetail20.Text3 = "";
            ulDetail20.Text4 = "";
            ulDetail20.Text5 = null;
            // 
            // ulDetail19
            // 
            ulDetail19.Alignment = StringAlignment.Far;
            ulDetail19.AllowNarrowSetWidth = true;
            ulDetail19.BackColor = Color.White;
            ulDetail19.BackColor1 = Color.Empty;
            ulDetail19.BackColor2 = Color.Empty;
            ulDetail19.BackColor3 = Color.Empty;
            ulDetail19.BackColor4 = Color.Empty;
            ulDetail19.BackColor5 = Color.Empty;
            ulDetail19.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail19.ColCount = 2;
            ulDetail19.ColHeaderWidth = 0;
            ulDetail19.Font = new Font("Segoe UI", 9F);
            ulDetail19.ForeColor1 = Color.Empty;
            ulDetail19.ForeColor2 = Color.Empty;
            ulDetail19.ForeColor3 = Color.Empty;
            ulDetail19.ForeColor4 = Color.Empty;
            ulDetail19.ForeColor5 = Color.Empty;
            ulDetail19.Location = new Point(270, 214);
            ulDetail19.Margin = new Padding(0);
            ulDetail19.MaxRatio = 0.9F;
            ulDetail19.Name = "ulDetail19";
            ulDetail19.Padding = new Padding(0, 0, 0, 3);
            ulDetail19.Size = new Size(91, 23);
            ulDetail19.TabIndex = 22;
            ulDetail19.Text1 = "";
            ulDetail19.Text2 = "";
            ulDetail19.Text3 = "";
            ulDetail19.Text4 = "";
            ulDetail19.Text5 = null;
            // 
            // ulDetail18
            // 
            ulDetail18.Alignment = StringAlignment.Far;
            ulDetail18.AllowNarrowSetWidth = true;
            ulDetail18.BackColor = Color.White;
            ulDetail18.BackColor1 = Color.Empty;
            ulDetail18.BackColor2 = Color.Empty;
            ulDetail18.BackColor3 = Color.Empty;
            ulDetail18.BackColor4 = Color.Empty;
            ulDetail18.BackColor5 = Color.Empty;
            ulDetail18.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail18.ColCount = 2;
            ulDetail18.ColHeaderWidth = 0;
            ulDetail18.Font = new Font("Segoe UI", 9F);
            ulDetail18.ForeColor1 = Color.Empty;
            ulDetail18.ForeColor2 = Color.Empty;
            ulDetail18.ForeColor3 = Color.Empty;
            ulDetail18.ForeColor4 = Color.Empty;
            ulDetail18.ForeColor5 = Color.Empty;
            ulDetail18.Location = new Point(270, 191);
            ulDetail18.Margin = new Padding(0);
            ulDetail18.MaxRatio = 0.9F;
            ulDetail18.Name = "ulDetail18";
            ulDetail18.Padding = new Padding(0, 0, 0, 3);
            ulDetail18.Size = new Size(91, 23);
            ulDetail18.TabIndex = 21;
            ulDetail18.Text1 = "";
            ulDetail18.Text2 = "";
            ulDetail18.Text3 = "";
            ulDetail18.Text4 = "";
            ulDetail18.Text5 = null;
            // 
            // ulDetail17
            // 
            ulDetail17.Alignment = StringAlignment.Far;
            ulDetail17.AllowNarrowSetWidth = true;
            ulDetail17.BackColor = Color.White;
            ulDetail17.BackColor1 = Color.Empty;
            ulDetail17.BackColor2 = Color.Empty;
            ulDetail17.BackColor3 = Color.Empty;
            ulDetail17.BackColor4 = Color.Empty;
            ulDetail17.BackColor5 = Color.Empty;
            ulDetail17.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail17.ColCount = 2;
            ulDetail17.ColHeaderWidth = 0;
            ulDetail17.Font = new Font("Segoe UI", 9F);
            ulDetail17.ForeColor1 = Color.Empty;
            ulDetail17.ForeColor2 = Color.Empty;
            ulDetail17.ForeColor3 = Color.Empty;
            ulDetail17.ForeColor4 = Color.Empty;
            ulDetail17.ForeColor5 = Color.Empty;
            ulDetail17.Location = new Point(270, 168);
            ulDetail17.Margin = new Padding(0);
            ulDetail17.MaxRatio = 0.9F;
            ulDetail17.Name = "ulDetail17";
            ulDetail17.Padding = new Padding(0, 0, 0, 3);
            ulDetail17.Size = new Size(91, 23);
            ulDetail17.TabIndex = 20;
            ulDetail17.Text1 = "";
            ulDetail17.Text2 = "";
            ulDetail17.Text3 = "";
            ulDetail17.Text4 = "";
            ulDetail17.Text5 = null;
            // 
            // ulDetail16
            // 
            ulDetail16.Alignment = StringAlignment.Far;
            ulDetail16.AllowNarrowSetWidth = true;
            ulDetail16.BackColor = Color.White;
            ulDetail16.BackColor1 = Color.Empty;
            ulDetail16.BackColor2 = Color.Empty;
            ulDetail16.BackColor3 = Color.Empty;
            ulDetail16.BackColor4 = Color.Empty;
            ulDetail16.BackColor5 = Color.Empty;
            ulDetail16.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail16.ColCount = 2;
            ulDetail16.ColHeaderWidth = 0;
            ulDetail16.Font = new Font("Segoe UI", 9F);
            ulDetail16.ForeColor1 = Color.Empty;
            ulDetail16.ForeColor2 = Color.Empty;
            ulDetail16.ForeColor3 = Color.Empty;
            ulDetail16.ForeColor4 = Color.Empty;
            ulDetail16.ForeColor5 = Color.Empty;
            ulDetail16.Location = new Point(270, 145);
            ulDetail16.Margin = new Padding(0);
            ulDetail16.MaxRatio = 0.9F;
            ulDetail16.Name = "ulDetail16";
            ulDetail16.Padding = new Padding(0, 0, 0, 3);
            ulDetail16.Size = new Size(91, 23);
            ulDetail16.TabIndex = 19;
            ulDetail16.Text1 = "";
            ulDetail16.Text2 = "";
            ulDetail16.Text3 = "";
            ulDetail16.Text4 = "";
            ulDetail16.Text5 = null;
            // 
            // ulDetail15
            // 
            ulDetail15.Alignment = StringAlignment.Far;
            ulDetail15.AllowNarrowSetWidth = true;
            ulDetail15.BackColor = Color.White;
            ulDetail15.BackColor1 = Color.Empty;
            ulDetail15.BackColor2 = Color.Empty;
            ulDetail15.BackColor3 = Color.Empty;
            ulDetail15.BackColor4 = Color.Empty;
            ulDetail15.BackColor5 = Color.Empty;
            ulDetail15.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail15.ColCount = 2;
            ulDetail15.ColHeaderWidth = 0;
            ulDetail15.Font = new Font("Segoe UI", 9F);
            ulDetail15.ForeColor1 = Color.Empty;
            ulDetail15.ForeColor2 = Color.Empty;
            ulDetail15.ForeColor3 = Color.Empty;
            ulDetail15.ForeColor4 = Color.Empty;
            ulDetail15.ForeColor5 = Color.Empty;
            ulDetail15.Location = new Point(270, 122);
            ulDetail15.Margin = new Padding(0);
            ulDetail15.MaxRatio = 0.9F;
            ulDetail15.Name = "ulDetail15";
            ulDetail15.Padding = new Padding(0, 0, 0, 3);
            ulDetail15.Size = new Size(91, 23);
            ulDetail15.TabIndex = 18;
            ulDetail15.Text1 = "";
            ulDetail15.Text2 = "";
            ulDetail15.Text3 = "";
            ulDetail15.Text4 = "";
            ulDetail15.Text5 = null;
            // 
            // ulDetail14
            // 
            ulDetail14.Alignment = StringAlignment.Far;
            ulDetail14.AllowNarrowSetWidth = true;
            ulDetail14.BackColor = Color.White;
            ulDetail14.BackColor1 = Color.Empty;
            ulDetail14.BackColor2 = Color.Empty;
            ulDetail14.BackColor3 = Color.Empty;
            ulDetail14.BackColor4 = Color.Empty;
            ulDetail14.BackColor5 = Color.Empty;
            ulDetail14.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail14.ColCount = 2;
            ulDetail14.ColHeaderWidth = 0;
            ulDetail14.Font = new Font("Segoe UI", 9F);
            ulDetail14.ForeColor1 = Color.Empty;
            ulDetail14.ForeColor2 = Color.Empty;
            ulDetail14.ForeColor3 = Color.Empty;
            ulDetail14.ForeColor4 = Color.Empty;
            ulDetail14.ForeColor5 = Color.Empty;
            ulDetail14.Location = new Point(270, 99);
            ulDetail14.Margin = new Padding(0);
            ulDetail14.MaxRatio = 0.9F;
            ulDetail14.Name = "ulDetail14";
            ulDetail14.Padding = new Padding(0, 0, 0, 3);
            ulDetail14.Size = new Size(91, 23);
            ulDetail14.TabIndex = 17;
            ulDetail14.Text1 = "";
            ulDetail14.Text2 = "";
            ulDetail14.Text3 = "";
            ulDetail14.Text4 = "";
            ulDetail14.Text5 = null;
            // 
            // ulDetail13
            // 
            ulDetail13.Alignment = StringAlignment.Far;
            ulDetail13.AllowNarrowSetWidth = true;
            ulDetail13.BackColor = Color.White;
            ulDetail13.BackColor1 = Color.Empty;
            ulDetail13.BackColor2 = Color.Empty;
            ulDetail13.BackColor3 = Color.Empty;
            ulDetail13.BackColor4 = Color.Empty;
            ulDetail13.BackColor5 = Color.Empty;
            ulDetail13.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail13.ColCount = 2;
            ulDetail13.ColHeaderWidth = 0;
            ulDetail13.Font = new Font("Segoe UI", 9F);
            ulDetail13.ForeColor1 = Color.Empty;
            ulDetail13.ForeColor2 = Color.Empty;
            ulDetail13.ForeColor3 = Color.Empty;
            ulDetail13.ForeColor4 = Color.Empty;
            ulDetail13.ForeColor5 = Color.Empty;
            ulDetail13.Location = new Point(270, 76);
            ulDetail13.Margin = new Padding(0);
            ulDetail13.MaxRatio = 0.9F;
            ulDetail13.Name = "ulDetail13";
            ulDetail13.Padding = new Padding(0, 0, 0, 3);
            ulDetail13.Size = new Size(91, 23);
            ulDetail13.TabIndex = 16;
            ulDetail13.Text1 = "";
            ulDetail13.Text2 = "";
            ulDetail13.Text3 = "";
            ulDetail13.Text4 = "";
            ulDetail13.Text5 = null;
            // 
            // ulDetail12
            // 
            ulDetail12.Alignment = StringAlignment.Far;
            ulDetail12.AllowNarrowSetWidth = true;
            ulDetail12.BackColor = Color.White;
            ulDetail12.BackColor1 = Color.Empty;
            ulDetail12.BackColor2 = Color.Empty;
            ulDetail12.BackColor3 = Color.Empty;
            ulDetail12.BackColor4 = Color.Empty;
            ulDetail12.BackColor5 = Color.Empty;
            ulDetail12.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail12.ColCount = 2;
            ulDetail12.ColHeaderWidth = 0;
            ulDetail12.Font = new Font("Segoe UI", 9F);
            ulDetail12.ForeColor1 = Color.Empty;
            ulDetail12.ForeColor2 = Color.Empty;
            ulDetail12.ForeColor3 = Color.Empty;
            ulDetail12.ForeColor4 = Color.Empty;
            ulDetail12.ForeColor5 = Color.Empty;
            ulDetail12.Location = new Point(270, 53);
            ulDetail12.Margin = new Padding(0);
            ulDetail12.MaxRatio = 0.9F;
            ulDetail12.Name = "ulDetail12";
            ulDetail12.Padding = new Padding(0, 0, 0, 3);
            ulDetail12.Size = new Size(91, 23);
            ulDetail12.TabIndex = 15;
            ulDetail12.Text1 = "";
            ulDetail12.Text2 = "";
            ulDetail12.Text3 = "";
            ulDetail12.Text4 = "";
            ulDetail12.Text5 = null;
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
            ubClose.TabIndex = 2;
            ubClose.TabStop = false;
            ubClose.Text = "r";
            ubClose.Click += new EventHandler(UbClose_Click);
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
            ubMinimize.TabIndex = 1;
            ubMinimize.TabStop = false;
            ubMinimize.Text = "5";
            ubMinimize.Click += new EventHandler(UbMinimize_Click);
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
            usTopMax.Text = "Accura 2500IO-DI2";
            usTopMax.MouseDoubleClick += new MouseEventHandler(UsTopMax_MouseDoubleClick);
            // 
            // usTitleDI1
            // 
            usTitleDI1.Alignment = StringAlignment.Near;
            usTitleDI1.Controls.Add(ulHeader1);
            usTitleDI1.Controls.Add(ulD11);
            usTitleDI1.Controls.Add(ulD10);
            usTitleDI1.Controls.Add(ulD09);
            usTitleDI1.Controls.Add(ulD08);
            usTitleDI1.Controls.Add(ulD07);
            usTitleDI1.Controls.Add(ulD06);
            usTitleDI1.Controls.Add(ulD05);
            usTitleDI1.Controls.Add(ulD04);
            usTitleDI1.Controls.Add(ulD03);
            usTitleDI1.Controls.Add(ulD02);
            usTitleDI1.Controls.Add(ulD01);
            usTitleDI1.Controls.Add(ulHeader3);
            usTitleDI1.Controls.Add(ulHeader2);
            usTitleDI1.Controls.Add(ulHeader4);
            usTitleDI1.Controls.Add(ulDetail11);
            usTitleDI1.Controls.Add(ulDetail10);
            usTitleDI1.Controls.Add(ulDetail09);
            usTitleDI1.Controls.Add(ulDetail08);
            usTitleDI1.Controls.Add(ulDetail07);
            usTitleDI1.Controls.Add(ulDetail06);
            usTitleDI1.Controls.Add(ulDetail05);
            usTitleDI1.Controls.Add(ulDetail04);
            usTitleDI1.Controls.Add(ulDetail03);
            usTitleDI1.Controls.Add(ulDetail02);
            usTitleDI1.Controls.Add(ulDetail01);
            usTitleDI1.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            usTitleDI1.LineAlignment = StringAlignment.Near;
            usTitleDI1.Location = new Point(10, 30);
            usTitleDI1.Margin = new Padding(5);
            usTitleDI1.Name = "usTitleDI1";
            usTitleDI1.Padding = new Padding(9, 7, 5, 0);
            usTitleDI1.Size = new Size(416, 312);
            usTitleDI1.TabIndex = 3;
            usTitleDI1.Title = "Digital Input (1-11)";
            // 
            // ulHeader1
            // 
            ulHeader1.AllowNarrowSetWidth = true;
            ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader1.BackColor4 = Color.Empty;
            ulHeader1.BackColor5 = Color.Empty;
            ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader1.ColCount = 3;
            ulHeader1.Font = new Font("Segoe UI", 8F);
            ulHeader1.ForeColor1 = Color.Empty;
            ulHeader1.ForeColor2 = Color.Empty;
            ulHeader1.ForeColor3 = Color.Empty;
            ulHeader1.ForeColor4 = Color.Empty;
            ulHeader1.ForeColor5 = Color.Empty;
            ulHeader1.Location = new Point(9, 33);
            ulHeader1.Margin = new Padding(10, 4, 0, 1);
            ulHeader1.Name = "ulHeader1";
            ulHeader1.Size = new Size(254, 10);
            ulHeader1.TabIndex = 0;
            ulHeader1.Text1 = "Logical";
            ulHeader1.Text2 = "Physical";
            ulHeader1.Text3 = "Number";
            ulHeader1.Text4 = "";
            ulHeader1.Text5 = "";
            // 
            // ulD11
            // 
            ulD11.Alignment = StringAlignment.Far;
            ulD11.AllowNarrowSetWidth = true;
            ulD11.BackColor = Color.White;
            ulD11.BackColor1 = Color.Empty;
            ulD11.BackColor2 = Color.Empty;
            ulD11.BackColor3 = Color.Empty;
            ulD11.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD11.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD11.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD11.ColCount = 3;
            ulD11.Font = new Font("Segoe UI", 9F);
            ulD11.ForeColor1 = Color.Empty;
            ulD11.ForeColor2 = Color.Empty;
            ulD11.ForeColor3 = Color.Empty;
            ulD11.ForeColor4 = Color.Empty;
            ulD11.ForeColor5 = Color.Empty;
            ulD11.Location = new Point(9, 283);
            ulD11.Margin = new Padding(0);
            ulD11.MaxRatio = 0.9F;
            ulD11.Name = "ulD11";
            ulD11.Padding = new Padding(0, 0, 0, 3);
            ulD11.Size = new Size(254, 23);
            ulD11.TabIndex = 12;
            ulD11.Text = "DI.11";
            ulD11.Text1 = "";
            ulD11.Text2 = "";
            ulD11.Text3 = "";
            ulD11.Text4 = "";
            ulD11.Text5 = null;
            // 
            // ulD10
            // 
            ulD10.Alignment = StringAlignment.Far;
            ulD10.AllowNarrowSetWidth = true;
            ulD10.BackColor = Color.White;
            ulD10.BackColor1 = Color.Empty;
            ulD10.BackColor2 = Color.Empty;
            ulD10.BackColor3 = Color.Empty;
            ulD10.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD10.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD10.ColCount = 3;
            ulD10.Font = new Font("Segoe UI", 9F);
            ulD10.ForeColor1 = Color.Empty;
            ulD10.ForeColor2 = Color.Empty;
            ulD10.ForeColor3 = Color.Empty;
            ulD10.ForeColor4 = Color.Empty;
            ulD10.ForeColor5 = Color.Empty;
            ulD10.Location = new Point(9, 260);
            ulD10.Margin = new Padding(0);
            ulD10.MaxRatio = 0.9F;
            ulD10.Name = "ulD10";
            ulD10.Padding = new Padding(0, 0, 0, 3);
            ulD10.Size = new Size(254, 23);
            ulD10.TabIndex = 11;
            ulD10.Text = "DI.10";
            ulD10.Text1 = "";
            ulD10.Text2 = "";
            ulD10.Text3 = "";
            ulD10.Text4 = "";
            ulD10.Text5 = null;
            // 
            // ulD09
            // 
            ulD09.Alignment = StringAlignment.Far;
            ulD09.AllowNarrowSetWidth = true;
            ulD09.BackColor = Color.White;
            ulD09.BackColor1 = Color.Empty;
            ulD09.BackColor2 = Color.Empty;
            ulD09.BackColor3 = Color.Empty;
            ulD09.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD09.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD09.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD09.ColCount = 3;
            ulD09.Font = new Font("Segoe UI", 9F);
            ulD09.ForeColor1 = Color.Empty;
            ulD09.ForeColor2 = Color.Empty;
            ulD09.ForeColor3 = Color.Empty;
            ulD09.ForeColor4 = Color.Empty;
            ulD09.ForeColor5 = Color.Empty;
            ulD09.Location = new Point(9, 237);
            ulD09.Margin = new Padding(0);
            ulD09.MaxRatio = 0.9F;
            ulD09.Name = "ulD09";
            ulD09.Padding = new Padding(0, 0, 0, 3);
            ulD09.Size = new Size(254, 23);
            ulD09.TabIndex = 10;
            ulD09.Text = "DI.9";
            ulD09.Text1 = "";
            ulD09.Text2 = "";
            ulD09.Text3 = "";
            ulD09.Text4 = "";
            ulD09.Text5 = null;
            // 
            // ulD08
            // 
            ulD08.Alignment = StringAlignment.Far;
            ulD08.AllowNarrowSetWidth = true;
            ulD08.BackColor = Color.White;
            ulD08.BackColor1 = Color.Empty;
            ulD08.BackColor2 = Color.Empty;
            ulD08.BackColor3 = Color.Empty;
            ulD08.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD08.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD08.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD08.ColCount = 3;
            ulD08.Font = new Font("Segoe UI", 9F);
            ulD08.ForeColor1 = Color.Empty;
            ulD08.ForeColor2 = Color.Empty;
            ulD08.ForeColor3 = Color.Empty;
            ulD08.ForeColor4 = Color.Empty;
            ulD08.ForeColor5 = Color.Empty;
            ulD08.Location = new Point(9, 214);
            ulD08.Margin = new Padding(0);
            ulD08.MaxRatio = 0.9F;
            ulD08.Name = "ulD08";
            ulD08.Padding = new Padding(0, 0, 0, 3);
            ulD08.Size = new Size(254, 23);
            ulD08.TabIndex = 9;
            ulD08.Text = "DI.8";
            ulD08.Text1 = "";
            ulD08.Text2 = "";
            ulD08.Text3 = "";
            ulD08.Text4 = "";
            ulD08.Text5 = null;
            // 
            // ulD07
            // 
            ulD07.Alignment = StringAlignment.Far;
            ulD07.AllowNarrowSetWidth = true;
            ulD07.BackColor = Color.White;
            ulD07.BackColor1 = Color.Empty;
            ulD07.BackColor2 = Color.Empty;
            ulD07.BackColor3 = Color.Empty;
            ulD07.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD07.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD07.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD07.ColCount = 3;
            ulD07.Font = new Font("Segoe UI", 9F);
            ulD07.ForeColor1 = Color.Empty;
            ulD07.ForeColor2 = Color.Empty;
            ulD07.ForeColor3 = Color.Empty;
            ulD07.ForeColor4 = Color.Empty;
            ulD07.ForeColor5 = Color.Empty;
            ulD07.Location = new Point(9, 191);
            ulD07.Margin = new Padding(0);
            ulD07.MaxRatio = 0.9F;
            ulD07.Name = "ulD07";
            ulD07.Padding = new Padding(0, 0, 0, 3);
            ulD07.Size = new Size(254, 23);
            ulD07.TabIndex = 8;
            ulD07.Text = "DI.7";
            ulD07.Text1 = "";
            ulD07.Text2 = "";
            ulD07.Text3 = "";
            ulD07.Text4 = "";
            ulD07.Text5 = null;
            // 
            // ulD06
            // 
            ulD06.Alignment = StringAlignment.Far;
            ulD06.AllowNarrowSetWidth = true;
            ulD06.BackColor = Color.White;
            ulD06.BackColor1 = Color.Empty;
            ulD06.BackColor2 = Color.Empty;
            ulD06.BackColor3 = Color.Empty;
            ulD06.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD06.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD06.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD06.ColCount = 3;
            ulD06.Font = new Font("Segoe UI", 9F);
            ulD06.ForeColor1 = Color.Empty;
            ulD06.ForeColor2 = Color.Empty;
            ulD06.ForeColor3 = Color.Empty;
            ulD06.ForeColor4 = Color.Empty;
            ulD06.ForeColor5 = Color.Empty;
            ulD06.Location = new Point(9, 168);
            ulD06.Margin = new Padding(0);
            ulD06.MaxRatio = 0.9F;
            ulD06.Name = "ulD06";
            ulD06.Padding = new Padding(0, 0, 0, 3);
            ulD06.Size = new Size(254, 23);
            ulD06.TabIndex = 7;
            ulD06.Text = "DI.6";
            ulD06.Text1 = "";
            ulD06.Text2 = "";
            ulD06.Text3 = "";
            ulD06.Text4 = "";
            ulD06.Text5 = null;
            // 
            // ulD05
            // 
            ulD05.Alignment = StringAlignment.Far;
            ulD05.AllowNarrowSetWidth = true;
            ulD05.BackColor = Color.White;
            ulD05.BackColor1 = Color.Empty;
            ulD05.BackColor2 = Color.Empty;
            ulD05.BackColor3 = Color.Empty;
            ulD05.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD05.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD05.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD05.ColCount = 3;
            ulD05.Font = new Font("Segoe UI", 9F);
            ulD05.ForeColor1 = Color.Empty;
            ulD05.ForeColor2 = Color.Empty;
            ulD05.ForeColor3 = Color.Empty;
            ulD05.ForeColor4 = Color.Empty;
            ulD05.ForeColor5 = Color.Empty;
            ulD05.Location = new Point(9, 145);
            ulD05.Margin = new Padding(0);
            ulD05.MaxRatio = 0.9F;
            ulD05.Name = "ulD05";
            ulD05.Padding = new Padding(0, 0, 0, 3);
            ulD05.Size = new Size(254, 23);
            ulD05.TabIndex = 6;
            ulD05.Text = "DI.5";
            ulD05.Text1 = "";
            ulD05.Text2 = "";
            ulD05.Text3 = "";
            ulD05.Text4 = "";
            ulD05.Text5 = null;
            // 
            // ulD04
            // 
            ulD04.Alignment = StringAlignment.Far;
            ulD04.AllowNarrowSetWidth = true;
            ulD04.BackColor = Color.White;
            ulD04.BackColor1 = Color.Empty;
            ulD04.BackColor2 = Color.Empty;
            ulD04.BackColor3 = Color.Empty;
            ulD04.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD04.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD04.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD04.ColCount = 3;
            ulD04.Font = new Font("Segoe UI", 9F);
            ulD04.ForeColor1 = Color.Empty;
            ulD04.ForeColor2 = Color.Empty;
            ulD04.ForeColor3 = Color.Empty;
            ulD04.ForeColor4 = Color.Empty;
            ulD04.ForeColor5 = Color.Empty;
            ulD04.Location = new Point(9, 122);
            ulD04.Margin = new Padding(0);
            ulD04.MaxRatio = 0.9F;
            ulD04.Name = "ulD04";
            ulD04.Padding = new Padding(0, 0, 0, 3);
            ulD04.Size = new Size(254, 23);
            ulD04.TabIndex = 5;
            ulD04.Text = "DI.4";
            ulD04.Text1 = "";
            ulD04.Text2 = "";
            ulD04.Text3 = "";
            ulD04.Text4 = "";
            ulD04.Text5 = null;
            // 
            // ulD03
            // 
            ulD03.Alignment = StringAlignment.Far;
            ulD03.AllowNarrowSetWidth = true;
            ulD03.BackColor = Color.White;
            ulD03.BackColor1 = Color.Empty;
            ulD03.BackColor2 = Color.Empty;
            ulD03.BackColor3 = Color.Empty;
            ulD03.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD03.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD03.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD03.ColCount = 3;
            ulD03.Font = new Font("Segoe UI", 9F);
            ulD03.ForeColor1 = Color.Empty;
            ulD03.ForeColor2 = Color.Empty;
            ulD03.ForeColor3 = Color.Empty;
            ulD03.ForeColor4 = Color.Empty;
            ulD03.ForeColor5 = Color.Empty;
            ulD03.Location = new Point(9, 99);
            ulD03.Margin = new Padding(0);
            ulD03.MaxRatio = 0.9F;
            ulD03.Name = "ulD03";
            ulD03.Padding = new Padding(0, 0, 0, 3);
            ulD03.Size = new Size(254, 23);
            ulD03.TabIndex = 4;
            ulD03.Text = "DI.3";
            ulD03.Text1 = "";
            ulD03.Text2 = "";
            ulD03.Text3 = "";
            ulD03.Text4 = "";
            ulD03.Text5 = null;
            // 
            // ulD02
            // 
            ulD02.Alignment = StringAlignment.Far;
            ulD02.AllowNarrowSetWidth = true;
            ulD02.BackColor = Color.White;
            ulD02.BackColor1 = Color.Empty;
            ulD02.BackColor2 = Color.Empty;
            ulD02.BackColor3 = Color.Empty;
            ulD02.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD02.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD02.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD02.ColCount = 3;
            ulD02.Font = new Font("Segoe UI", 9F);
            ulD02.ForeColor1 = Color.Empty;
            ulD02.ForeColor2 = Color.Empty;
            ulD02.ForeColor3 = Color.Empty;
            ulD02.ForeColor4 = Color.Empty;
            ulD02.ForeColor5 = Color.Empty;
            ulD02.Location = new Point(9, 76);
            ulD02.Margin = new Padding(0);
            ulD02.MaxRatio = 0.9F;
            ulD02.Name = "ulD02";
            ulD02.Padding = new Padding(0, 0, 0, 3);
            ulD02.Size = new Size(254, 23);
            ulD02.TabIndex = 3;
            ulD02.Text = "DI.2";
            ulD02.Text1 = "";
            ulD02.Text2 = "";
            ulD02.Text3 = "";
            ulD02.Text4 = "";
            ulD02.Text5 = null;
            // 
            // ulD01
            // 
            ulD01.Alignment = StringAlignment.Far;
            ulD01.AllowNarrowSetWidth = true;
            ulD01.BackColor = Color.White;
            ulD01.BackColor1 = Color.Empty;
            ulD01.BackColor2 = Color.Empty;
            ulD01.BackColor3 = Color.Empty;
            ulD01.BackColor4 = Color.FromArgb(245, 248, 252);
            ulD01.BackColor5 = Color.FromArgb(245, 248, 252);
            ulD01.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulD01.ColCount = 3;
            ulD01.Font = new Font("Segoe UI", 9F);
            ulD01.ForeColor1 = Color.Empty;
            ulD01.ForeColor2 = Color.Empty;
            ulD01.ForeColor3 = Color.Empty;
            ulD01.ForeColor4 = Color.Empty;
            ulD01.ForeColor5 = Color.Empty;
            ulD01.Location = new Point(9, 53);
            ulD01.Margin = new Padding(0);
            ulD01.MaxRatio = 0.9F;
            ulD01.Name = "ulD01";
            ulD01.Padding = new Padding(0, 0, 0, 3);
            ulD01.Size = new Size(254, 23);
            ulD01.TabIndex = 2;
            ulD01.Text = "DI.1";
            ulD01.Text1 = "";
            ulD01.Text2 = "";
            ulD01.Text3 = "";
            ulD01.Text4 = "";
            ulD01.Text5 = null;
            // 
            // ulHeader3
            // 
            ulHeader3.AllowNarrowSetWidth = true;
            ulHeader3.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader3.BackColor4 = Color.Empty;
            ulHeader3.BackColor5 = Color.Empty;
            ulHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader3.ColCount = 2;
            ulHeader3.ColHeaderWidth = 0;
            ulHeader3.Font = new Font("Segoe UI", 8F);
            ulHeader3.ForeColor1 = Color.Empty;
            ulHeader3.ForeColor2 = Color.Empty;
            ulHeader3.ForeColor3 = Color.Empty;
            ulHeader3.ForeColor4 = Color.Empty;
            ulHeader3.ForeColor5 = Color.Empty;
            ulHeader3.Location = new Point(270, 33);
            ulHeader3.Margin = new Padding(10, 4, 0, 1);
            ulHeader3.Name = "ulHeader3";
            ulHeader3.Size = new Size(91, 10);
            ulHeader3.TabIndex = 13;
            ulHeader3.Text1 = "Rising";
            ulHeader3.Text2 = "Falling";
            ulHeader3.Text3 = "Duality";
            ulHeader3.Text4 = "";
            ulHeader3.Text5 = "";
            // 
            // ulHeader2
            // 
            ulHeader2.AllowNarrowSetWidth = true;
            ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader2.BackColor4 = Color.Empty;
            ulHeader2.BackColor5 = Color.Empty;
            ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader2.ColCount = 3;
            ulHeader2.Font = new Font("Segoe UI", 8F);
            ulHeader2.ForeColor1 = Color.Empty;
            ulHeader2.ForeColor2 = Color.Empty;
            ulHeader2.ForeColor3 = Color.Empty;
            ulHeader2.ForeColor4 = Color.Empty;
            ulHeader2.ForeColor5 = Color.Empty;
            ulHeader2.Location = new Point(9, 43);
            ulHeader2.Margin = new Padding(10, 4, 0, 1);
            ulHeader2.Name = "ulHeader2";
            ulHeader2.Size = new Size(254, 10);
            ulHeader2.TabIndex = 1;
            ulHeader2.Text1 = "State";
            ulHeader2.Text2 = "State";
            ulHeader2.Text3 = "of Pulse";
            ulHeader2.Text4 = "";
            ulHeader2.Text5 = "";
            // 
            // ulHeader4
            // 
            ulHeader4.AllowNarrowSetWidth = true;
            ulHeader4.BackColor1 = Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor2 = Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor3 = Color.FromArgb(216, 225, 238);
            ulHeader4.BackColor4 = Color.Empty;
            ulHeader4.BackColor5 = Color.Empty;
            ulHeader4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulHeader4.ColCount = 2;
            ulHeader4.ColHeaderWidth = 0;
            ulHeader4.Font = new Font("Segoe UI", 8F);
            ulHeader4.ForeColor1 = Color.Empty;
            ulHeader4.ForeColor2 = Color.Empty;
            ulHeader4.ForeColor3 = Color.Empty;
            ulHeader4.ForeColor4 = Color.Empty;
            ulHeader4.ForeColor5 = Color.Empty;
            ulHeader4.Location = new Point(270, 43);
            ulHeader4.Margin = new Padding(10, 4, 0, 1);
            ulHeader4.Name = "ulHeader4";
            ulHeader4.Size = new Size(91, 10);
            ulHeader4.TabIndex = 14;
            ulHeader4.Text1 = "Hold";
            ulHeader4.Text2 = "Hold";
            ulHeader4.Text3 = "Error";
            ulHeader4.Text4 = "";
            ulHeader4.Text5 = "";
            // 
            // ulDetail11
            // 
            ulDetail11.Alignment = StringAlignment.Far;
            ulDetail11.AllowNarrowSetWidth = true;
            ulDetail11.BackColor = Color.White;
            ulDetail11.BackColor1 = Color.Empty;
            ulDetail11.BackColor2 = Color.Empty;
            ulDetail11.BackColor3 = Color.Empty;
            ulDetail11.BackColor4 = Color.Empty;
            ulDetail11.BackColor5 = Color.Empty;
            ulDetail11.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail11.ColCount = 2;
            ulDetail11.ColHeaderWidth = 0;
            ulDetail11.Font = new Font("Segoe UI", 9F);
            ulDetail11.ForeColor1 = Color.Empty;
            ulDetail11.ForeColor2 = Color.Empty;
            ulDetail11.ForeColor3 = Color.Empty;
            ulDetail11.ForeColor4 = Color.Empty;
            ulDetail11.ForeColor5 = Color.Empty;
            ulDetail11.Location = new Point(270, 283);
            ulDetail11.Margin = new Padding(0);
            ulDetail11.MaxRatio = 0.9F;
            ulDetail11.Name = "ulDetail11";
            ulDetail11.Padding = new Padding(0, 0, 0, 3);
            ulDetail11.Size = new Size(91, 23);
            ulDetail11.TabIndex = 25;
            ulDetail11.Text1 = "";
            ulDetail11.Text2 = "";
            ulDetail11.Text3 = "";
            ulDetail11.Text4 = "";
            ulDetail11.Text5 = null;
            // 
            // ulDetail10
            // 
            ulDetail10.Alignment = StringAlignment.Far;
            ulDetail10.AllowNarrowSetWidth = true;
            ulDetail10.BackColor = Color.White;
            ulDetail10.BackColor1 = Color.Empty;
            ulDetail10.BackColor2 = Color.Empty;
            ulDetail10.BackColor3 = Color.Empty;
            ulDetail10.BackColor4 = Color.Empty;
            ulDetail10.BackColor5 = Color.Empty;
            ulDetail10.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail10.ColCount = 2;
            ulDetail10.ColHeaderWidth = 0;
            ulDetail10.Font = new Font("Segoe UI", 9F);
            ulDetail10.ForeColor1 = Color.Empty;
            ulDetail10.ForeColor2 = Color.Empty;
            ulDetail10.ForeColor3 = Color.Empty;
            ulDetail10.ForeColor4 = Color.Empty;
            ulDetail10.ForeColor5 = Color.Empty;
            ulDetail10.Location = new Point(270, 260);
            ulDetail10.Margin = new Padding(0);
            ulDetail10.MaxRatio = 0.9F;
            ulDetail10.Name = "ulDetail10";
            ulDetail10.Padding = new Padding(0, 0, 0, 3);
            ulDetail10.Size = new Size(91, 23);
            ulDetail10.TabIndex = 24;
            ulDetail10.Text1 = "";
            ulDetail10.Text2 = "";
            ulDetail10.Text3 = "";
            ulDetail10.Text4 = "";
            ulDetail10.Text5 = null;
            // 
            // ulDetail09
            // 
            ulDetail09.Alignment = StringAlignment.Far;
            ulDetail09.AllowNarrowSetWidth = true;
            ulDetail09.BackColor = Color.White;
            ulDetail09.BackColor1 = Color.Empty;
            ulDetail09.BackColor2 = Color.Empty;
            ulDetail09.BackColor3 = Color.Empty;
            ulDetail09.BackColor4 = Color.Empty;
            ulDetail09.BackColor5 = Color.Empty;
            ulDetail09.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail09.ColCount = 2;
            ulDetail09.ColHeaderWidth = 0;
            ulDetail09.Font = new Font("Segoe UI", 9F);
            ulDetail09.ForeColor1 = Color.Empty;
            ulDetail09.ForeColor2 = Color.Empty;
            ulDetail09.ForeColor3 = Color.Empty;
            ulDetail09.ForeColor4 = Color.Empty;
            ulDetail09.ForeColor5 = Color.Empty;
            ulDetail09.Location = new Point(270, 237);
            ulDetail09.Margin = new Padding(0);
            ulDetail09.MaxRatio = 0.9F;
            ulDetail09.Name = "ulDetail09";
            ulDetail09.Padding = new Padding(0, 0, 0, 3);
            ulDetail09.Size = new Size(91, 23);
            ulDetail09.TabIndex = 23;
            ulDetail09.Text1 = "";
            ulDetail09.Text2 = "";
            ulDetail09.Text3 = "";
            ulDetail09.Text4 = "";
            ulDetail09.Text5 = null;
            // 
            // ulDetail08
            // 
            ulDetail08.Alignment = StringAlignment.Far;
            ulDetail08.AllowNarrowSetWidth = true;
            ulDetail08.BackColor = Color.White;
            ulDetail08.BackColor1 = Color.Empty;
            ulDetail08.BackColor2 = Color.Empty;
            ulDetail08.BackColor3 = Color.Empty;
            ulDetail08.BackColor4 = Color.Empty;
            ulDetail08.BackColor5 = Color.Empty;
            ulDetail08.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail08.ColCount = 2;
            ulDetail08.ColHeaderWidth = 0;
            ulDetail08.Font = new Font("Segoe UI", 9F);
            ulDetail08.ForeColor1 = Color.Empty;
            ulDetail08.ForeColor2 = Color.Empty;
            ulDetail08.ForeColor3 = Color.Empty;
            ulDetail08.ForeColor4 = Color.Empty;
            ulDetail08.ForeColor5 = Color.Empty;
            ulDetail08.Location = new Point(270, 214);
            ulDetail08.Margin = new Padding(0);
            ulDetail08.MaxRatio = 0.9F;
            ulDetail08.Name = "ulDetail08";
            ulDetail08.Padding = new Padding(0, 0, 0, 3);
            ulDetail08.Size = new Size(91, 23);
            ulDetail08.TabIndex = 22;
            ulDetail08.Text1 = "";
            ulDetail08.Text2 = "";
            ulDetail08.Text3 = "";
            ulDetail08.Text4 = "";
            ulDetail08.Text5 = null;
            // 
            // ulDetail07
            // 
            ulDetail07.Alignment = StringAlignment.Far;
            ulDetail07.AllowNarrowSetWidth = true;
            ulDetail07.BackColor = Color.White;
            ulDetail07.BackColor1 = Color.Empty;
            ulDetail07.BackColor2 = Color.Empty;
            ulDetail07.BackColor3 = Color.Empty;
            ulDetail07.BackColor4 = Color.Empty;
            ulDetail07.BackColor5 = Color.Empty;
            ulDetail07.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail07.ColCount = 2;
            ulDetail07.ColHeaderWidth = 0;
            ulDetail07.Font = new Font("Segoe UI", 9F);
            ulDetail07.ForeColor1 = Color.Empty;
            ulDetail07.ForeColor2 = Color.Empty;
            ulDetail07.ForeColor3 = Color.Empty;
            ulDetail07.ForeColor4 = Color.Empty;
            ulDetail07.ForeColor5 = Color.Empty;
            ulDetail07.Location = new Point(270, 191);
            ulDetail07.Margin = new Padding(0);
            ulDetail07.MaxRatio = 0.9F;
            ulDetail07.Name = "ulDetail07";
            ulDetail07.Padding = new Padding(0, 0, 0, 3);
            ulDetail07.Size = new Size(91, 23);
            ulDetail07.TabIndex = 21;
            ulDetail07.Text1 = "";
            ulDetail07.Text2 = "";
            ulDetail07.Text3 = "";
            ulDetail07.Text4 = "";
            ulDetail07.Text5 = null;
            // 
            // ulDetail06
            // 
            ulDetail06.Alignment = StringAlignment.Far;
            ulDetail06.AllowNarrowSetWidth = true;
            ulDetail06.BackColor = Color.White;
            ulDetail06.BackColor1 = Color.Empty;
            ulDetail06.BackColor2 = Color.Empty;
            ulDetail06.BackColor3 = Color.Empty;
            ulDetail06.BackColor4 = Color.Empty;
            ulDetail06.BackColor5 = Color.Empty;
            ulDetail06.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail06.ColCount = 2;
            ulDetail06.ColHeaderWidth = 0;
            ulDetail06.Font = new Font("Segoe UI", 9F);
            ulDetail06.ForeColor1 = Color.Empty;
            ulDetail06.ForeColor2 = Color.Empty;
            ulDetail06.ForeColor3 = Color.Empty;
            ulDetail06.ForeColor4 = Color.Empty;
            ulDetail06.ForeColor5 = Color.Empty;
            ulDetail06.Location = new Point(270, 168);
            ulDetail06.Margin = new Padding(0);
            ulDetail06.MaxRatio = 0.9F;
            ulDetail06.Name = "ulDetail06";
            ulDetail06.Padding = new Padding(0, 0, 0, 3);
            ulDetail06.Size = new Size(91, 23);
            ulDetail06.TabIndex = 20;
            ulDetail06.Text1 = "";
            ulDetail06.Text2 = "";
            ulDetail06.Text3 = "";
            ulDetail06.Text4 = "";
            ulDetail06.Text5 = null;
            // 
            // ulDetail05
            // 
            ulDetail05.Alignment = StringAlignment.Far;
            ulDetail05.AllowNarrowSetWidth = true;
            ulDetail05.BackColor = Color.White;
            ulDetail05.BackColor1 = Color.Empty;
            ulDetail05.BackColor2 = Color.Empty;
            ulDetail05.BackColor3 = Color.Empty;
            ulDetail05.BackColor4 = Color.Empty;
            ulDetail05.BackColor5 = Color.Empty;
            ulDetail05.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail05.ColCount = 2;
            ulDetail05.ColHeaderWidth = 0;
            ulDetail05.Font = new Font("Segoe UI", 9F);
            ulDetail05.ForeColor1 = Color.Empty;
            ulDetail05.ForeColor2 = Color.Empty;
            ulDetail05.ForeColor3 = Color.Empty;
            ulDetail05.ForeColor4 = Color.Empty;
            ulDetail05.ForeColor5 = Color.Empty;
            ulDetail05.Location = new Point(270, 145);
            ulDetail05.Margin = new Padding(0);
            ulDetail05.MaxRatio = 0.9F;
            ulDetail05.Name = "ulDetail05";
            ulDetail05.Padding = new Padding(0, 0, 0, 3);
            ulDetail05.Size = new Size(91, 23);
            ulDetail05.TabIndex = 19;
            ulDetail05.Text1 = "";
            ulDetail05.Text2 = "";
            ulDetail05.Text3 = "";
            ulDetail05.Text4 = "";
            ulDetail05.Text5 = null;
            // 
            // ulDetail04
            // 
            ulDetail04.Alignment = StringAlignment.Far;
            ulDetail04.AllowNarrowSetWidth = true;
            ulDetail04.BackColor = Color.White;
            ulDetail04.BackColor1 = Color.Empty;
            ulDetail04.BackColor2 = Color.Empty;
            ulDetail04.BackColor3 = Color.Empty;
            ulDetail04.BackColor4 = Color.Empty;
            ulDetail04.BackColor5 = Color.Empty;
            ulDetail04.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail04.ColCount = 2;
            ulDetail04.ColHeaderWidth = 0;
            ulDetail04.Font = new Font("Segoe UI", 9F);
            ulDetail04.ForeColor1 = Color.Empty;
            ulDetail04.ForeColor2 = Color.Empty;
            ulDetail04.ForeColor3 = Color.Empty;
            ulDetail04.ForeColor4 = Color.Empty;
            ulDetail04.ForeColor5 = Color.Empty;
            ulDetail04.Location = new Point(270, 122);
            ulDetail04.Margin = new Padding(0);
            ulDetail04.MaxRatio = 0.9F;
            ulDetail04.Name = "ulDetail04";
            ulDetail04.Padding = new Padding(0, 0, 0, 3);
            ulDetail04.Size = new Size(91, 23);
            ulDetail04.TabIndex = 18;
            ulDetail04.Text1 = "";
            ulDetail04.Text2 = "";
            ulDetail04.Text3 = "";
            ulDetail04.Text4 = "";
            ulDetail04.Text5 = null;
            // 
            // ulDetail03
            // 
            ulDetail03.Alignment = StringAlignment.Far;
            ulDetail03.AllowNarrowSetWidth = true;
            ulDetail03.BackColor = Color.White;
            ulDetail03.BackColor1 = Color.Empty;
            ulDetail03.BackColor2 = Color.Empty;
            ulDetail03.BackColor3 = Color.Empty;
            ulDetail03.BackColor4 = Color.Empty;
            ulDetail03.BackColor5 = Color.Empty;
            ulDetail03.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail03.ColCount = 2;
            ulDetail03.ColHeaderWidth = 0;
            ulDetail03.Font = new Font("Segoe UI", 9F);
            ulDetail03.ForeColor1 = Color.Empty;
            ulDetail03.ForeColor2 = Color.Empty;
            ulDetail03.ForeColor3 = Color.Empty;
            ulDetail03.ForeColor4 = Color.Empty;
            ulDetail03.ForeColor5 = Color.Empty;
            ulDetail03.Location = new Point(270, 99);
            ulDetail03.Margin = new Padding(0);
            ulDetail03.MaxRatio = 0.9F;
            ulDetail03.Name = "ulDetail03";
            ulDetail03.Padding = new Padding(0, 0, 0, 3);
            ulDetail03.Size = new Size(91, 23);
            ulDetail03.TabIndex = 17;
            ulDetail03.Text1 = "";
            ulDetail03.Text2 = "";
            ulDetail03.Text3 = "";
            ulDetail03.Text4 = "";
            ulDetail03.Text5 = null;
            // 
            // ulDetail02
            // 
            ulDetail02.Alignment = StringAlignment.Far;
            ulDetail02.AllowNarrowSetWidth = true;
            ulDetail02.BackColor = Color.White;
            ulDetail02.BackColor1 = Color.Empty;
            ulDetail02.BackColor2 = Color.Empty;
            ulDetail02.BackColor3 = Color.Empty;
            ulDetail02.BackColor4 = Color.Empty;
            ulDetail02.BackColor5 = Color.Empty;
            ulDetail02.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail02.ColCount = 2;
            ulDetail02.ColHeaderWidth = 0;
            ulDetail02.Font = new Font("Segoe UI", 9F);
            ulDetail02.ForeColor1 = Color.Empty;
            ulDetail02.ForeColor2 = Color.Empty;
            ulDetail02.ForeColor3 = Color.Empty;
            ulDetail02.ForeColor4 = Color.Empty;
            ulDetail02.ForeColor5 = Color.Empty;
            ulDetail02.Location = new Point(270, 76);
            ulDetail02.Margin = new Padding(0);
            ulDetail02.MaxRatio = 0.9F;
            ulDetail02.Name = "ulDetail02";
            ulDetail02.Padding = new Padding(0, 0, 0, 3);
            ulDetail02.Size = new Size(91, 23);
            ulDetail02.TabIndex = 16;
            ulDetail02.Text1 = "";
            ulDetail02.Text2 = "";
            ulDetail02.Text3 = "";
            ulDetail02.Text4 = "";
            ulDetail02.Text5 = null;
            // 
            // ulDetail01
            // 
            ulDetail01.Alignment = StringAlignment.Far;
            ulDetail01.AllowNarrowSetWidth = true;
            ulDetail01.BackColor = Color.White;
            ulDetail01.BackColor1 = Color.Empty;
            ulDetail01.BackColor2 = Color.Empty;
            ulDetail01.BackColor3 = Color.Empty;
            ulDetail01.BackColor4 = Color.Empty;
            ulDetail01.BackColor5 = Color.Empty;
            ulDetail01.BackColorAlternative = Color.FromArgb(235, 240, 247);
            ulDetail01.ColCount = 2;
            ulDetail01.ColHeaderWidth = 0;
            ulDetail01.Font = new Font("Segoe UI", 9F);
            ulDetail01.ForeColor1 = Color.Empty;
            ulDetail01.ForeColor2 = Color.Empty;
            ulDetail01.ForeColor3 = Color.Empty;
            ulDetail01.ForeColor4 = Color.Empty;
            ulDetail01.ForeColor5 = Color.Empty;
            ulDetail01.Location = new Point(270, 53);
            ulDetail01.Margin = new Padding(0);
            ulDetail01.MaxRatio = 0.9F;
            ulDetail01.Name = "ulDetail01";
            ulDetail01.Padding = new Padding(0, 0, 0, 3);
            ulDetail01.Size = new Size(91, 23);
            ulDetail01.TabIndex = 15;
            ulDetail01.Text1 = "";
            ulDetail01.Text2 = "";
            ulDetail01.Text3 = "";
            ulDetail01.Text4 = "";
            ulDetail01.Text5 = null;
            // 
            // pSummary
            // 
            pSummary.BackColor = Color.White;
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
            ubCloseAlter.TabIndex = 2;
            ubCloseAlter.TabStop = false;
            ubCloseAlter.Text = "r";
            ubCloseAlter.Click += new EventHandler(UbCloseAlter_Click);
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
            ubMaximize.TabIndex = 1;
            ubMaximize.TabStop = false;
            ubMaximize.Text = "6";
            ubMaximize.Click += new EventHandler(UbMaximize_Click);
            // 
            // usTopMin
            // 
            usTopMin.Alignment = StringAlignment.Near;
            usTopMin.BackColor = Color.White;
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
            usTopMin.Text = "Accura 2500IO-DI2";
            usTopMin.MouseDoubleClick += new MouseEventHandler(UsTopMin_MouseDoubleClick);
            // 
            // MeasIODI2Subview
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(pMain);
            this.Controls.Add(pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasIODI2Subview";
            this.Padding = new Padding(1);
            this.Size = new Size(864, 394);
            pMain.ResumeLayout(false);
            userGroupPanel1.ResumeLayout(false);
            usTitleDI1.ResumeLayout(false);
            pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion .............................................. Component Designer generated code ###
    }
}
