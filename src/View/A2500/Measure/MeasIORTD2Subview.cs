/*
 * A WinForms control that shows resistance and temperature for the eight RTD channels of one
 * measurement module, in one of two layouts: a full panel with two groups of four channel rows, or
 * a compact strip with only a title and buttons. The constructor builds the controls, binds each
 * row and unit header to a watch object, records each panel's designed height, then switches to
 * the full layout. Apply takes a measurement snapshot, sets the module ID and both titles, and
 * passes the snapshot to the watch. The Shrinking property swaps layouts, set from buttons or
 * title double-clicks, and raises ShrinkingChanged so a host can lay out again.
 */
using LanvoNix.Modbus.A2500;
using LanvoNix.Modbus.A2500.Measure;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static LanvoNix.Presentation._Extensions;

namespace LanvoNix.View.A2500.Measure
{
    [ToolboxItem(false)]
    public class MeasIORTD2Subview : UserControl, IMeasSubview, IMeasStuff
    {
        #region Fields

        /// <summary>
        /// Height of the full panel as the designer sized it (191), read once in the constructor;
        /// DoShrink uses it to size the control for the full layout.
        /// </summary>
        private readonly int _hMain;
        /// <summary>
        /// Height of the compact strip as the designer sized it (40), used the same way for the
        /// compact layout.
        /// </summary>
        private readonly int _hSummary;
        private bool _shrinking;

        private Panel pMain;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserGroupPanel usTitleAI1;
        private UserLabelQuintuple ulA01;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintuple ulA06;
        private UserLabelQuintuple ulA05;
        private UserLabelQuintuple ulA04;
        private UserLabelQuintuple ulA03;
        private UserLabelQuintuple ulA02;
        private UserGroupPanel usTitleAI1Alter;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintuple ulA08;
        private UserLabelQuintuple ulA07;
        private UserLabelQuintuple ulHeader4;

        #endregion Fields

        #region Properties

        public ushort ModuleID { get; set; }

        public MeasModuleType ModuleType => MeasModuleType.IO_RTD2;
        public VoltageType ModuleVoltage { get; set; }

        /// <summary>
        /// Every set runs DoShrink and raises ShrinkingChanged, even when the value is unchanged.
        /// </summary>
        public bool Shrinking
        {
            get { return _shrinking; }
            set
            {
                _shrinking = value;
                DoShrink();
            }
        }

        #endregion Properties

        #region Events

        /// <summary>
        /// DoShrink also raises this during construction, but no handler can be attached by then,
        /// so the null-conditional call skips it.
        /// </summary>
        public event EventHandler ShrinkingChanged;

        #endregion Events


        /// <summary>
        /// Created before the constructor body runs, so InitializeBindings can bind rows to its
        /// values.
        /// </summary>
        private readonly MeasIORTD2Watch _watch = new MeasIORTD2Watch();

        private IContainer components = null;

        #region Constructors

