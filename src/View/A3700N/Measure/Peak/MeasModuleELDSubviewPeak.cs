/*
 * Shows the peak leakage-current readings of one ELD measuring module as a WinForms control: a
 * maximum and a minimum grid, each holding six channel values with a timestamp beneath each value.
 * The constructor builds the layout, binds each field of a private MeasModuleELDWatchPeak object
 * to one grid cell, records the panel heights, and then applies the expanded layout. Apply is the
 * data entry point: it resolves the module ID, refreshes both title strips and hands the data to
 * the watch object. Setting Shrinking swaps the full panel for a one-line summary strip, resizes
 * the control and raises ShrinkingChanged.
 */
using LanvoNix.Modbus;
using LanvoNix.Modbus.A3700N;
using LanvoNix.Modbus.A3700N.Measure.Peak;
using LanvoNix.Presentation;
using LanvoNix.View.Parsers;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace LanvoNix.View.A3700N.Measure.Peak
{
    /// <summary>
    /// Keeps the control out of the designer toolbox.
    /// </summary>
    [ToolboxItem(false)]
    public class MeasModuleELDSubviewPeak : UserControl, IMeasSubviewPeak
    {
        public DaldadexType  Alias      { get; set; } = DaldadexType.A3700N;
        public ushort      ModuleID   { get; set; }
        public ModuleType  ModuleType { get { return ModuleType.ELD; } }

        /// <summary>
        /// Designer heights of the two panels, captured once in the constructor; DoShrink sizes the
        /// whole control from them.
        /// </summary>
        int  _hMain = 0;
        int  _hSummary = 0;
        bool _shrinking = false;
        /// <summary>
        /// The setter calls DoShrink even when the value is unchanged, so every assignment
        /// relayouts and raises ShrinkingChanged.
        /// </summary>
        public bool Shrinking { get { return _shrinking; } set { _shrinking = value; DoShrink(); } }
        public event EventHandler ShrinkingChanged;

        /// <summary>
        /// Bound cell by cell in InitializeBindings; Apply is what passes new data into it.
        /// </summary>
        MeasModuleELDWatchPeak _watch = new MeasModuleELDWatchPeak();

        public MeasModuleELDSubviewPeak()
        {
            InitializeComponent();
            InitializeBindings();

            // Must run after InitializeComponent and before Shrinking is first set. With the
            // designer values (120 and 40) and Padding(1), the full height is 120 + 2 = 122 and
            // the summary height is 40 + 2 = 42.
            _hMain    = pMain.Height;
            _hSummary = pSummary.Height;
            // Applies the expanded layout. ShrinkingChanged has no subscribers yet at this point,
            // so nothing is notified.
            Shrinking = false;

            this.SetStyleRoundedBorder(_ConstantsMeas.Boarder, false, false, false, false);
        }

        void InitializeBindings()
        {
            {
                // Channels 1–4 fill the four columns of ulEld_Max: the value goes in TextN and its
                // timestamp in TextUnderN.
                BizBinding.AddBindings(_watch.LeakageCurrent1_Max         , f => f.Text1        , ulEld_Max);
                BizBinding.AddBindings(_watch.LeakageCurrent1_Max_Timestamp, f => f.TextUnder1   , ulEld_Max);

                BizBinding.AddBindings(_watch.LeakageCurrent2_Max         , f => f.Text2        , ulEld_Max);
                BizBinding.AddBindings(_watch.LeakageCurrent2_Max_Timestamp, f => f.TextUnder2   , ulEld_Max);

                BizBinding.AddBindings(_watch.LeakageCurrent3_Max         , f => f.Text3        , ulEld_Max);
                BizBinding.AddBindings(_watch.LeakageCurrent3_Max_Timestamp, f => f.TextUnder3   , ulEld_Max);

                BizBinding.AddBindings(_watch.LeakageCurrent4_Max         , f => f.Text4        , ulEld_Max);
                BizBinding.AddBindings(_watch.LeakageCurrent4_Max_Timestamp, f => f.TextUnder4   , ulEld_Max);

                // Channels 5 and 6 belong to the separate two-column grid, so they reuse cells 1
                // and 2 of ulEld2_Max rather than cells 5 and 6.
                BizBinding.AddBindings(_watch.LeakageCurrent5_Max         , f => f.Text1        , ulEld2_Max);
                BizBinding.AddBindings(_watch.LeakageCurrent5_Max_Timestamp, f => f.TextUnder1  , ulEld2_Max);

                BizBinding.AddBindings(_watch.LeakageCurrent6_Max         , f => f.Text2        , ulEld2_Max);
                BizBinding.AddBindings(_watch.LeakageCurrent6_Max_Timestamp, f => f.TextUnder2  , ulEld2_Max);
            }

            {
                // The minimum grids use the same channel-to-cell layout as the maximum block
                // above.
                BizBinding.AddBindings(_watch.LeakageCurrent1_Min         , f => f.Text1        , ulEld_Min);
                BizBinding.AddBindings(_watch.LeakageCurrent1_Min_Timestamp, f => f.TextUnder1   , ulEld_Min);

                BizBinding.AddBindings(_watch.LeakageCurrent2_Min         , f => f.Text2        , ulEld_Min);
                BizBinding.AddBindings(_watch.LeakageCurrent2_Min_Timestamp, f => f.TextUnder2   , ulEld_Min);

                BizBinding.AddBindings(_watch.LeakageCurrent3_Min         , f => f.Text3        , ulEld_Min);
                BizBinding.AddBindings(_watch.LeakageCurrent3_Min_Timestamp, f => f.TextUnder3   , ulEld_Min);

                BizBinding.AddBindings(_watch.LeakageCurrent4_Min         , f => f.Text4        , ulEld_Min);
                BizBinding.AddBindings(_watch.LeakageCurrent4_Min_Timestamp, f => f.TextUnder4   , ulEld_Min);

                BizBinding.AddBindings(_watch.LeakageCurrent5_Min         , f => f.Text1        , ulEld2_Min);
                BizBinding.AddBindings(_watch.LeakageCurrent5_Min_Timestamp, f => f.TextUnder1  , ulEld2_Min);

                BizBinding.AddBindings(_watch.LeakageCurrent6_Min         , f => f.Text2        , ulEld2_Min);
                BizBinding.AddBindings(_watch.LeakageCurrent6_Min_Timestamp, f => f.TextUnder2  , ulEld2_Min);
            }
        }

        public void Apply(StuffMeasPeak data)
        {
            // The as-cast gives null for null input or for a non-ELD type. ModuleID then becomes
            // 0xffff, and the null is still passed on to ApplyChanges.
            var ndata   = data as StuffMeasPeakELD;
                ModuleID = ndata == null ? (ushort)0xffff : ndata.ModuleID;

            var s = _ConstantsMeas.GetTitle(Alias, ModuleType, ModuleID);
            // A blank title leaves the previous text in place, which at first is the designer
            // text.
            if (!string.IsNullOrWhiteSpace(s))
            {
                usTopMax.Text = s;
                usTopMin.Text = s;
            }

            _watch.ApplyChanges(ndata);
        }

        public void Assign(string ipAddr)
        {

        }

        /// <summary>
        /// The panel being hidden is made invisible and docked to the bottom, and only then is the
        /// other panel docked to Fill and shown. The control height is the saved panel height plus
        /// the vertical padding.
        /// </summary>
        void DoShrink()
        {
            if (_shrinking)
            {
                pMain.Visible = false;
                pMain.Dock    = DockStyle.Bottom;

                pSummary.Dock    = DockStyle.Fill;
                pSummary.Visible = true;

                Height = _hSummary + Padding.Vertical;

                Margin = new Padding(0, 0, 0, 5);
            }
            else
            {
                pSummary.Visible = false;
                pSummary.Dock    = DockStyle.Bottom;

                pMain.Dock    = DockStyle.Fill;
                pMain.Visible = true;

                Height = _hMain + Padding.Vertical;

                Margin = new Padding(0, 0, 0, 5);
            }

            // Raised on every call, whichever state was applied.
            if (ShrinkingChanged != null) ShrinkingChanged(this, EventArgs.Empty);
        }

        void ubMaximize_Click(object sender, EventArgs e)
        {
            Shrinking = false;
        }

        void ubMinimize_Click(object sender, EventArgs e)
        {
            Shrinking = true;
        }

        /// <summary>
        /// A left double-click on the full title collapses the view; the summary title's handler
        /// below reverses it.
        /// </summary>
        void usTopMax_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = true;
        }

        void usTopMin_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left) Shrinking = false;
        }
        /// <summary>
        /// Both close buttons only hide the control, so it keeps its bindings and can be shown
        /// again.
        /// </summary>
        void ubClose_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        void ubCloseAlter_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }

        #region Component Designer generated code

        private IContainer components = null;

        private Panel pMain;
        private UserGroupPanel usTitleELD_Max;
        private UserMenuTitle usTopMax;
        private Panel pSummary;
        private UserMenuTitle usTopMin;
        private UserButtonSide ubMaximize;
        private UserButtonSide ubMinimize;
        private UserButtonSide ubClose;
        private UserButtonSide ubCloseAlter;
        private UserLabelQuintuple ulHeader1;
        private UserLabelQuintupleMulti ulEld_Max;
        private UserGroupPanel usTitleELD_Min;
        private UserLabelQuintupleMulti ulEld_Min;
        private UserLabelQuintuple ulHeader3;
        private UserLabelQuintuple ulHeader2;
        private UserLabelQuintupleMulti ulEld2_Max;
        private UserLabelQuintupleMulti ulEld2_Min;
        private UserLabelQuintuple ulHeader4;

        /// <summary>
        /// Disposes the designer component container if one exists, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.pMain = new Panel();
            this.usTitleELD_Min = new UserGroupPanel();
            this.ulEld2_Min = new UserLabelQuintupleMulti();
            this.ulHeader4 = new UserLabelQuintuple();
            this.ulEld_Min = new UserLabelQuintupleMulti();
            this.ulHeader3 = new UserLabelQuintuple();
            this.ubClose = new UserButtonSide();
            this.ubMinimize = new UserButtonSide();
            this.usTopMax = new UserMenuTitle();
            this.usTitleELD_Max = new UserGroupPanel();
            this.ulHeader1 = new UserLabelQuintuple();
            this.ulHeader2 = new UserLabelQuintuple();
            this.ulEld_Max = new UserLabelQuintupleMulti();
            this.ulEld2_Max = new UserLabelQuintupleMulti();
            this.pSummary = new Panel();
            this.ubCloseAlter = new UserButtonSide();
            this.ubMaximize = new UserButtonSide();
            this.usTopMin = new UserMenuTitle();
            this.pMain.SuspendLayout();
            this.usTitleELD_Min.SuspendLayout();
            this.usTitleELD_Max.SuspendLayout();
            this.pSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // pMain
            // 
            this.pMain.BackColor = Color.White;
            this.pMain.Controls.Add(this.usTitleELD_Min);
            this.pMain.Controls.Add(this.ubClose);
            this.pMain.Controls.Add(this.ubMinimize);
            this.pMain.Controls.Add(this.usTopMax);
            this.pMain.Controls.Add(this.usTitleELD_Max);
            this.pMain.Dock = DockStyle.Fill;
            this.pMain.ForeColor = Color.FromArgb(34, 41, 59);
            this.pMain.Location = new Point(1, 41);
            this.pMain.Name = "pMain";
            this.pMain.Padding = new Padding(5);
            this.pMain.Size = new Size(1108, 120);
            this.pMain.TabIndex = 1;
            // 
            // usTitleELD_Min
            // 
            this.usTitleELD_Min.Alignment = StringAlignment.Near;
            this.usTitleELD_Min.BandColor = Color.FromArgb(162, 183, 213);
            this.usTitleELD_Min.Controls.Add(this.ulEld2_Min);
            this.usTitleELD_Min.Controls.Add(this.ulHeader4);
            this.usTitleELD_Min.Controls.Add(this.ulEld_Min);
            this.usTitleELD_Min.Controls.Add(this.ulHeader3);
            this.usTitleELD_Min.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleELD_Min.ForeColorTitle = Color.White;
            this.usTitleELD_Min.LineAlignment = StringAlignment.Near;
            this.usTitleELD_Min.Location = new Point(498, 30);
            this.usTitleELD_Min.Margin = new Padding(5);
            this.usTitleELD_Min.Name = "usTitleELD_Min";
            this.usTitleELD_Min.Padding = new Padding(9, 7, 5, 0);
            this.usTitleELD_Min.Size = new Size(478, 80);
            this.usTitleELD_Min.TabIndex = 4;
            this.usTitleELD_Min.Title = "ELD Channel Min";
            // 
            // ulEld2_Min
            // 
            this.ulEld2_Min.Alignment = StringAlignment.Far;
            this.ulEld2_Min.AllowNarrowSetWidth = true;
            this.ulEld2_Min.BackColor = Color.White;
            this.ulEld2_Min.BackColor1 = Color.Empty;
            this.ulEld2_Min.BackColor2 = Color.Empty;
            this.ulEld2_Min.BackColor3 = Color.Empty;
            this.ulEld2_Min.BackColor4 = Color.Empty;
            this.ulEld2_Min.BackColor5 = Color.Empty;
            this.ulEld2_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulEld2_Min.ColCount = 2;
            this.ulEld2_Min.ColHeaderWidth = 0;
            this.ulEld2_Min.Font = new Font("Segoe UI", 9F);
            this.ulEld2_Min.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.ulEld2_Min.ForeColor1 = Color.Empty;
            this.ulEld2_Min.ForeColor2 = Color.Empty;
            this.ulEld2_Min.ForeColor3 = Color.Empty;
            this.ulEld2_Min.ForeColor4 = Color.Empty;
            this.ulEld2_Min.ForeColor5 = Color.Empty;
            this.ulEld2_Min.Location = new Point(357, 44);
            this.ulEld2_Min.Margin = new Padding(0);
            this.ulEld2_Min.MaxRatio = 0.9F;
            this.ulEld2_Min.Name = "ulEld2_Min";
            this.ulEld2_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulEld2_Min.PortionDistance = 0F;
            this.ulEld2_Min.Size = new Size(112, 30);
            this.ulEld2_Min.TabIndex = 3;
            this.ulEld2_Min.Text = "Leakage Current [mA]";
            this.ulEld2_Min.Text1 = "";
            this.ulEld2_Min.Text2 = "";
            this.ulEld2_Min.Text3 = "";
            this.ulEld2_Min.Text4 = "";
            this.ulEld2_Min.Text5 = null;
            this.ulEld2_Min.TextUnder1 = null;
            this.ulEld2_Min.TextUnder2 = null;
            this.ulEld2_Min.TextUnder3 = null;
            this.ulEld2_Min.TextUnder4 = null;
            this.ulEld2_Min.TextUnder5 = null;
            // 
            // ulHeader4
            // 
            this.ulHeader4.AllowNarrowSetWidth = true;
            this.ulHeader4.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColor5 = Color.FromArgb(216, 225, 238);
            this.ulHeader4.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader4.ColCount = 2;
            this.ulHeader4.ColHeaderWidth = 0;
            this.ulHeader4.Font = new Font("Segoe UI", 8F);
            this.ulHeader4.ForeColor1 = Color.Empty;
            this.ulHeader4.ForeColor2 = Color.Empty;
            this.ulHeader4.ForeColor3 = Color.Empty;
            this.ulHeader4.ForeColor4 = Color.Empty;
            this.ulHeader4.ForeColor5 = Color.Empty;
            this.ulHeader4.Location = new Point(357, 33);
            this.ulHeader4.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader4.Name = "ulHeader4";
            this.ulHeader4.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader4.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader4.Size = new Size(112, 11);
            this.ulHeader4.TabIndex = 1;
            this.ulHeader4.Text1 = "ELD 5";
            this.ulHeader4.Text2 = "ELD 6";
            this.ulHeader4.Text3 = "ELD 7";
            this.ulHeader4.Text4 = "ELD 8";
            this.ulHeader4.Text5 = "";
            // 
            // ulEld_Min
            // 
            this.ulEld_Min.Alignment = StringAlignment.Far;
            this.ulEld_Min.AllowNarrowSetWidth = true;
            this.ulEld_Min.BackColor = Color.White;
            this.ulEld_Min.BackColor1 = Color.Empty;
            this.ulEld_Min.BackColor2 = Color.Empty;
            this.ulEld_Min.BackColor3 = Color.Empty;
            this.ulEld_Min.BackColor4 = Color.Empty;
            this.ulEld_Min.BackColor5 = Color.Empty;
            this.ulEld_Min.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulEld_Min.ColCount = 4;
            this.ulEld_Min.ColHeaderWidth = 112;
            this.ulEld_Min.Font = new Font("Segoe UI", 9F);
            this.ulEld_Min.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.ulEld_Min.ForeColor1 = Color.Empty;
            this.ulEld_Min.ForeColor2 = Color.Empty;
            this.ulEld_Min.ForeColor3 = Color.Empty;
            this.ulEld_Min.ForeColor4 = Color.Empty;
            this.ulEld_Min.ForeColor5 = Color.Empty;
            this.ulEld_Min.IsSplit = true;
            this.ulEld_Min.Location = new Point(9, 44);
            this.ulEld_Min.Margin = new Padding(0);
            this.ulEld_Min.MaxRatio = 0.9F;
            this.ulEld_Min.Name = "ulEld_Min";
            this.ulEld_Min.Padding = new Padding(0, 0, 0, 3);
            this.ulEld_Min.PortionDistance = 0F;
            this.ulEld_Min.Size = new Size(338, 30);
            this.ulEld_Min.TabIndex = 2;
            this.ulEld_Min.Text = "Leakage Current [mA]";
            this.ulEld_Min.Text1 = "";
            this.ulEld_Min.Text2 = "";
            this.ulEld_Min.Text3 = "";
            this.ulEld_Min.Text4 = "";
            this.ulEld_Min.Text5 = null;
            this.ulEld_Min.TextUnder1 = null;
            this.ulEld_Min.TextUnder2 = null;
            this.ulEld_Min.TextUnder3 = null;
            this.ulEld_Min.TextUnder4 = null;
            this.ulEld_Min.TextUnder5 = null;
            // 
            // ulHeader3
            // 
            this.ulHeader3.AllowNarrowSetWidth = true;
            this.ulHeader3.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColor5 = Color.FromArgb(216, 225, 238);
            this.ulHeader3.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader3.ColCount = 4;
            this.ulHeader3.ColHeaderWidth = 112;
            this.ulHeader3.Font = new Font("Segoe UI", 8F);
            this.ulHeader3.ForeColor1 = Color.Empty;
            this.ulHeader3.ForeColor2 = Color.Empty;
            this.ulHeader3.ForeColor3 = Color.Empty;
            this.ulHeader3.ForeColor4 = Color.Empty;
            this.ulHeader3.ForeColor5 = Color.Empty;
            this.ulHeader3.Location = new Point(9, 33);
            this.ulHeader3.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader3.Name = "ulHeader3";
            this.ulHeader3.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader3.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader3.Size = new Size(338, 11);
            this.ulHeader3.TabIndex = 0;
            this.ulHeader3.Text1 = "ELD 1";
            this.ulHeader3.Text2 = "ELD 2";
            this.ulHeader3.Text3 = "ELD 3";
            this.ulHeader3.Text4 = "ELD 4";
            this.ulHeader3.Text5 = "";
            // 
            // ubClose
            // 
            this.ubClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubClose.BorderCorner = 0;
            this.ubClose.BorderWidth = 0;
            this.ubClose.Font = new Font("Marlett", 9F);
            this.ubClose.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubClose.Location = new Point(1086, 6);
            this.ubClose.Name = "ubClose";
            this.ubClose.Offset = new Point(1, 0);
            this.ubClose.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubClose.Size = new Size(16, 16);
            this.ubClose.TabIndex = 2;
            this.ubClose.TabStop = false;
            this.ubClose.Text = "r";
            this.ubClose.Click += new EventHandler(this.ubClose_Click);
            // 
            // ubMinimize
            // 
            this.ubMinimize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubMinimize.BorderCorner = 0;
            this.ubMinimize.BorderWidth = 0;
            this.ubMinimize.Font = new Font("Marlett", 9F);
            this.ubMinimize.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubMinimize.Location = new Point(1069, 6);
            this.ubMinimize.Name = "ubMinimize";
            this.ubMinimize.Offset = new Point(1, 0);
            this.ubMinimize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMinimize.Size = new Size(16, 16);
            this.ubMinimize.TabIndex = 1;
            this.ubMinimize.TabStop = false;
            this.ubMinimize.Text = "5";
            this.ubMinimize.Click += new EventHandler(this.ubMinimize_Click);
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
            this.usTopMax.Size = new Size(1098, 17);
            this.usTopMax.TabIndex = 0;
            this.usTopMax.Text = "[00] Daldadex 3700-ELD";
            this.usTopMax.MouseDoubleClick += new MouseEventHandler(this.usTopMax_MouseDoubleClick);
            // 
            // usTitleELD_Max
            // 
            this.usTitleELD_Max.Alignment = StringAlignment.Near;
            this.usTitleELD_Max.Controls.Add(this.ulHeader1);
            this.usTitleELD_Max.Controls.Add(this.ulHeader2);
            this.usTitleELD_Max.Controls.Add(this.ulEld_Max);
            this.usTitleELD_Max.Controls.Add(this.ulEld2_Max);
            this.usTitleELD_Max.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.usTitleELD_Max.LineAlignment = StringAlignment.Near;
            this.usTitleELD_Max.Location = new Point(10, 30);
            this.usTitleELD_Max.Margin = new Padding(5);
            this.usTitleELD_Max.Name = "usTitleELD_Max";
            this.usTitleELD_Max.Padding = new Padding(9, 7, 5, 0);
            this.usTitleELD_Max.Size = new Size(478, 80);
            this.usTitleELD_Max.TabIndex = 3;
            this.usTitleELD_Max.Title = "ELD Channel Max";
            // 
            // ulHeader1
            // 
            this.ulHeader1.AllowNarrowSetWidth = true;
            this.ulHeader1.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColor5 = Color.FromArgb(216, 225, 238);
            this.ulHeader1.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader1.ColCount = 4;
            this.ulHeader1.ColHeaderWidth = 112;
            this.ulHeader1.Font = new Font("Segoe UI", 8F);
            this.ulHeader1.ForeColor1 = Color.Empty;
            this.ulHeader1.ForeColor2 = Color.Empty;
            this.ulHeader1.ForeColor3 = Color.Empty;
            this.ulHeader1.ForeColor4 = Color.Empty;
            this.ulHeader1.ForeColor5 = Color.Empty;
            this.ulHeader1.Location = new Point(9, 33);
            this.ulHeader1.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader1.Name = "ulHeader1";
            this.ulHeader1.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader1.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader1.Size = new Size(338, 11);
            this.ulHeader1.TabIndex = 0;
            this.ulHeader1.Text1 = "ELD 1";
            this.ulHeader1.Text2 = "ELD 2";
            this.ulHeader1.Text3 = "ELD 3";
            this.ulHeader1.Text4 = "ELD 4";
            this.ulHeader1.Text5 = "";
            // 
            // ulHeader2
            // 
            this.ulHeader2.AllowNarrowSetWidth = true;
            this.ulHeader2.BackColor1 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor2 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor3 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor4 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColor5 = Color.FromArgb(216, 225, 238);
            this.ulHeader2.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulHeader2.ColCount = 2;
            this.ulHeader2.ColHeaderWidth = 0;
            this.ulHeader2.Font = new Font("Segoe UI", 8F);
            this.ulHeader2.ForeColor1 = Color.Empty;
            this.ulHeader2.ForeColor2 = Color.Empty;
            this.ulHeader2.ForeColor3 = Color.Empty;
            this.ulHeader2.ForeColor4 = Color.Empty;
            this.ulHeader2.ForeColor5 = Color.Empty;
            this.ulHeader2.Location = new Point(357, 33);
            this.ulHeader2.Margin = new Padding(10, 4, 0, 1);
            this.ulHeader2.Name = "ulHeader2";
            this.ulHeader2.PaddingText = new Padding(0, 0, 0, 2);
            this.ulHeader2.PaddingTextAlter = new Padding(0, 0, 0, 2);
            this.ulHeader2.Size = new Size(112, 11);
            this.ulHeader2.TabIndex = 1;
            this.ulHeader2.Text1 = "ELD 5";
            this.ulHeader2.Text2 = "ELD 6";
            this.ulHeader2.Text3 = "ELD 7";
            this.ulHeader2.Text4 = "ELD 8";
            this.ulHeader2.Text5 = "";
            // 
            // ulEld_Max
            // 
            this.ulEld_Max.Alignment = StringAlignment.Far;
            this.ulEld_Max.AllowNarrowSetWidth = true;
            this.ulEld_Max.BackColor = Color.White;
            this.ulEld_Max.BackColor1 = Color.Empty;
            this.ulEld_Max.BackColor2 = Color.Empty;
            this.ulEld_Max.BackColor3 = Color.Empty;
            this.ulEld_Max.BackColor4 = Color.Empty;
            this.ulEld_Max.BackColor5 = Color.Empty;
            this.ulEld_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulEld_Max.ColCount = 4;
            this.ulEld_Max.ColHeaderWidth = 112;
            this.ulEld_Max.Font = new Font("Segoe UI", 9F);
            this.ulEld_Max.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.ulEld_Max.ForeColor1 = Color.Empty;
            this.ulEld_Max.ForeColor2 = Color.Empty;
            this.ulEld_Max.ForeColor3 = Color.Empty;
            this.ulEld_Max.ForeColor4 = Color.Empty;
            this.ulEld_Max.ForeColor5 = Color.Empty;
            this.ulEld_Max.IsSplit = true;
            this.ulEld_Max.Location = new Point(9, 44);
            this.ulEld_Max.Margin = new Padding(0);
            this.ulEld_Max.MaxRatio = 0.9F;
            this.ulEld_Max.Name = "ulEld_Max";
            this.ulEld_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulEld_Max.PortionDistance = 0F;
            this.ulEld_Max.Size = new Size(338, 30);
            this.ulEld_Max.TabIndex = 2;
            this.ulEld_Max.Text = "Leakage Current [mA]";
            this.ulEld_Max.Text1 = "";
            this.ulEld_Max.Text2 = "";
            this.ulEld_Max.Text3 = "";
            this.ulEld_Max.Text4 = "";
            this.ulEld_Max.Text5 = null;
            this.ulEld_Max.TextUnder1 = null;
            this.ulEld_Max.TextUnder2 = null;
            this.ulEld_Max.TextUnder3 = null;
            this.ulEld_Max.TextUnder4 = null;
            this.ulEld_Max.TextUnder5 = null;
            // 
            // ulEld2_Max
            // 
            this.ulEld2_Max.Alignment = StringAlignment.Far;
            this.ulEld2_Max.AllowNarrowSetWidth = true;
            this.ulEld2_Max.BackColor = Color.White;
            this.ulEld2_Max.BackColor1 = Color.Empty;
            this.ulEld2_Max.BackColor2 = Color.Empty;
            this.ulEld2_Max.BackColor3 = Color.Empty;
            this.ulEld2_Max.BackColor4 = Color.Empty;
            this.ulEld2_Max.BackColor5 = Color.Empty;
            this.ulEld2_Max.BackColorAlternative = Color.FromArgb(235, 240, 247);
            this.ulEld2_Max.ColCount = 2;
            this.ulEld2_Max.ColHeaderWidth = 0;
            this.ulEld2_Max.Font = new Font("Segoe UI", 9F);
            this.ulEld2_Max.FontSubUnder = new Font("Segoe UI", 8F, FontStyle.Italic);
            this.ulEld2_Max.ForeColor1 = Color.Empty;
            this.ulEld2_Max.ForeColor2 = Color.Empty;
            this.ulEld2_Max.ForeColor3 = Color.Empty;
            this.ulEld2_Max.ForeColor4 = Color.Empty;
            this.ulEld2_Max.ForeColor5 = Color.Empty;
            this.ulEld2_Max.Location = new Point(357, 44);
            this.ulEld2_Max.Margin = new Padding(0);
            this.ulEld2_Max.MaxRatio = 0.9F;
            this.ulEld2_Max.Name = "ulEld2_Max";
            this.ulEld2_Max.Padding = new Padding(0, 0, 0, 3);
            this.ulEld2_Max.PortionDistance = 0F;
            this.ulEld2_Max.Size = new Size(112, 30);
            this.ulEld2_Max.TabIndex = 3;
            this.ulEld2_Max.Text = "Leakage Current [mA]";
            this.ulEld2_Max.Text1 = "";
            this.ulEld2_Max.Text2 = "";
            this.ulEld2_Max.Text3 = "";
            this.ulEld2_Max.Text4 = "";
            this.ulEld2_Max.Text5 = null;
            this.ulEld2_Max.TextUnder1 = null;
            this.ulEld2_Max.TextUnder2 = null;
            this.ulEld2_Max.TextUnder3 = null;
            this.ulEld2_Max.TextUnder4 = null;
            this.ulEld2_Max.TextUnder5 = null;
            // 
            // pSummary
            // 
            this.pSummary.Controls.Add(this.ubCloseAlter);
            this.pSummary.Controls.Add(this.ubMaximize);
            this.pSummary.Controls.Add(this.usTopMin);
            this.pSummary.Dock = DockStyle.Top;
            this.pSummary.ForeColor = Color.FromArgb(34, 41, 59);
            this.pSummary.Location = new Point(1, 1);
            this.pSummary.Name = "pSummary";
            this.pSummary.Padding = new Padding(5);
            this.pSummary.Size = new Size(1108, 40);
            this.pSummary.TabIndex = 0;
            this.pSummary.Visible = false;
            // 
            // ubCloseAlter
            // 
            this.ubCloseAlter.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubCloseAlter.BorderCorner = 0;
            this.ubCloseAlter.BorderWidth = 0;
            this.ubCloseAlter.Font = new Font("Marlett", 9F);
            this.ubCloseAlter.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubCloseAlter.Location = new Point(1086, 6);
            this.ubCloseAlter.Name = "ubCloseAlter";
            this.ubCloseAlter.Offset = new Point(1, 0);
            this.ubCloseAlter.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubCloseAlter.Size = new Size(16, 16);
            this.ubCloseAlter.TabIndex = 2;
            this.ubCloseAlter.TabStop = false;
            this.ubCloseAlter.Text = "r";
            this.ubCloseAlter.Click += new EventHandler(this.ubCloseAlter_Click);
            // 
            // ubMaximize
            // 
            this.ubMaximize.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ubMaximize.BorderCorner = 0;
            this.ubMaximize.BorderWidth = 0;
            this.ubMaximize.Font = new Font("Marlett", 9F);
            this.ubMaximize.ForeColor = Color.FromArgb(197, 210, 229);
            this.ubMaximize.Location = new Point(1069, 6);
            this.ubMaximize.Name = "ubMaximize";
            this.ubMaximize.Offset = new Point(1, 0);
            this.ubMaximize.Shape = UserButtonSide.ShapeType.ButtonExtra;
            this.ubMaximize.Size = new Size(16, 16);
            this.ubMaximize.TabIndex = 1;
            this.ubMaximize.TabStop = false;
            this.ubMaximize.Text = "6";
            this.ubMaximize.Click += new EventHandler(this.ubMaximize_Click);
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
            this.usTopMin.Size = new Size(288, 17);
            this.usTopMin.TabIndex = 0;
            this.usTopMin.Text = "[00] Daldadex 3700-ELD";
            this.usTopMin.MouseDoubleClick += new MouseEventHandler(this.usTopMin_MouseDoubleClick);
            // 
            // MeasModuleELDSubviewPeak
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.White;
            this.Controls.Add(this.pMain);
            this.Controls.Add(this.pSummary);
            this.Font = new Font("Segoe UI", 9F);
            this.Margin = new Padding(0, 0, 0, 10);
            this.Name = "MeasModuleELDSubviewPeak";
            this.Padding = new Padding(1);
            this.Size = new Size(1110, 162);
            this.pMain.ResumeLayout(false);
            this.usTitleELD_Min.ResumeLayout(false);
            this.usTitleELD_Max.ResumeLayout(false);
            this.pSummary.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