        public MeasIORTD2Subview()
        {
            InitializeComponent();
            InitializeBindings();
            // Read after InitializeComponent has sized the panels and before the first DoShrink
            // changes the control's height.
            _hMain = pMain.Height;
            _hSummary = pSummary.Height;
            // Applies the full layout: height becomes 191 + 2 (Padding 1 top and bottom) = 193,
            // replacing the designer's 233.
            Shrinking = false;
            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        private void InitializeBindings()
        {
            // Each row shows a resistance and a temperature value; rows 1-4 sit in the first
            // group, rows 5-8 in the second.
            _MethodsMeas.Bind(this.ulA01, _watch.Resistance_01, _watch.Temperature_01);
            _MethodsMeas.Bind(this.ulA02, _watch.Resistance_02, _watch.Temperature_02);
            _MethodsMeas.Bind(this.ulA03, _watch.Resistance_03, _watch.Temperature_03);
            _MethodsMeas.Bind(this.ulA04, _watch.Resistance_04, _watch.Temperature_04);
            _MethodsMeas.Bind(this.ulA05, _watch.Resistance_05, _watch.Temperature_05);
            _MethodsMeas.Bind(this.ulA06, _watch.Resistance_06, _watch.Temperature_06);
            _MethodsMeas.Bind(this.ulA07, _watch.Resistance_07, _watch.Temperature_07);
            _MethodsMeas.Bind(this.ulA08, _watch.Resistance_08, _watch.Temperature_08);
            // The unit text in column 2 of each unit header follows the watch's temperature unit;
            // ulHeader2 heads channels 1-4 and ulHeader4 heads channels 5-8.
            BizBinding.AddBindings(_watch.TempUnitMain, u => u.Text2, ulHeader2);
            BizBinding.AddBindings(_watch.TempUnitSub,  u => u.Text2, ulHeader4);
        }

        #endregion Constructors


        #region Methods

        /// <summary>
        /// Snapshots of any other type, or null, still reach the watch, as null, after ModuleID
        /// falls back to 0xffff.
        /// </summary>
        public void Apply(StuffMeas data)
        {
            var stuff = data as StuffMeasIORTD2;
            ModuleID = stuff == null ? (ushort)0xffff : stuff.ModuleID;
            // Both titles get the same text, so either layout shows it; the title comes from the
            // original data, not the cast.
            usTopMin.Text = _ConstantsMeas.GetTitle(data, false);
            usTopMax.Text = _ConstantsMeas.GetTitle(data, false);
            _watch.ApplyChanges(stuff);
        }

        /// <summary>
        /// The outgoing panel is hidden and docked to the bottom before the incoming one fills the
        /// control; height is the stored panel height plus vertical padding, e.g. 40 + 2 = 42 when
        /// compact.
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
                // Both branches set the same margin, replacing the 10-pixel bottom margin the
                // designer gives the control.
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
            ShrinkingChanged?.Invoke(this, EventArgs.Empty);
        }

        private void UbMaximize_Click(object sender, EventArgs e) => Shrinking = false;
        private void UbMinimize_Click(object sender, EventArgs e) => Shrinking = true;
        /// <summary>
        /// Double-clicking the title of the visible layout swaps to the other one; only the left
        /// button counts.
        /// </summary>
        private void UsTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }
        private void UsTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }
        /// <summary>
        /// Closing only hides the control; it is neither disposed nor is any event raised.
        /// </summary>
        private void UbClose_Click(object sender, EventArgs e) => Visible = false;
        private void UbCloseAlter_Click(object sender, EventArgs e) => Visible = false;

        #endregion Methods

        #region Designer

        /// <summary>
        /// Disposes the designer container if one exists; in this file it stays null.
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
        /// Styles a two-column header row; headers are 10 pixels tall, so the caption row at y=33
        /// and the unit row at y=43 stack directly.
        /// </summary>
        private static void SetupHeader(UserLabelQuintuple header, string name, Point location, int tabIndex, string text1, string text2)
        {
            header.AllowNarrowSetWidth = true;
            header.BackColor1 = Color.FromArgb(216, 225, 238);
            header.BackColor2 = Color.FromArgb(216, 225, 238);
            header.BackColor3 = Color.Empty;
            header.BackColor4 = Color.Empty;
            header.BackColor5 = Color.Empty;
            header.BackColorAlternative = Color.FromArgb(235, 240, 247);
            header.ColCount = 2;
            header.Font = new Font("Segoe UI", 8F);
            header.ForeColor1 = Color.Empty;
            header.ForeColor2 = Color.Empty;
            header.ForeColor3 = Color.Empty;
            header.ForeColor4 = Color.Empty;
            header.ForeColor5 = Color.Empty;
            header.Location = location;
            header.Margin = new Padding(10, 4, 0, 1);
            header.Name = name;
            header.Size = new Size(185, 10);
            header.TabIndex = tabIndex;
            header.Text1 = text1;
            header.Text2 = text2;
            header.Text3 = "";
            header.Text4 = "";
            header.Text5 = "";
        }

        /// <summary>
        /// Styles a channel row: the channel name as text, two right-aligned value columns, 23
        /// pixels tall; rows sit about 22-23 pixels apart.
        /// </summary>
        private static void SetupChannel(UserLabelQuintuple channel, string name, Point location, int tabIndex, string text)
        {
            channel.Alignment = StringAlignment.Far;
            channel.AllowNarrowSetWidth = true;
            channel.BackColor = Color.White;
            channel.BackColor1 = Color.Empty;
            channel.BackColor2 = Color.Empty;
            channel.BackColor3 = Color.Empty;
            channel.BackColor4 = Color.Empty;
            channel.BackColor5 = Color.Empty;
            channel.BackColorAlternative = Color.FromArgb(235, 240, 247);
            channel.ColCount = 2;
            channel.Font = new Font("Segoe UI", 9F);
            channel.ForeColor1 = Color.Empty;
            channel.ForeColor2 = Color.Empty;
            channel.ForeColor3 = Color.Empty;
            channel.ForeColor4 = Color.Empty;
            channel.ForeColor5 = Color.Empty;
            channel.Location = location;
            channel.Margin = new Padding(0);
            channel.MaxRatio = 0.9F;
            channel.Name = name;
            channel.Padding = new Padding(0, 0, 0, 3);
            channel.Size = new Size(185, 23);
            channel.TabIndex = tabIndex;
            channel.Text = text;
            channel.Text1 = "";
            channel.Text2 = "";
            channel.Text3 = "";
            channel.Text4 = "";
            channel.Text5 = null;
        }

        /// <summary>
        /// Styles a 16x16 corner button anchored top-right, whose glyph is the given character
        /// drawn in the Marlett font; TabStop is off.
        /// </summary>
        private static void SetupSideButton(UserButtonSide button, string name, Point location, int tabIndex, string text)
        {
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            button.BorderCorner = 0;
            button.BorderWidth = 0;
            button.Font = new Font("Marlett", 9F);
            button.ForeColor = Color.FromArgb(197, 210, 229);
            button.Location = location;
            button.Name = name;
            button.Offset = new Point(1, 0);
            button.Shape = UserButtonSide.ShapeType.ButtonExtra;
            button.Size = new Size(16, 16);
            button.TabIndex = tabIndex;
            button.TabStop = false;
            button.Text = text;
        }

        /// <summary>
        /// The model title set here is a placeholder; Apply replaces it with the module's title.
        /// </summary>
        private static void SetupTitle(UserMenuTitle title, string name, Size size)
        {
            title.Alignment = StringAlignment.Near;
            title.BackColor = Color.White;
            title.BorderColor = Color.White;
            title.BorderColorAlternative = Color.White;
            title.Font = new Font("Segoe UI", 10F, FontStyle.Bold);
            title.ForeColor = Color.FromArgb(2, 101, 180);
            title.Location = new Point(5, 5);
            title.Margin = new Padding(0, 0, 0, 3);
            title.Name = name;
            title.Offset = new Point(13, 0);
            title.Size = size;
            title.TabIndex = 0;
            title.Text = "Daldadex 2500IO-RTD2";
        }

        /// <summary>
        /// Every group is 416x151; the two groups sit side by side at x=10 and x=436 inside the
        /// full panel.
        /// </summary>
        private static void SetupGroup(UserGroupPanel group, string name, Point location, int tabIndex, string title)
        {
            group.Alignment = StringAlignment.Near;
            group.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            group.LineAlignment = StringAlignment.Near;
            group.Location = location;
            group.Margin = new Padding(5);
            group.Name = name;
            group.Padding = new Padding(9, 7, 5, 0);
            group.Size = new Size(416, 151);
            group.TabIndex = tabIndex;
            group.Title = title;
        }

        /// <summary>
        /// Layout stays suspended while controls are added and styled, then resumes without an
        /// immediate layout pass; the compact strip starts hidden and top-docked, the full panel
        /// fills the rest.
        /// </summary>
        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.usTitleAI1Alter = new UserGroupPanel();
            this.ulHeader3 = new UserLabelQuintuple();
            this.ulA06 = new UserLabelQuintuple();
            this.ulA08 = new UserLabelQuintuple();
            this.ulA05 = new UserLabelQuintuple();
            this.ulA07 = new UserLabelQuintuple();
            this.ulHeader4 = new UserLabelQuintuple();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleAI1 = new UserGroupPanel();
            this.ulHeader1 = new UserLabelQuintuple();
            this.ulA04 = new UserLabelQuintuple();
            this.ulA03 = new UserLabelQuintuple();
            this.ulA02 = new UserLabelQuintuple();
            this.ulA01 = new UserLabelQuintuple();
            this.ulHeader2 = new UserLabelQuintuple();
            this.pSummary = new Panel();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleAI1Alter.SuspendLayout();
            this.usTitleAI1.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            //
            // pMain
            //
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitleAI1Alter);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleAI1);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(862, 191);
            this.pMain.TabIndex = 1;
            //
            // usTitleAI1Alter
            //
            this.usTitleAI1Alter.Controls.Add(this.ulHeader3);
            this.usTitleAI1Alter.Controls.Add(this.ulA06);
            this.usTitleAI1Alter.Controls.Add(this.ulA08);
            this.usTitleAI1Alter.Controls.Add(this.ulA05);
            this.usTitleAI1Alter.Controls.Add(this.ulA07);
            this.usTitleAI1Alter.Controls.Add(this.ulHeader4);
            SetupGroup(this.usTitleAI1Alter, "usTitleAI1Alter", new Point(436, 30), 4, "RTD Channel (5-8)");
            //
            // channels 5-8
            //
            SetupHeader(this.ulHeader3, "ulHeader3", new Point(9, 33), 0, "Resistance", "Temperature");
            SetupChannel(this.ulA06, "ulA06", new Point(9, 77), 9, "RTD.6");
            SetupChannel(this.ulA08, "ulA08", new Point(9, 122), 3, "RTD.8");
            SetupChannel(this.ulA05, "ulA05", new Point(9, 54), 8, "RTD.5");
            SetupChannel(this.ulA07, "ulA07", new Point(9, 99), 2, "RTD.7");
            SetupHeader(this.ulHeader4, "ulHeader4", new Point(9, 43), 1, "[Ω]", "[°C]");
            //
            // ubClose
            //
            SetupSideButton(this.ubClose, "ubClose", new Point(840, 6), 2, "r");
            this.ubClose.Click += new EventHandler(this.UbClose_Click);
            //
            // ubMinimize
            //
            SetupSideButton(this.ubMinimize, "ubMinimize", new Point(823, 6), 1, "5");
            this.ubMinimize.Click += new EventHandler(this.UbMinimize_Click);
            //
            // usTopMax
            //
            SetupTitle(this.usTopMax, "usTopMax", new Size(852, 17));
            this.usTopMax.Dock = DockStyle.Top;
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.UsTopMax_MouseDoubleClick);
            //
            // usTitleAI1
            //
            this.usTitleAI1.Controls.Add(this.ulHeader1);
            this.usTitleAI1.Controls.Add(this.ulA04);
            this.usTitleAI1.Controls.Add(this.ulA03);
            this.usTitleAI1.Controls.Add(this.ulA02);
            this.usTitleAI1.Controls.Add(this.ulA01);
            this.usTitleAI1.Controls.Add(this.ulHeader2);
            SetupGroup(this.usTitleAI1, "usTitleAI1", new Point(10, 30), 3, "RTD Channel (1-4)");
            //
            // channels 1-4
            //
            SetupHeader(this.ulHeader1, "ulHeader1", new Point(9, 33), 0, "Resistance", "Temperature");
            SetupChannel(this.ulA04, "ulA04", new Point(9, 122), 7, "RTD.4");
            SetupChannel(this.ulA03, "ulA03", new Point(9, 99), 4, "RTD.3");
            SetupChannel(this.ulA02, "ulA02", new Point(9, 76), 3, "RTD.2");
            SetupChannel(this.ulA01, "ulA01", new Point(9, 53), 2, "RTD.1");
            SetupHeader(this.ulHeader2, "ulHeader2", new Point(9, 43), 1, "[Ω]", "[°C]");
            //
            // pSummary
            //
            this.pSummary.BackColor = Color.White;
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(862, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            //
            // ubCloseAlter
            //
            SetupSideButton(this.ubCloseAlter, "ubCloseAlter", new Point(840, 6), 2, "r");
            this.ubCloseAlter.Click += new EventHandler(this.UbCloseAlter_Click);
            //
            // ubMaximize
            //
            SetupSideButton(this.ubMaximize, "ubMaximize", new Point(823, 6), 1, "6");
            this.ubMaximize.Click += new EventHandler(this.UbMaximize_Click);
            //
            // usTopMin
            //
            SetupTitle(this.usTopMin, "usTopMin", new Size(276, 17));
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.UsTopMin_MouseDoubleClick);
            //
            // MeasIORTD2Subview
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasIORTD2Subview";
            this.Padding = new Padding(1);
            this.Size = new Size(864, 233);
            this.pMain.ResumeLayout(false);
            this.usTitleAI1Alter.ResumeLayout(false);
            this.usTitleAI1.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion Designer
    }
}
